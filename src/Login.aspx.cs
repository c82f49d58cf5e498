/*
 * Handles sign-in and sign-out through session state. A username and password pair accepted by the
 * WebServices authUser call is stored in session, and the user is sent to the farming plan page.
 * Loading the page while signed in clears both values.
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
    public partial class Login : System.Web.UI.Page
    {
        WebServices w = new WebServices();
        protected void Page_Load(object sender, EventArgs e)
        {




            // This runs on every request, postbacks included, so any visit while a user is stored
            // in session signs them out and shows an alert.
            if (Session["user"] != null)
            {
                Session["user"] = null;
                Session["pass"] = null;
                Button1.Text = "Login";
                Response.Write("<script>alert('Logout Succssful!');</script>");

            }




        }

       
        protected void Button1_Click(object sender, EventArgs e)
        {
            if (Session["user"] == null)
            {

                Session["test"] = "test";
                string username = TextBox2.Text;
                string password = TextBox3.Text;
                if (w.authUser(username, password))
                {

                    
                    Session["user"] = username;
                    // The plain password is kept beside the username because later pages, such as
                    // AddCropType, pass both session values into service calls.
                    Session["pass"] = password;
                    Response.Redirect("~/login/farmingplan.aspx");
                  
                  
                }
                else
                {
                    Response.Write("<script>alert('Login Failed!');</script>");
                }
            }
            else
            {
                Session["user"] = null;
                Session["pass"] = null;
                Button1.Text = "login";
            }
        }
    }
}
