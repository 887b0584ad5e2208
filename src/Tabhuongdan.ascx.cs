/*
 * User control code-behind whose load handler is empty, leaving rendering to its markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BingMapProjectBetaVersion
{
    public partial class huongdan : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
