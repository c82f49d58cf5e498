/*
 * Registers a farmer. Each of seven form checks adds one to a counter or writes a message beside
 * the failing field. Only when all seven pass is addFarmer called with the captured values.
 * Success redirects to the farming plan page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using agricoord.customservices;

namespace agricoord
{
    public partial class register2 : System.Web.UI.Page
    {
        WebServices cw = new WebServices();
        /// <summary>
        /// Filled by the checks in Button1_Click and read in that same click; each request gets a
        /// new page instance, so they never carry over.
        /// </summary>
        private string user;
        private string pass;
        private string name;
        private int phone;
        private int area;
        private string contact;

        protected void Page_Load(object sender, EventArgs e)
        {
        }


        protected void Button1_Click(object sender, EventArgs e)
        {
            //Validation counting
            int counting = 0;
            if (!String.IsNullOrEmpty(username.Text))
            {
                user = username.Text;
                counting = counting + 1;
            }
            else
            {
                usernamemessage.Text = "username can't be empty";
            }
            if (!String.IsNullOrEmpty(password.Text))
            {
                pass = password.Text;
                counting = counting + 1;
            }
            else
            { passwordmessage.Text = "password can't be empty"; }


            // Two empty boxes match and count here, but the empty-password check has already
            // failed, so counting still stays below seven.
            if (confirmpassword.Text == password.Text)
            {
                counting = counting + 1;
            }
            else
            {
                passwordmessage.Text = "confirm password not equle to password";
            }

            if (!String.IsNullOrEmpty(Farmername.Text))
            {
                name = Farmername.Text;
                counting = counting + 1;
            }
            else
            {namemessage.Text = "You have name right?"; }


            // Parsed as an int, so numbers above 2147483647 or containing non-digits such as a
            // leading plus sign fail.
            if (int.TryParse(Phonenumber.Text, out phone))
            {
                counting = counting + 1;
            }
            else
            { phonenomessage.Text = "You should have a cell-phone to enjoy the SMS service"; }

            if (!String.IsNullOrEmpty(Contactdetails.Text))
            {
                contact = Contactdetails.Text;
                counting = counting + 1;
            }
            else
            { contactmessage.Text = "Where are you live? You have a FARM don't you?"; }

            if (int.TryParse(econarea.Text, out area))
            {
                counting = counting + 1;
            }
            else { econareamessage.Text = "Where is your FARM? In the moon?"; }


              // Example: every field filled but a differing confirmation gives counting 6, so
              // nothing is sent and only the password message shows.
              if(counting == 7){
              
           
            
                 if (cw.addFarmer(user, pass, name, phone, contact, area))
                     Response.Redirect("~/login/farmingplan.aspx");
                 else
                     usernamemessage.Text = "Registration failed";


            }


        }
    }
}
