/*
 * Fills two grids for the area stored in session, farmers first and then crops, querying the web
 * service again on every page load.
 */
using System.Data;

namespace agricoord.login
{
    public partial class detialeconarea : System.Web.UI.Page
    {
        private customservices.WebServices cw = new customservices.WebServices();
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // A missing session key passes null to the service, and a non-string value makes the
            // cast throw.
            DataTable farmers = cw.listFarmersByEconArea((string)Session["area"]);
            this.GridView1.DataSource = farmers;
            this.GridView1.DataBind();
            DataTable crops = cw.getCropsInArea((string)Session["area"]);
            this.GridView2.DataSource = crops;
            this.GridView2.DataBind();
        }
    }
}
