namespace BingMapProjectBetaVersion
{
    public partial class Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Panel pn_tabmenutd;
        protected global::System.Web.UI.WebControls.ImageButton td;
        protected global::System.Web.UI.WebControls.Panel pn_tabmenutt_hover;
        protected global::System.Web.UI.WebControls.ImageButton tt_hover;
        protected global::System.Web.UI.WebControls.Panel pn_tabmenutd_hover;
        protected global::System.Web.UI.WebControls.ImageButton td_hover;
        protected global::System.Web.UI.WebControls.Panel pn_tabmenutt;
        protected global::System.Web.UI.WebControls.ImageButton tt;
        protected global::System.Web.UI.WebControls.ImageButton lookup;
        protected global::System.Web.UI.WebControls.Panel pnLeftMenu2;
        protected global::System.Web.UI.WebControls.Panel pnLeftMenu;
        protected global::System.Web.UI.WebControls.LinkButton lbtnDuongDi2;
        protected global::System.Web.UI.WebControls.LinkButton lbtnDiDong2;
        protected global::System.Web.UI.WebControls.LinkButton lbtnHuongDan2;
        protected global::System.Web.UI.WebControls.LinkButton lbtnLienHe2;
        protected global::System.Web.UI.WebControls.Panel pnFootertd;
        protected global::BingMapProjectBetaVersion.huongdan tabhuongdan;
        protected global::BingMapProjectBetaVersion.lienhe tablienhe;
        protected global::BingMapProjectBetaVersion.didong tabdidong;
    }
}
