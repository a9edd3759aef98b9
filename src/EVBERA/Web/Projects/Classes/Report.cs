using System;
using System.Collections.Generic;
using System.Linq;
using EVBERA.Projects.Core.Domain.Reports;
using EVBERA.Web.Projects.Resources;

namespace EVBERA.Web.Projects.Classes
{
    public class ReportInfo
    {
        public string Title { get; set; }
    }

    /// <summary>A kind of report, titled by the ReportResource string of the kind's name.</summary>
    public class Report
    {
        public ReportType ReportType { get; set; }

        public ReportInfo ReportInfo { get; set; }

        /// <summary>The handler that builds the report: HttpHandlers/{kind}ReportHandler.ashx.</summary>
        public string HandlerUrl
        {
            get { return "~/Products/Projects/HttpHandlers/" + ReportType + "ReportHandler.ashx"; }
        }

        public static List<Report> GetReports()
        {
            return Enum.GetValues(typeof(ReportType)).Cast<ReportType>()
                .Select(type => new Report { ReportType = type, ReportInfo = new ReportInfo { Title = ReportResource.ResourceManager.GetString(type.ToString()) } })
                .ToList();
        }
    }
}
