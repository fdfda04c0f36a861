/*
 * Master page with three placeholders, head, sectionHeader and mainContent, that content pages
 * fill. Its load handler is empty, so it adds no behavior.
 */
namespace WebForms
{
    using System;
    using System.Web.UI;

    public class Top : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected System.Web.UI.WebControls.ContentPlaceHolder head;

        protected System.Web.UI.WebControls.ContentPlaceHolder sectionHeader;

        protected System.Web.UI.WebControls.ContentPlaceHolder mainContent;
    }
}
