namespace ErrorHandling
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class MultipleErrors : System.Web.UI.Page
    {
        public IEnumerable<string> GetErrorMessages()
        {
            // Only called while errors exist, so AllErrors is not null here.
            return this.Context.AllErrors.Select(e => e.Message);
        }
    }
}
