/*
 * Master page whose two placeholders, pageHead and pageContent, are filled by content pages; its
 * load handler does nothing.
 */
namespace WebForms
{
    using System;
    using System.Web.UI;

    public class Admin : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected System.Web.UI.WebControls.ContentPlaceHolder pageHead;

        protected System.Web.UI.WebControls.ContentPlaceHolder pageContent;
    }
}
