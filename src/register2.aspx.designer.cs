namespace agricoord
{
    public partial class register2
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox username;
        protected global::System.Web.UI.WebControls.Label usernamemessage;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.TextBox password;
        protected global::System.Web.UI.WebControls.Label passwordmessage;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.TextBox confirmpassword;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.TextBox Farmername;
        protected global::System.Web.UI.WebControls.Label namemessage;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.TextBox Phonenumber;
        protected global::System.Web.UI.WebControls.Label phonenomessage;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::System.Web.UI.WebControls.TextBox Contactdetails;
        protected global::System.Web.UI.WebControls.Label contactmessage;
        protected global::System.Web.UI.WebControls.Label Label7;
        protected global::System.Web.UI.WebControls.TextBox econarea;
        protected global::System.Web.UI.WebControls.Label econareamessage;
        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
