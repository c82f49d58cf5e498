namespace agricoord.login
{
    public partial class AddCropType
    {
        protected global::System.Web.UI.WebControls.DropDownList EconArea;
        protected global::System.Web.UI.WebControls.LinqDataSource LinqDataSource1;
        protected global::System.Web.UI.WebControls.TextBox CropPrice;
        protected global::System.Web.UI.WebControls.TextBox CropName;
        protected global::System.Web.UI.WebControls.TextBox MaturationTime;
        protected global::System.Web.UI.WebControls.Button Submit;
        protected global::System.Web.UI.WebControls.Button Reset;
    }
}
