using System.Collections.Generic;
using System.Web.UI.WebControls;
using EVBERA.Projects.Core.Domain.Reports;
using EVBERA.Web.Projects.Classes;

namespace EVBERA.Web.Projects
{
    /// <summary>Code-behind of ~/Products/Projects/Reports.aspx.</summary>
    public class Reports : BasePage
    {
        protected PlaceHolder _content;

        protected List<Report> ListReports = new List<Report>();

        protected List<ReportTemplate> ListTemplates = new List<ReportTemplate>();

        protected int ReportsCount;
    }
}
