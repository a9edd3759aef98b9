/*
 * Serves a CSV report built from the projects' activity log. ProcessRequest first checks the
 * optional date bounds through TryGetDate, which writes a 400 reply itself when a date is
 * malformed. It then counts log entries per user and project, writes a header row and the sorted
 * counts through Escape, records the report in projects_reports and sends the file as an
 * attachment.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using EVBERA.Common.Data;
using EVBERA.Core;
using EVBERA.Projects.Core.Domain.Reports;
using EVBERA.Web.Projects.Classes.Log;
using EVBERA.Web.Projects.Resources;

namespace EVBERA.Web.Projects.Classes
{
    /// <summary>
    /// Builds the report of the kind its class is named after ({kind}ReportHandler): the number of
    /// activity-log entries per person and project, over the optional "from" and "to" dates
    /// (yyyy-MM-dd, both days included) of the query. Writes it as CSV and records it as generated.
    /// </summary>
    public class ReportHandler : IHttpHandler
    {
        public const string DateFormat = "yyyy-MM-dd";

        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            DateTime? from, to;
            // A bad "from" stops the request before "to" is read; a missing date is not an error
            // and leaves that bound null.
            if (!TryGetDate(context, "from", out from) || !TryGetDate(context, "to", out to)) return;
            // The upper bound is exclusive, so one day is added to take in the whole "to" day: a
            // "to" of the 5th keeps entries dated before midnight starting the 6th.
            var end = to.HasValue ? to.Value.AddDays(1) : (DateTime?)null;

            // Each bound is passed twice, once for the IS NULL test and once for the comparison,
            // so a null bound switches its condition off.
            var entries = DbManager.ExecuteList(
                "SELECT project_title, user_id FROM projects_activity_log WHERE (? IS NULL OR date >= ?) AND (? IS NULL OR date < ?)",
                r => new LogEntry { ProjectTitle = r.GetString(0), UserId = new Guid(r.GetString(1)) },
                from, from, end, end);
            // Grouping on user and project together gives one row per pair; counts are written in
            // invariant culture, and rows sort by display name, then project title.
            var rows = entries.GroupBy(e => new { e.UserId, e.ProjectTitle })
                .Select(g => new[] { CoreContext.UserManager.GetUsers(g.Key.UserId).DisplayName, g.Key.ProjectTitle, g.Count().ToString(CultureInfo.InvariantCulture) })
                .OrderBy(row => row[0]).ThenBy(row => row[1]);

            var csv = new StringBuilder();
            // The header row of resource titles goes first and is escaped like the data.
            foreach (var row in new[] { new[] { ReportResource.Person, ReportResource.Project, ReportResource.Entries } }.Concat(rows))
            {
                csv.Append(string.Join(",", row.Select(Escape))).Append("\r\n");
            }

            // GetType gives the running class, so a class named XReportHandler yields "X", which
            // has to name a ReportType member or Enum.Parse throws.
            var type = (ReportType)Enum.Parse(typeof(ReportType), GetType().Name.Replace("ReportHandler", ""));
            // The report is recorded before any output is written, with a local-time timestamp.
            DbManager.ExecuteNonQuery("INSERT INTO projects_reports (report_type, create_on, create_by) VALUES (?, ?, ?)",
                (int)type, DateTime.Now, SecurityContext.CurrentAccount.ID);

            context.Response.ContentType = "text/csv";
            context.Response.AddHeader("Content-Disposition", "attachment; filename=" + type + ".csv");
            context.Response.Write(csv.ToString());
        }

        private static bool TryGetDate(HttpContext context, string name, out DateTime? date)
        {
            date = null;
            var value = context.Request.QueryString[name];
            // A missing or empty parameter succeeds with a null date.
            if (string.IsNullOrEmpty(value)) return true;
            DateTime parsed;
            // Only the exact yyyy-MM-dd form passes; a month or day written without its leading
            // zero fails.
            if (DateTime.TryParseExact(value, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
            {
                date = parsed;
                return true;
            }
            // The error reply is written here, so ProcessRequest only has to return.
            context.Response.StatusCode = 400;
            context.Response.ContentType = "text/plain";
            context.Response.Write(string.Format(ReportResource.WrongDate, name, DateFormat));
            return false;
        }

        private static string Escape(string value)
        {
            // Fields holding a comma, quote or line break are wrapped in quotes with inner quotes
            // doubled: a"b becomes "a""b".
            return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
