/*
 * Lists each error recorded on the current request as one repeater item, binding the messages
 * again on every load.
 */
namespace ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class MultipleErrors : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Repeater1.DataSource = this.GetErrorMessages();
            this.Repeater1.DataBind();
        }

        public IEnumerable<string> GetErrorMessages()
        {
            // The deferred query runs during DataBind and throws if AllErrors is null, which
            // ErrorModule checks before executing this page.
            return this.Context.AllErrors.Select(e => e.Message);
        }
    }
}
