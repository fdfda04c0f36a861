/*
 * Base page that gives derived pages the current weekday name from the server's local clock, such
 * as "Monday".
 */
namespace WebForms
{
    using System;
    using System.Web.UI;

    public class CommonPageBase : System.Web.UI.Page
    {
        protected string GetDayOfWeek()
        {
            return DateTime.Now.DayOfWeek.ToString();
        }
    }
}
