namespace ErrorHandling
{
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Turns the errors recorded on a request into one report page, sent with a 200 status.
    /// </summary>
    public class ErrorModule : IHttpModule
    {
        public void Init(HttpApplication app)
        {
            // Both events run the handler; an error that was cleared on the first pass is not
            // handled again at end of request.
            app.Error += (src, args) => this.HandleRequest(app);
            app.EndRequest += (src, args) => this.HandleRequest(app);
        }

        private void HandleRequest(HttpApplication app)
        {
            // AllErrors is null when nothing was recorded, so a normal response passes through
            // untouched.
            if (app.Context.AllErrors == null)
            {
                return;
            }

            // Errors were recorded
            app.Response.ClearHeaders();
            app.Response.ClearContent();

            // This is a bad request, but we want to render as 200 OK in case
            // of AJAX, in which case any other response code would prevent
            // it from handling this response to update the client.
            app.Response.StatusCode = (int)System.Net.HttpStatusCode.OK;

            // Render the report
            app.Server.Execute("/MultipleErrors.aspx");
            // Clearing after the report renders stops ASP.NET replacing it with its own error
            // page.
            app.Context.ClearError();
        }

        public void Dispose()
        {
        }
    }
}
