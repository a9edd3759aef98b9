/*
 * Checks the rendered structure of the calendar page, the CRM invoice list and mail viewer, and
 * the blog form by searching the HTML for element IDs, script sources and control names. The
 * invoice test renders the page for the administrator and for a plain member, and compares what
 * each receives.
 */
using Xunit;

namespace EVBERA.Web.Studio.Tests
{
    [Collection("site")]
    public class CalendarCrmBlogsTests
    {
        private const string ImportDialog = "/products/crm/js/common/importdialog.js";

        private readonly Site _site;

        public CalendarCrmBlogsTests(Site site)
        {
            _site = site;
        }

        [Fact]
        public void CalendarPageLoadsItsControlsIntoItsRegionsInOrder()
        {
            var html = _site.Html("/addons/calendar/Default.aspx", Site.Admin);
            // The search starts at the page content container, so every ID below must come after
            // it.
            var last = html.IndexOf("id=\"studioPageContent\"");
            foreach (var id in new[] { "calendarSidePanelActions", "calendarSidePanelContent", "calendarSidePanelCalendar", "evbera_calendar", "popupDocumentUploader", "commonPopup" })
            {
                var at = html.IndexOf("id=\"" + id + "\"");
                // Each ID must be found after the previous one. A missing ID (-1) fails too,
                // because -1 is never past a found position.
                Assert.True(at > last, id + " is missing or out of order");
                last = at;
            }
            Assert.Contains("src=\"/addons/calendar/js/calendar.js\"", html);
        }

        [Fact]
        public void InvoicesHoldTheCommonListAndOnlyAdministratorsGetTheImportDialog()
        {
            var member = _site.AddUser("member.crm@portal.local");
            foreach (var user in new[] { Site.Admin, member })
            {
                var html = _site.Html("/Products/CRM/Invoices.aspx", user);
                // The pattern allows whitespace but nothing else between the page container and
                // the invoice list, so the list must be the container's first child. Only the
                // client ID's ending is matched, whatever its prefix.
                Assert.Matches("_PageContent_PageContainer\">\\s*<div id=\"invoiceList\"", html);
                Assert.Contains("src=\"/controls/commonlist/runtime/templates.js\"", html);
                Assert.Contains("<script type=\"text/javascript\">CommonList_Instance = new EVBERA.CRM.CommonList();", html);
                // The import dialog script appears for the administrator and is absent for the
                // member.
                Assert.Equal(user == Site.Admin, html.Contains(ImportDialog));
            }
        }

        [Fact]
        public void MailViewerIsAFrameInTheCrmMaster()
        {
            var html = _site.Html("/Products/CRM/MailViewer.aspx", Site.Admin);
            Assert.Contains("_TitleContent_HeaderContainer\"", html);
            Assert.Contains("_PageContent_PageContainer\"", html);
            // The frame's form posts back to the mail viewer page itself.
            Assert.Contains("action=\"MailViewer.aspx\"", html);
        }

        [Fact]
        public void BlogFormBindsItsFieldsInsideTheCommunityMaster()
        {
            var html = _site.Html("/Products/Community/Modules/Blogs/AddBlog.aspx", Site.Admin);
            Assert.Contains("id=\"communityPageContent\"", html);
            // The "_" entries are client IDs and the "$" entries are posted names of the blog
            // form's server controls. blog_text is a raw field name.
            foreach (var field in new[] { "_mainContainer\"", "_mainContainer_pnlHeader\"", "$mainContainer$txtTitle\"", "$mainContainer$txtTags\"", "name=\"blog_text\"", "$mainContainer$lbCancel" })
            {
                Assert.Contains(field, html);
            }
        }
    }
}
