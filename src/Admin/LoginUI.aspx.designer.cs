namespace BingMapProjectBetaVersion.Admin
{
    public partial class LoginUI
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
