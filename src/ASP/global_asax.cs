using System;
using System.Web;
using EVBERA.Common.Data;

namespace ASP
{
    /// <summary>
    /// The application class of ~/global.asax: creates the database on first start.
    /// </summary>
    public class global_asax : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            DbManager.EnsureCreated();
        }
    }
}
