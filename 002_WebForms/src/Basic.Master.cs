/*
 * Master page with two placeholders and a public helper that content pages call to turn a string
 * array into list-item markup.
 */
namespace WebForms
{
    using System;
    using System.Text;
    using System.Web.UI;

    public class Basic : System.Web.UI.MasterPage
    {
        /// <summary>
        /// Emits only the li elements and no enclosing list tag. For example, {"A","B"} gives
        /// &lt;li&gt;A&lt;/li&gt;&lt;li&gt;B&lt;/li&gt;, an empty array gives an empty string, and
        /// a null array throws.
        /// </summary>
        public string DisplayList(string[] dataItems)
        {
            var list = new StringBuilder();
            foreach (var item in dataItems)
            {
                list.AppendFormat("<li>{0}</li>", item);
            }
            return list.ToString();
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected System.Web.UI.WebControls.ContentPlaceHolder ListType;

        protected System.Web.UI.WebControls.ContentPlaceHolder ListEntries;
    }
}
