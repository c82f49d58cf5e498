/*
 * Shows economic areas from listEconAreas in a grid, rebound on every load. On click, it stores
 * the typed area in session and then redirects to the area detail page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using agricoord.customservices;

namespace agricoord.login
{
    public partial class adddistinfo : System.Web.UI.Page
    {
        WebServices cw = new WebServices();
        protected void Page_Load(object sender, EventArgs e)
        {

            System.Data.DataTable dt = cw.listEconAreas();
           
            GridView1.DataSource = dt;
            GridView1.DataBind();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // The raw text is stored without checking it against the listed areas.
            Session["area"] = TextBox1.Text;
            Response.Redirect("~/login/detialeconarea.aspx");
        }
    }
}
