namespace agricoord
{
    public partial class pateminen
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
