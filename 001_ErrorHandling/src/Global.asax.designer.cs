namespace ErrorHandling
{
    using System.Web;
    using System.Web.SessionState;


    public partial class Global
    {

    }
}
