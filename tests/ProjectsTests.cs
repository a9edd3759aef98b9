/*
 * Exercises the projects reports page and the CSV handler for "Project activity per employee",
 * with report type 0 the only kind used. Templates and activity entries are seeded straight into
 * the database. A call to the handler records a generated report that the page then lists, and
 * posting the page's form redirects to the handler with the chosen dates. The handler's CSV is
 * checked row by row for counts per person and project, date filtering, quoting and the answer to
 * a malformed date.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Xunit;

namespace EVBERA.Web.Studio.Tests
{
    /// <summary>The projects reports page and the project-activity-per-employee report handler.</summary>
    [Collection("site")]
    public class ProjectsTests
    {
        private const string Reports = "/Products/Projects/Reports.aspx";
        private const string Handler = "/Products/Projects/HttpHandlers/ProjectActivityPerEmployeeReportHandler.ashx";
        private const string Kind = "Project activity per employee";
        /// <summary>
        /// With projects_reports emptied this link is absent; after one handler call it appears.
        /// </summary>
        private const string GeneratedLink = "href=\"Reports.aspx\" title=\"Generated reports\"";

        private readonly Site _site;

        public ProjectsTests(Site site)
        {
            _site = site;
        }

        [Fact]
        public void ReportsPageShowsKindsTemplatesGeneratedReportsAndTheForm()
        {
            // A unique name lets the test find its own template among the rows left by other
            // tests.
            var name = "Proj template " + Guid.NewGuid().ToString("N");
            _site.Sql("INSERT INTO projects_report_templates (name, report_type) VALUES (?, 0)", name);
            // Sql returns the id boxed as an object; it is concatenated into the query string as
            // is.
            var id = _site.Sql("SELECT id FROM projects_report_templates WHERE name = ?", name);
            _site.Sql("DELETE FROM projects_reports");
            Assert.DoesNotContain(GeneratedLink, _site.Html(Reports, Site.Admin));

            // The body is ignored; the call only matters for the report it records, and Html still
            // requires a 200.
            _site.Html(Handler, Site.Admin);
            var list = _site.Html(Reports, Site.Admin);
            Assert.Contains("href=\"Reports.aspx?reportType=0\">" + Kind + "</a>", list);
            Assert.Contains(">" + name + "</a>", list);
            Assert.Contains(GeneratedLink, list);
            Assert.Contains("<td>" + Kind + "</td>", list);
            Assert.Contains("<td>Portal Administrator</td>", list);

            // With both tmplId and reportType, the page is headed by the template name followed by
            // the report kind.
            Assert.Contains("<h2>" + name + "</h2><p>" + Kind + "</p>", _site.Html(Reports + "?tmplId=" + id + "&reportType=0", Site.Admin));

            Assert.Contains("class=\"menu-report-name active\">" + Kind, _site.Html(Reports + "?reportType=0", Site.Admin));
            // Posting the dates with the generate button redirects to the handler, passing from
            // and to as yyyy-MM-dd.
            var generate = _site.PostBack(Reports + "?reportType=0",
                new Dictionary<string, string> { { "from", "2024-01-01" }, { "to", "2024-01-31" }, { "generate", "Generate" } }, Site.Admin);
            Assert.Equal(HttpStatusCode.Found, generate.StatusCode);
            Assert.Equal(Handler + "?from=2024-01-01&to=2024-01-31", generate.Headers.Location.OriginalString);
        }

        [Fact]
        public void TemplatePageBuildsTheReportOfItsKind()
        {
            _site.Sql("INSERT INTO projects_report_templates (name, report_type) VALUES ('Proj form template', 0)");
            // max(id) picks the template just inserted, which holds because no other test runs at
            // the same time.
            var id = _site.Sql("SELECT max(id) FROM projects_report_templates");
            var generate = _site.PostBack(Reports + "?tmplId=" + id + "&reportType=0",
                new Dictionary<string, string> { { "from", "2024-03-01" }, { "to", "2024-03-31" }, { "generate", "Generate" } }, Site.Admin);
            Assert.Equal(HttpStatusCode.Found, generate.StatusCode);
            Assert.Equal(Handler + "?from=2024-03-01&to=2024-03-31", generate.Headers.Location.OriginalString);
        }

        [Fact]
        public void HandlerCountsEntriesPerPersonAndProjectWithinTheDates()
        {
            // An eight-character suffix keeps these e-mails and project titles apart from those of
            // earlier runs against the same database.
            var suffix = Guid.NewGuid().ToString("N").Substring(0, 8);
            var ann = _site.AddUser("proj.ann." + suffix + "@portal.local");
            var bob = _site.AddUser("proj.bob." + suffix + "@portal.local");
            // beta contains a comma and double quotes, so the CSV has to quote it.
            string alpha = "Alpha " + suffix, beta = "Beta, \"" + suffix + "\"";
            // There are four entries: ann on alpha on 5 Jan and 5 Feb 2024, ann on beta at 23:00
            // on 31 Dec 2023, and bob on alpha at 23:00 on 31 Jan 2024.
            var entries = new[]
            {
                new object[] { ann, alpha, new DateTime(2024, 1, 5, 10, 0, 0) },
                new object[] { ann, alpha, new DateTime(2024, 2, 5, 10, 0, 0) },
                new object[] { ann, beta, new DateTime(2023, 12, 31, 23, 0, 0) },
                new object[] { bob, alpha, new DateTime(2024, 1, 31, 23, 0, 0) }
            };
            foreach (var entry in entries)
            {
                // INSERT … SELECT looks up each user's id by e-mail, so no id has to be passed in.
                _site.Sql("INSERT INTO projects_activity_log (project_title, user_id, date, action) SELECT ?, id, ?, 'task' FROM users WHERE email = ?",
                    entry[1], entry[2], entry[0]);
            }
            // betaCsv wraps beta in quotes and doubles each inner quote, so a title Beta, "ab"
            // becomes "Beta, ""ab""".
            string annName = "proj.ann." + suffix + " Tester", bobName = "proj.bob." + suffix + " Tester", betaCsv = "\"Beta, \"\"" + suffix + "\"\"\"";

            // With no dates all four entries count: ann/alpha 2, ann/beta 1 and bob/alpha 1, each
            // row ending in CRLF.
            var response = _site.Get(Handler, Site.Admin);
            Assert.Equal("text/csv", response.Content.Headers.ContentType.MediaType);
            Assert.Equal("ProjectActivityPerEmployee.csv", response.Content.Headers.ContentDisposition.FileName);
            var all = response.Content.ReadAsStringAsync().Result;
            Assert.StartsWith("Person,Project,Entries\r\n", all);
            Assert.Contains(annName + "," + alpha + ",2\r\n", all);
            Assert.Contains(annName + "," + betaCsv + ",1\r\n", all);
            Assert.Contains(bobName + "," + alpha + ",1\r\n", all);

            // For 1–31 January ann/alpha counts only 5 Jan, giving 1. Bob's entry at 23:00 on 31
            // Jan still counts, so 'to' covers the whole last day, while ann's 31 Dec entry on
            // beta drops out.
            var january = _site.Html(Handler + "?from=2024-01-01&to=2024-01-31", Site.Admin);
            Assert.Contains(annName + "," + alpha + ",1\r\n", january);
            Assert.Contains(bobName + "," + alpha + ",1\r\n", january);
            Assert.DoesNotContain(betaCsv, january);
        }

        [Fact]
        public void HandlerAnswersBadRequestToAWrongDateAndRecordsNoReport()
        {
            // A 'to' in dd.MM.yyyy must get 400 with this exact message, and the report count must
            // stay the same.
            var before = _site.Sql("SELECT COUNT(*) FROM projects_reports");
            var response = _site.Get(Handler + "?from=2024-01-01&to=31.01.2024", Site.Admin);
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            Assert.Equal("Wrong date in 'to': use yyyy-MM-dd.", response.Content.ReadAsStringAsync().Result);
            Assert.Equal(before, _site.Sql("SELECT COUNT(*) FROM projects_reports"));
        }
    }
}
