/*
 * These tests drive the wiki module through the shared Site fixture. They seed rows with raw SQL,
 * request pages or post forms, and then check the returned HTML, status codes, redirect targets,
 * response bodies and database rows. All tests in the "site" collection share one database, so
 * each test either clears its table first or uses its own page or file names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace EVBERA.Web.Studio.Tests
{
    /// <summary>The wiki's categories page, the difference of two page versions and the editor's file upload.</summary>
    [Collection("site")]
    public class WikiTests
    {
        private const string Wiki = "/Products/Community/Modules/Wiki/";
        /// <summary>
        /// The editor's upload handler, addressed under the wiki root.
        /// </summary>
        private const string Uploader = Wiki + "WikiUC/fckeditor/editor/plugins/FileUploader.aspx";

        private readonly Site _site;

        public WikiTests(Site site)
        {
            _site = site;
        }

        /// <summary>
        /// Writes a page version straight into the table, skipping the site's editor. The fixed
        /// user id is the same one the upload test later expects the admin's file to carry.
        /// </summary>
        private void AddVersion(string page, int version, string body)
        {
            _site.Sql("INSERT INTO wiki_pages (name, version, body, user_id, created) VALUES (?, ?, ?, ?, ?)",
                page, version, body, "00000000-0000-0000-0000-000000000001", DateTime.UtcNow);
        }

        /// <summary>The diff page's list items, each as its mark (= kept, - removed, + added) and its text.</summary>
        private string DiffOf(string page, int oldVersion, int newVersion)
        {
            // The page name is appended unencoded, so callers pass plain word names.
            var html = _site.Html(Wiki + "Diff.aspx?page=" + page + "&ov=" + oldVersion + "&nv=" + newVersion);
            var marks = new Dictionary<string, string> { { "unchanged", "=" }, { "removed", "-" }, { "added", "+" } };
            // Item text is matched up to the first '<', then HTML-decoded. An escaped line such as
            // &lt;four&gt; comes back as <four>, and items holding real tags are skipped.
            return string.Join(" ", Regex.Matches(html, "<li class=\"(unchanged|removed|added)\">([^<]*)</li>")
                .Cast<Match>().Select(m => marks[m.Groups[1].Value] + WebUtility.HtmlDecode(m.Groups[2].Value)));
        }

        [Fact]
        public void CategoriesPageGroupsCategoriesByLetterOverColumnsOrSaysThereAreNone()
        {
            // Clearing every category row first lets the empty-state message show, whatever
            // earlier tests left behind.
            _site.Sql("DELETE FROM wiki_categories");
            Assert.Contains("There are no categories yet.", _site.Html(Wiki + "ListCategories.aspx"));

            // Kiwi is tagged on two pages and must appear once. Lowercase 'kale' must still sort
            // under K.
            _site.Sql("INSERT INTO wiki_categories (page_name, category_name) VALUES ('WikiA', 'Kiwi'), ('WikiC', 'Zucchini'), ('WikiB', 'Zest'), ('WikiA', 'kale'), ('WikiB', 'Kiwi')");
            var html = _site.Html(Wiki + "ListCategories.aspx", Site.Admin);
            Assert.DoesNotContain("There are no categories yet.", html);
            // The page is cut at each letter cell, dropping the text before the first one, and
            // each piece is trimmed at its first </td>. The regex then collects the letter heading
            // (group 1) or a category title (group 2). Only one group matches per hit, so joining
            // both gives the single value.
            var columns = html.Split(new[] { "<td class=\"catLetter\">" }, StringSplitOptions.None).Skip(1)
                .Select(column => string.Join(" ", Regex.Matches(column.Remove(column.IndexOf("</td>")), "<div class=\"letter\">\\s*(\\S+)|title=\"([^\"]+)\"")
                    .Cast<Match>().Select(m => m.Groups[1].Value + m.Groups[2].Value)))
                .ToArray();
            // Expected grouping: K holds kale then Kiwi, Z holds Zest then Zucchini, and the third
            // column is rendered but empty.
            Assert.Equal(new[] { "K kale Kiwi", "Z Zest Zucchini", "" }, columns);
            // The colon in the category page name is URL-encoded as %3a.
            Assert.Contains("href=\"Default.aspx?page=Category%3aKiwi\"", html);
        }

        [Fact]
        public async Task DiffPageShowsTheLinesKeptRemovedAndAddedOrAMessageAndCancelReturns()
        {
            AddVersion("WikiDiffHome", 1, "one\r\ntwo\r\nthree");
            AddVersion("WikiDiffHome", 2, "one\r\n2\r\nthree");
            AddVersion("WikiDiffHome", 3, "zero\r\none\r\nthree\r\n<four>");

            Assert.Contains("Difference between version 1 and version 3", _site.Html(Wiki + "Diff.aspx?page=WikiDiffHome&ov=1&nv=3"));
            // Version 1 (one, two, three) against version 3 (zero, one, three, <four>) keeps the
            // common lines one and three. zero is added before one, two is removed, and <four> is
            // added at the end.
            Assert.Equal("+zero =one -two =three +<four>", DiffOf("WikiDiffHome", 1, 3));

            // Version 4 does not exist, so the page shows a message instead of a list.
            var missing = _site.Html(Wiki + "Diff.aspx?page=WikiDiffHome&ov=1&nv=4");
            Assert.Contains("The page or one of its versions does not exist.", missing);
            Assert.DoesNotContain("<li class=", missing);

            // Without a Referrer header, Cancel redirects with 302 to the categories list.
            var cancel = _site.PostBack(Wiki + "Diff.aspx?page=WikiDiffHome&ov=1&nv=3", new Dictionary<string, string> { { "__EVENTTARGET", "cmdCancel" } });
            Assert.Equal(HttpStatusCode.Found, cancel.StatusCode);
            Assert.EndsWith(Wiki + "ListCategories.aspx", cancel.Headers.Location.OriginalString);

            var from = "http://127.0.0.1/Products/Community/Modules/Wiki/Default.aspx?page=WikiDiffHome";
            using (var client = _site.Client())
            {
                client.DefaultRequestHeaders.Referrer = new Uri(from);
                var page = await client.GetStringAsync(Wiki + "Diff.aspx?page=WikiDiffHome&ov=1&nv=3");
                // The hidden fields from the fetched page are reposted so the postback carries the
                // page's own state.
                var form = Site.HiddenFields(page);
                // The full client id of the Cancel control is read from its __doPostBack call,
                // where the quote is encoded as &#39;.
                form["__EVENTTARGET"] = Regex.Match(page, "__doPostBack\\(&#39;([^&]*cmdCancel)").Groups[1].Value;
                // With a Referrer set on the original GET, Cancel returns to that referring URL.
                Assert.Equal(from, _site.Post(Wiki + "Diff.aspx?page=WikiDiffHome&ov=1&nv=3", form).Headers.Location.OriginalString);
            }
        }

        [Theory]
        [InlineData("WikiDiffInsert", "a\nc", "a\nb\nc\nd", "=a +b =c +d")]
        [InlineData("WikiDiffDelete", "a\nb\nc\nd", "b\nd", "-a =b -c =d")]
        [InlineData("WikiDiffSame", "a\nb", "a\nb", "=a =b")]
        [InlineData("WikiDiffFromEmpty", "", "a", "+a")]
        [InlineData("WikiDiffToEmpty", "a", "", "-a")]
        public void DiffFollowsTheLongestCommonSubsequence(string page, string oldBody, string newBody, string expected)
        {
            AddVersion(page, 1, oldBody);
            AddVersion(page, 2, newBody);
            Assert.Equal(expected, DiffOf(page, 1, 2));
        }

        [Fact]
        public async Task UploadStoresTheMembersFileAndAnswersWithItsName()
        {
            using (var client = _site.Client(Site.Admin))
            {
                var form = new MultipartFormDataContent();
                // The file part must be named NewFile. Its file name becomes the stored name.
                form.Add(new ByteArrayContent(Encoding.UTF8.GetBytes("wiki upload")), "NewFile", "wiki-notes.txt");
                var response = await client.PostAsync(Uploader, form);
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Equal("wiki-notes.txt", await response.Content.ReadAsStringAsync());
            }
            // The stored bytes are read back as text, filed under the admin's user id.
            Assert.Equal("wiki upload", _site.Sql("SELECT CAST(content AS TEXT) FROM wiki_files WHERE name = 'wiki-notes.txt' AND user_id = '00000000-0000-0000-0000-000000000001'"));
        }

        [Fact]
        public async Task UploadAnswersWithAShortErrorWithoutAFileOrForAnOutsider()
        {
            // A form that has fields but no NewFile part is refused with 400 and a one-line
            // reason.
            var empty = _site.Post(Uploader, new Dictionary<string, string> { { "name", "x" } }, Site.Admin);
            Assert.Equal(HttpStatusCode.BadRequest, empty.StatusCode);
            Assert.Equal("No file was sent.", await empty.Content.ReadAsStringAsync());

            var outsider = _site.AddUser("outsider.wiki@portal.local", outsider: true);
            using (var client = _site.Client(outsider))
            {
                var form = new MultipartFormDataContent();
                form.Add(new ByteArrayContent(new byte[] { 1 }), "NewFile", "wiki-outsider.txt");
                var response = await client.PostAsync(Uploader, form);
                Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
                Assert.Equal("Only members may upload files.", await response.Content.ReadAsStringAsync());
            }
            // COUNT comes back as a long, and a zero count shows the refused upload stored
            // nothing.
            Assert.Equal(0L, _site.Sql("SELECT COUNT(*) FROM wiki_files WHERE name = 'wiki-outsider.txt'"));
        }
    }
}
