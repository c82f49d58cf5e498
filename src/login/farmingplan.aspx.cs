/*
 * Fetches the farming plan table for the user and password held in session and binds it to
 * GridView1 on every load, postbacks included.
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
    public partial class farmingplan : System.Web.UI.Page
    {
        /// <summary>
        /// ASP.NET builds a new page object per request, so each request gets its own service
        /// client.
        /// </summary>
        WebServices cw = new WebServices();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Missing session entries cast to null rather than throwing, and are passed on as they
            // are.
            System.Data.DataTable dt = cw.getFarmingplanbyfarmer((String)Session["user"],(String)Session["pass"]);
            GridView1.DataSource = dt;
            GridView1.DataBind();  
            
        }
    }
}
