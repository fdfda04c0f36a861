/*
 * Page class with an empty load handler and no other members.
 */
namespace WebForms
{
    using System;
    using System.Web.UI;

    public class Users : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
