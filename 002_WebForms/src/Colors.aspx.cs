/*
 * Page that supplies four fixed color names and a typed Master property, so markup can call the
 * helper on Basic directly.
 */
namespace WebForms
{
    using System.Web.UI;

    public class Colors : System.Web.UI.Page
    {
        public string[] GetColors()
        {
            return new string[] { "Red", "Blue", "Green", "Orange" };
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the page is given a master that is not
        /// Basic.
        /// </summary>
        public new Basic Master
        {
            get { return (Basic)base.Master; }
        }
    }
}
