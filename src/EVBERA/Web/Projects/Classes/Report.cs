using EVBERA.Projects.Core.Domain.Reports;

namespace EVBERA.Web.Projects.Classes
{
    public class ReportInfo
    {
        public string Title { get; set; }
    }

    public class Report
    {
        public ReportType ReportType { get; set; }

        public ReportInfo ReportInfo { get; set; }
    }
}
