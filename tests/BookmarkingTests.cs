/*
 * Drives the bookmarking pages through the shared Site fixture. Add posts the create form as a
 * given user, and the tests check the redirect, the bookmarks table through SQL, and the rendered
 * HTML. All classes in the "site" collection share one database, so each test uses its own
 * addresses, names and users. The listing test empties the bookmarks table first so that it can
 * count rows.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace EVBERA.Web.Studio.Tests
{
    /// <summary>The bookmark pages: list, add, show, mine and a member's.</summary>
    [Collection("site")]
    public class BookmarkingTests
    {
        private const string Pages = "/Products/Community/Modules/Bookmarking/";
        /// <summary>
        /// The class of the pager's links. Its absence means the list fits on one page.
        /// </summary>
        private const string Navigator = "pagerNavigationLink";

        private readonly Site _site;

        public BookmarkingTests(Site site)
        {
            _site = site;
        }

        /// <summary>
        /// Submits the create form as a postback with SaveBookmark as the pressed button. The name
        /// and description default to empty strings.
        /// </summary>
        private HttpResponseMessage Add(string email, string url, string name = "", string description = "")
        {
            return _site.PostBack(Pages + "CreateBookmark.aspx", new Dictionary<string, string>
            {
                { "BookmarkUrl", url }, { "BookmarkName", name }, { "BookmarkDescription", description }, { "SaveBookmark", "Save" }
            }, email);
        }

        [Fact]
        public void AddStoresTheBookmarkForTheAccountAndShowsIt()
        {
            var user = _site.AddUser("bm-add@portal.local");
            var response = Add(user, "https://bm.example/add?a=1&b=2", "BM add <1>", "BM about it");
            // A successful save answers 302 and redirects to the address's info page.
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            var location = response.Headers.Location.OriginalString;
            // The case is ignored so that upper- and lower-case percent escapes in the encoded
            // address both match.
            Assert.Equal(Pages + "BookmarkInfo.aspx?url=" + WebUtility.UrlEncode("https://bm.example/add?a=1&b=2"), location, StringComparer.OrdinalIgnoreCase);
            // The stored row belongs to the account that posted it.
            Assert.Equal(_site.UserId(user), _site.Sql("SELECT user_id FROM bookmarks WHERE url = ?", "https://bm.example/add?a=1&b=2"));

            var html = _site.Html(location);
            // The ampersand in the address is HTML-encoded both in the header text and in the
            // link's href, and the name's angle brackets are encoded, e.g. "<1>" becomes
            // "&lt;1&gt;".
            Assert.Contains("<span class=\"header\">https://bm.example/add?a=1&amp;b=2</span>", html);
            Assert.Contains("<a href=\"https://bm.example/add?a=1&amp;b=2\">BM add &lt;1&gt;</a>", html);
            Assert.Contains("BM about it", html);
            // The author shows as the e-mail's local part followed by "Tester".
            Assert.Contains("bm-add Tester", html);
        }

        [Fact]
        public void InfoShowsEveryBookmarkOfTheAddressNewestFirst()
        {
            // Ann's bookmark is added before Bob's, so newest first puts Bob's name, description
            // and author ahead of Ann's.
            Add(_site.AddUser("bm-ann@portal.local"), "https://bm.example/shared", "BM Ann name", "BM Ann about");
            Add(_site.AddUser("bm-bob@portal.local"), "https://bm.example/shared", "BM Bob name", "BM Bob about");
            var html = _site.Html(Pages + "BookmarkInfo.aspx?url=" + WebUtility.UrlEncode("https://bm.example/shared"));
            var at = 0;
            foreach (var text in new[] { "BM Bob name", "BM Bob about", "bm-bob Tester", "BM Ann name", "BM Ann about", "bm-ann Tester" })
            {
                // Each search starts at the previous match and must land strictly after it, so the
                // six texts must appear in this exact order. A missing text gives -1 and fails.
                Assert.True(html.IndexOf(text, at) > at, text + " in order in:\n" + html);
                at = html.IndexOf(text, at);
            }
        }

        [Fact]
        public async Task AddWithAnEmptyAddressStoresNothing()
        {
            var before = _site.Sql("SELECT count(*) FROM bookmarks");
            // The administrator is used so that the empty address, not missing rights, is what is
            // refused.
            var response = Add(Site.Admin, "", "BM nameless");
            var html = await response.Content.ReadAsStringAsync();
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The form is shown again with 200 and a message whose apostrophe is HTML-encoded as
            // &#39;.
            Assert.Contains("Enter the bookmark&#39;s address", html);
            Assert.Equal(before, _site.Sql("SELECT count(*) FROM bookmarks"));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("bm-outsider@portal.local")]
        public void AddIsRefusedToAnonymousAndOutsiders(string email)
        {
            // A null e-mail makes the request anonymous; otherwise an outsider account is created
            // first.
            if (email != null) _site.AddUser(email, outsider: true);
            var html = _site.Html(Pages + "CreateBookmark.aspx", email);
            Assert.Contains("Only members of the portal may add bookmarks.", html);
            // The form's address field must not be rendered at all for these visitors.
            Assert.DoesNotContain("BookmarkUrl", html);
        }

        [Fact]
        public void InfoOfAnUnknownAddressSaysNotFound()
        {
            // The address is percent-encoded by hand so that the query carries it whole.
            Assert.Contains("No bookmark has this address.", _site.Html(Pages + "BookmarkInfo.aspx?url=https%3a%2f%2fbm.example%2fnone"));
        }

        [Fact]
        public void ListShowsTwentyNewestFirstAndANavigatorPastTwenty()
        {
            // Clears the shared table so that exactly the 21 rows below exist.
            _site.Sql("DELETE FROM bookmarks");
            Assert.Contains("There are no bookmarks here yet.", _site.Html(Pages + "Default.aspx"));

            for (var i = 1; i <= 21; i++)
            {
                // The created times are one second apart, giving a strict order. The zero-padded
                // names keep "bm-page-01" from being a substring of other names; unpadded,
                // "bm-page-1" would also match inside "bm-page-10" through "bm-page-19".
                _site.Sql("INSERT INTO bookmarks (url, name, user_id, created) VALUES (?, ?, ?, ?)",
                    "https://bm.example/" + i, "bm-page-" + i.ToString("00"), _site.UserId(Site.Admin), "2020-01-01 00:00:" + i.ToString("00"));
            }
            var first = _site.Html(Pages + "Default.aspx");
            // The newest row, 21, comes before 20 on the first page.
            Assert.True(first.IndexOf("bm-page-21") < first.IndexOf("bm-page-20"));
            Assert.Contains("BookmarkInfo.aspx?url=https%3a%2f%2fbm.example%2f21", first);
            // With 21 rows and 20 per page, the oldest row (01) moves to page 2, and the page
            // links to it with p=2.
            Assert.DoesNotContain("bm-page-01", first);
            Assert.Contains("Default.aspx?p=2", first);
            var second = _site.Html(Pages + "Default.aspx?p=2");
            Assert.Contains("bm-page-01", second);
            // Page 2 holds only the oldest row.
            Assert.DoesNotContain("bm-page-02", second);

            // Deleting one row leaves exactly 20, which fits one page, so no pager link is
            // rendered.
            _site.Sql("DELETE FROM bookmarks WHERE name = 'bm-page-01'");
            Assert.DoesNotContain(Navigator, _site.Html(Pages + "Default.aspx"));
        }

        [Fact]
        public void MineAndAMembersListShowOnlyThatUsersBookmarks()
        {
            var one = _site.AddUser("bm-one@portal.local");
            var two = _site.AddUser("bm-two@portal.local");
            Add(one, "https://bm.example/one", "BM of one");
            Add(two, "https://bm.example/two", "BM of two");

            // The second argument is the signed-in user; "My bookmarks" is that user's own list.
            var mine = _site.Html(Pages + "FavouriteBookmarks.aspx", one);
            Assert.Contains("<span class=\"header\">My bookmarks</span>", mine);
            Assert.Contains("BM of one", mine);
            Assert.DoesNotContain("BM of two", mine);

            var theirs = _site.Html(Pages + "UserBookmarks.aspx?uid=" + _site.UserId(two), one);
            Assert.Contains("<span class=\"header\">Bookmarks of bm-two Tester</span>", theirs);
            Assert.Contains("BM of two", theirs);
            Assert.DoesNotContain("BM of one", theirs);

            // An unknown uid shows the empty-list message rather than an error.
            Assert.Contains("There are no bookmarks here yet.", _site.Html(Pages + "UserBookmarks.aspx?uid=" + Guid.NewGuid(), one));
        }
    }
}
