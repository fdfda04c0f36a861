/*
 * On postback, adds two integer request values and shows their sum; a missing or unparsable value
 * is recorded as an error on the HttpContext rather than thrown. GetIntValue validates each value,
 * and Page_Load reveals the result only when both are valid.
 */
namespace ErrorHandling
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    public partial class SumControl : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                // Don't render anything until we have some results to render
                return;
            }

            var first = this.GetIntValue("first");
            var second = this.GetIntValue("second");

            if (first != null && second != null)
            {
                this.result.InnerText = (first.Value + second.Value).ToString();
                this.resultPlaceholder.Visible = true;
            }
            else
            {
                // Adds a further error, so one bad field gives two entries in AllErrors.
                this.Context.AddError(new Exception("Cannot perform calculation"));
            }
        }

        private int? GetIntValue(string name)
        {
            if (this.Request[name] == null)
            {
                this.Context.AddError(new ArgumentNullException(name));
                return null;
            }

            int val;
            // For example "abc" or "3000000000" fails to parse.
            if (!int.TryParse(this.Request[name], out val))
            {
                this.Context.AddError(new ArgumentOutOfRangeException(name));
                return null;
            }

            return val;
        }
    }
}
