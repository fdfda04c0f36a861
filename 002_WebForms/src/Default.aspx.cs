/*
 * Page with head and form control fields and a helper that returns one of three fixed city names,
 * chosen at random on each call.
 */
namespace WebForms
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;

    public class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected string GetCity()
        {
            var cities = new string[] { "London", "New York", "Paris" };
            // Next(3) returns 0, 1 or 2, so the index is always in range.
            return cities[new Random().Next(cities.Length)];
        }
    }
}
