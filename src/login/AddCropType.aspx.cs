/*
 * Adds a crop type through the WebServices addCropType call. It sends the chosen economic area,
 * price, name and maturation time, along with the username and password held in session since
 * login. On success the text boxes are cleared; otherwise an alert reports failure.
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
    public partial class AddCropType : System.Web.UI.Page
    {
        WebServices cw = new WebServices();
        protected void Page_Load(object sender, EventArgs e)
        {

        }
       

        protected void Submit_Click(object sender, EventArgs e)
        {
            int cropPrice, maturationTime;
            String cropName = CropName.Text;
            // int.Parse throws on a non-integer selected value, unlike the TryParse checks below.
            int econArea = int.Parse(EconArea.SelectedValue);
            // Short-circuiting calls the service only when both numbers parse, and a failed parse
            // gets the same alert as a service refusal.
            if (int.TryParse(CropPrice.Text, out cropPrice) && int.TryParse(MaturationTime.Text, out maturationTime)
                && cw.addCropType(econArea, cropPrice, cropName, maturationTime, (String)Session["user"], (String)Session["pass"])) {
                Response.Write("<script>alert('Add Successful!!');</script>");
                CropPrice.Text = "";
                CropName.Text = "";
                MaturationTime.Text = "";
            }else{ Response.Write("<script>alert('Add Failed!!!');</script>");}
            
        }

        protected void Reset_Click(object sender, EventArgs e)
        {
            CropPrice.Text = "";
            CropName.Text = "";
            MaturationTime.Text = "";
        }
    }
}
