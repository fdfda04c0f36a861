/*
 * Page class with an empty load handler, so loading it runs no code of its own.
 */
namespace ErrorHandling
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class DynamicFailure : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
