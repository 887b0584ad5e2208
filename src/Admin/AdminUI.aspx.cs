/*
 * Code-behind for an admin page whose load handler does nothing, so the markup renders unchanged.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BingMapProjectBetaVersion.Admin
{
    public partial class AdminUI : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
