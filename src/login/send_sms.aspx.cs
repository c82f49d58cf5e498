/*
 * Sends the typed message through smsIO to the caller id and shows the returned text in a label,
 * or an input error when the id is not an integer.
 */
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
            int callerId;
            String msg = TextBox2.Text;
            Label1.Text = int.TryParse(TextBox1.Text, out callerId) ? cw.smsIO(msg,callerId) : "CALLER INPUT DEFECTIVE";
        }
    }
}
