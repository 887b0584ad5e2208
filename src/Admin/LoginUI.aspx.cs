/*
 * Code-behind for a login page whose load handler performs no work.
 */
using System;
using System.Data.SqlClient;

namespace BingMapProjectBetaVersion.Admin
{
    public partial class LoginUI : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
