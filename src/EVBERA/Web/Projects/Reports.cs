/*
 * Builds the projects reports page in code. Page_Load loads the report kinds, the saved templates
 * and the list of generated reports, then picks what to show from the request: a template's
 * heading with its kind's form, a kind's heading with its form, or a grid of generated reports.
 * KindTitle reads ListReports, so the kinds must be loaded before any title is looked up.
 * AddForm's button redirects to the kind's handler with the dates as typed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using EVBERA.Common.Data;
using EVBERA.Core;
using EVBERA.Projects.Core.Domain.Reports;
using EVBERA.Web.Projects.Classes;
using EVBERA.Web.Projects.Resources;

namespace EVBERA.Web.Projects
{
    /// <summary>
    /// Code-behind of ~/Products/Projects/Reports.aspx: with "tmplId" the template and the form of
    /// its report kind, with "reportType" the form that builds that report, else the reports
    /// generated so far.
    /// </summary>
    public class Reports : BasePage
    {
        protected PlaceHolder _content;

        protected List<Report> ListReports = new List<Report>();

        protected List<ReportTemplate> ListTemplates = new List<ReportTemplate>();

        /// <summary>
        /// Counted from every generated report, whichever view the request then picks.
        /// </summary>
        protected int ReportsCount;

        protected void Page_Load(object sender, EventArgs e)
        {
            ListReports = Report.GetReports();
            ListTemplates = DbManager.ExecuteList("SELECT id, name, report_type FROM projects_report_templates ORDER BY name",
                r => new ReportTemplate { Id = Convert.ToInt32(r[0]), Name = r.GetString(1), ReportType = (ReportType)Convert.ToInt32(r[2]) });
            // Kind titles and author names are resolved as rows are read, which relies on
            // ListReports having been filled two statements earlier.
            var generated = DbManager.ExecuteList("SELECT report_type, create_on, create_by FROM projects_reports ORDER BY create_on DESC",
                r => new
                {
                    Kind = KindTitle((ReportType)Convert.ToInt32(r[0])),
                    Date = Convert.ToDateTime(r[1]),
                    Author = CoreContext.UserManager.GetUsers(new Guid(r.GetString(2))).DisplayName
                });
            ReportsCount = generated.Count;

            var reportType = Request["reportType"];
            // Ids are compared as text; a missing or unmatched tmplId gives null.
            var template = ListTemplates.Find(t => t.Id.ToString() == Request["tmplId"]);
            // reportType is matched against the kind's number in invariant text, so reportType=2
            // picks the member whose value is 2, while a member name matches nothing.
            var report = ListReports.Find(r => ((int)r.ReportType).ToString(CultureInfo.InvariantCulture) == reportType);
            if (template != null)
            {
                _content.Controls.Add(new HtmlGenericControl("h2") { InnerText = template.Name });
                _content.Controls.Add(new HtmlGenericControl("p") { InnerText = KindTitle(template.ReportType) });
                // A template wins over reportType: the form is built for the template's own kind.
                report = ListReports.Find(r => r.ReportType == template.ReportType);
            }
            else if (report != null)
            {
                _content.Controls.Add(new HtmlGenericControl("h2") { InnerText = report.ReportInfo.Title });
            }
            // With no template and a non-empty reportType that matches no kind, neither branch
            // runs and nothing is added to _content.
            if (report != null)
            {
                AddForm(report);
            }
            else if (template == null && string.IsNullOrEmpty(reportType))
            {
                var grid = new GridView { AutoGenerateColumns = false, CssClass = "generated-reports" };
                grid.Columns.Add(new BoundField { DataField = "Kind", HeaderText = ReportResource.ReportKind });
                // {0:g} is the current culture's short date and time pattern.
                grid.Columns.Add(new BoundField { DataField = "Date", HeaderText = ReportResource.Date, DataFormatString = "{0:g}" });
                grid.Columns.Add(new BoundField { DataField = "Author", HeaderText = ReportResource.Author });
                grid.DataSource = generated;
                grid.DataBind();
                _content.Controls.Add(grid);
            }
        }

        private string KindTitle(ReportType type)
        {
            var report = ListReports.Find(r => r.ReportType == type);
            // A kind missing from ListReports falls back to its enum name.
            return report == null ? type.ToString() : report.ReportInfo.Title;
        }

        /// <summary>The from/to form; its button sends the browser to the report's handler.</summary>
        private void AddForm(Report report)
        {
            var from = new TextBox { ID = "from" };
            var to = new TextBox { ID = "to" };
            var generate = new Button { ID = "generate", Text = ReportResource.Generate };
            // The boxes are read when the click event runs, after their posted text has loaded;
            // the dates are URL-encoded as typed and checked only by the handler.
            generate.Click += (sender, e) => Response.Redirect(ResolveUrl(report.HandlerUrl) +
                "?from=" + HttpUtility.UrlEncode(from.Text) + "&to=" + HttpUtility.UrlEncode(to.Text));

            foreach (var box in new[] { from, to })
            {
                // The placeholder shows the format ReportHandler parses.
                box.Attributes["placeholder"] = ReportHandler.DateFormat;
                // Each label is tied to its box by ID and reads From or To.
                _content.Controls.Add(new Label { Text = box == from ? ReportResource.From : ReportResource.To, AssociatedControlID = box.ID });
                _content.Controls.Add(box);
            }
            _content.Controls.Add(generate);
        }
    }
}
