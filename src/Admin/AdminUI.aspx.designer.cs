namespace BingMapProjectBetaVersion.Admin
{
    public partial class AdminUI
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl body;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
