/*
 * Checks, through the shared Site fixture, that frame pages render their own markup together with
 * the markers of the master pages around them. It also checks that a few bare pages render without
 * the outer studio marker, and that a post back carrying a view state the portal did not sign is
 * refused with a 500. Each theory row fetches a page over HTTP and searches the raw HTML for
 * attribute fragments, so the tests depend only on literal markup strings and not on parsing.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web.UI;
using Xunit;

namespace EVBERA.Web.Studio.Tests
{
    /// <summary>The frame pages render their own markup inside their master chain.</summary>
    [Collection("site")]
    public class FrameTests
    {
        /// <summary>
        /// These are exact attribute fragments searched for in raw HTML: Studio is the outer marker
        /// every framed page must carry, and the other three mark the product-level master of each
        /// page.
        /// </summary>
        private const string Studio = "id=\"studioPageContent\"";
        private const string Projects = "id=\"ProjectsAdvansedFilter\"";
        private const string Files = "id=\"filesPageContent\"";
        private const string Community = "id=\"communityPageContent\"";

        private readonly Site _site;

        /// <summary>
        /// xUnit injects the single Site of the "site" collection, so every class in that
        /// collection talks to the same running site and database.
        /// </summary>
        public FrameTests(Site site)
        {
            _site = site;
        }

        [Theory]
        [InlineData("/Products/Projects/Default.aspx", "action=\"Default.aspx\"", Projects, Studio)]
        [InlineData("/Products/Projects/Tasks.aspx", "action=\"Tasks.aspx\"", Projects, Studio)]
        [InlineData("/Products/Projects/Messages.aspx", "action=\"Messages.aspx\"", Projects, Studio)]
        [InlineData("/Products/Projects/Projects.aspx", "action=\"Projects.aspx\"", Projects, Studio)]
        [InlineData("/Products/Projects/TimeTracking.aspx", "action=\"TimeTracking.aspx\"", Projects, Studio)]
        [InlineData("/Products/Projects/Milestones.aspx", "action=\"Milestones.aspx\"", Projects, Studio)]
        [InlineData("/Products/Projects/ProjectTeam.aspx", "action=\"ProjectTeam.aspx\"", Projects, Studio)]
        [InlineData("/Products/Projects/ProjectTemplates.aspx", "class=\"projects-templates-container\"", Projects, Studio)]
        [InlineData("/Products/Files/Share.aspx", "action=\"Share.aspx\"", Files, Studio)]
        [InlineData("/Products/Files/OpenPrivate.aspx", "action=\"OpenPrivate.aspx\"", Files, Studio)]
        [InlineData("/Products/Community/Modules/News/News.aspx", "action=\"News.aspx\"", Community, Studio)]
        public void PageRendersInsideItsMasters(string path, string own, string master, string outer)
        {
            // Html fails the test unless the status is 200, so an error or redirect page cannot
            // pass by containing a matching fragment.
            var html = _site.Html(path);
            Assert.Contains(own, html);
            Assert.Contains(master, html);
            Assert.Contains(outer, html);
        }

        [Theory]
        [InlineData("/Products/Projects/Warmup.aspx", "id=\"form1\"")]
        [InlineData("/Products/Files/Warmup.aspx", "id=\"form1\"")]
        [InlineData("/addons/mail/OAuth.aspx", "Account Login")]
        [InlineData("/Products/Community/Modules/Wiki/WikiUC/fckeditor/editor/plugins/FileUploader.aspx", "id=\"frmUpload\"")]
        public void BarePageRendersWithoutMaster(string path, string own)
        {
            var html = _site.Html(path);
            Assert.Contains(own, html);
            // The page's own marker shows that it really rendered, so finding no Studio marker
            // means it rendered without the outer master.
            Assert.DoesNotContain(Studio, html);
        }

        [Theory]
        [InlineData("/Products/Projects/Default.aspx")]
        [InlineData("/Products/Projects/Tasks.aspx")]
        [InlineData("/Products/Projects/Messages.aspx")]
        [InlineData("/Products/Projects/Projects.aspx")]
        [InlineData("/Products/Projects/TimeTracking.aspx")]
        [InlineData("/Products/Projects/ProjectTemplates.aspx")]
        [InlineData("/Products/Projects/Reports.aspx")]
        [InlineData("/Products/Files/App.aspx")]
        [InlineData("/Products/Files/FileChoice.aspx?fileExt=docx")]
        [InlineData("/Products/Files/SaveAs.aspx?title=a&url=b")]
        [InlineData("/Products/Files/Share.aspx")]
        [InlineData("/Products/Files/OpenPrivate.aspx")]
        [InlineData("/Products/Files/Warmup.aspx")]
        [InlineData("/addons/mail/OAuth.aspx")]
        public void PostBackWithAViewStateThePortalDidNotSignIsRefused(string path)
        {
            // LosFormatter built with no key writes an empty Pair with no MAC, which gives a view
            // state the site has not signed.
            var unsigned = new StringWriter();
            new LosFormatter().Serialize(unsigned, new Pair(null, null));
            // Post sends only this one field, signed in as the admin, without fetching the page's
            // hidden fields first; the site must answer 500 and not accept it.
            var response = _site.Post(path, new Dictionary<string, string> { { "__VIEWSTATE", unsigned.ToString() } }, Site.Admin);
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
        }
    }
}
