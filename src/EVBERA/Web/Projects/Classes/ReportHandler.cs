using System.Web;

namespace EVBERA.Web.Projects.Classes
{
    public class ReportHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
        }
    }
}
