namespace ErrorHandling
{
    using System;
    using System.Web.UI;

    public partial class NotFoundShared : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // A missing aspxerrorpath means the error came from IIS, whose request URL is the
            // original.
            this.requestedURL.InnerText = this.Request["aspxerrorpath"] ?? this.Request.RawUrl;

            // ASP.NET sets another handler for unhandled HttpExceptions and passes
            // the right URL in the `aspxerrorpath` parameter. IIS will provide
            // the original request URL as normal.
            this.errorSrc.InnerText = this.Request["aspxerrorpath"] == null ? "IIS" : "ASP.NET";
        }
    }
}
