using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using agricoord.customservices;

namespace agricoord.login
{
    public partial class send_sms : System.Web.UI.Page
    {
        WebServices cw = new WebServices();
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            int econArea = int.Parse(TextBox1.Text);
            String msg = TextBox2.Text;
            Label1.Text = cw.smsIO(msg,econArea);
        }
    }
}
