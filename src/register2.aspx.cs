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
        private string un;
        private string pw;
        private string fn;
        /// <summary>
        /// TryParse writes these; they become 0 when parsing fails.
        /// </summary>
        private int pn2;
        private int ea2;
        private string cd;

        protected void Page_Load(object sender, EventArgs e)
        {
        }


        protected void Button1_Click(object sender, EventArgs e)
        {
            //Validation counting
            int counting = 0;
            if (!String.IsNullOrEmpty(username.Text))
            {
                un = username.Text;
                counting = counting + 1;
            }
            else
            {
                usernamemessage.Text = "username can't be empty";
            }
            if (!String.IsNullOrEmpty(password.Text))
            {
                pw = password.Text;
                counting = counting + 1;
            }
            else
            { passwordmessage.Text = "password can't be empty"; }


            // Two empty boxes match here, but the empty-password check above already failed, so
            // the count still misses 7.
            if (confirmpassword.Text == password.Text)
            {
                String ps2 = confirmpassword.Text;
                counting = counting + 1;
            }
            else
            {
                passwordmessage.Text = "confirm password not equle to password";
            }

            if (!String.IsNullOrEmpty(Farmername.Text))
            {
                fn = Farmername.Text;
                counting = counting + 1;
            }
            else
            {namemessage.Text = "You have name right?"; }


            // The value must fit in an int, and leading zeros are lost: "0412345678" becomes
            // 412345678. Ten-digit numbers above 2147483647 fail.
            if (!String.IsNullOrEmpty(Phonenumber.Text) && int.TryParse(Phonenumber.Text, out pn2))
            {
                counting = counting + 1;
            }
            else
            { phonenomessage.Text = "You should have a cell-phone to enjoy the SMS service"; }

            if (!String.IsNullOrEmpty(Contactdetails.Text))
            {
                cd = Contactdetails.Text;
                counting = counting + 1;
            }
            else
            { contactmessage.Text = "Where are you live? You have a FARM don't you?"; }

            if (!String.IsNullOrEmpty(econarea.Text) && int.TryParse(econarea.Text, out ea2))
            {
                counting = counting + 1;
            }
            else { econareamessage.Text = "Where is your FARM? In the moon?"; }


              // Each of the seven checks adds one, so registration runs only when all pass.
              // Message labels are never cleared, so text from an earlier failed attempt stays
              // shown.
              if(counting == 7){
              
           
            
                 // On failure the message reuses the username label.
                 if (cw.addFarmer(un, pw, fn, pn2, cd, ea2))
                     Response.Redirect("~/login/farmingplan.aspx");
                 else
                     usernamemessage.Text = "Registration failed";


            }


        }
    }
}
