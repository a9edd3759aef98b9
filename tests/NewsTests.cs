/*
 * Drives the news module end to end by posting its edit forms through Site.PostBack and reading
 * the new feed id from the redirect a successful save returns. It then checks both the rendered
 * view and the rows in news_feeds, news_poll_answers and news_comments with SQL counts. Each test
 * adds its own user with a distinct e-mail and writes distinct texts, so its rows can be found
 * among those of other tests. One test empties the news tables first, which is workable because
 * the assembly runs tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace EVBERA.Web.Studio.Tests
{
    /// <summary>News: the feed list and view with comments, adding and editing news and polls.</summary>
    [Collection("site")]
    public class NewsTests
    {
        /// <summary>
        /// This base path is also placed unescaped in the regex in Saved; it holds no regex
        /// metacharacters, so it matches literally.
        /// </summary>
        private const string News = "/Products/Community/Modules/News/";

        private readonly Site _site;

        public NewsTests(Site site)
        {
            _site = site;
        }

        /// <summary>
        /// Arguments alternate between key and value, for example Form("a", "1", "b", "2") gives
        /// {a: "1", b: "2"}. A repeated key keeps its later value, and an odd count throws on the
        /// last key.
        /// </summary>
        private static Dictionary<string, string> Form(params string[] pairs)
        {
            var form = new Dictionary<string, string>();
            for (var i = 0; i < pairs.Length; i += 2) form[pairs[i]] = pairs[i + 1];
            return form;
        }

        /// <summary>The feed id a save redirected to.</summary>
        private static string Saved(HttpResponseMessage response)
        {
            // A successful save answers 302 Found. Its Location must be exactly News +
            // "Default.aspx?docid=" followed by digits, so ".../News/Default.aspx?docid=42" yields
            // "42"; any other target yields an empty string.
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            return Regex.Match(response.Headers.Location.OriginalString, "^" + News + "Default\\.aspx\\?docid=(\\d+)$").Groups[1].Value;
        }

        private long Count(string sql, params object[] args)
        {
            // The cast unboxes the scalar as a long, which is how SQLite hands back COUNT(*).
            return (long)_site.Sql(sql, args);
        }

        [Fact]
        public void AddingNewsNeedsACaptionThenShowsItInItsView()
        {
            var member = _site.AddUser("news.add@portal.local");
            // A caption of a single space must be rejected: the page re-renders with 200 and
            // requiredFieldError, and no row with this body is stored.
            var empty = _site.PostBack(News + "EditNews.aspx", Form("feedName", " ", "feedType", "2", "news_text", "news.add.body"), member);
            Assert.Equal(HttpStatusCode.OK, empty.StatusCode);
            Assert.Contains("requiredFieldError", Site.Body(empty));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM news_feeds WHERE text = 'news.add.body'"));

            var id = Saved(_site.PostBack(News + "EditNews.aspx", Form("feedName", "news.add <caption>", "feedType", "2", "news_text", "news.add.body"), member));
            var html = _site.Html(News + "Default.aspx?docid=" + id, member);
            Assert.Contains("<span class=\"header\">news.add &lt;caption&gt;</span>", html);
            Assert.Contains("news.add.body", html);
            // feedType "2" posted above is expected to render as Announcement.
            Assert.Contains("<span>Announcement</span>", html);
            // The author appears as the e-mail's local part plus "Tester", which is the name
            // AddUser stores.
            Assert.Contains("<span>news.add Tester</span>", html);
            Assert.Contains("value=\"" + id + "\"", html);
        }

        [Fact]
        public void EditingNewsChangesItAndCancelLeavesIt()
        {
            var member = _site.AddUser("news.edit@portal.local");
            var id = Saved(_site.PostBack(News + "EditNews.aspx", Form("feedName", "news.edit.before", "news_text", "before"), member));
            var edit = News + "EditNews.aspx?docID=" + id;
            Assert.Contains("value=\"news.edit.before\"", _site.Html(edit, member));

            // An __EVENTTARGET of "lbCancel" fires the cancel link; PostBack resolves it to the
            // control's full unique name. Cancel still redirects to the same docid, and the next
            // line shows the caption stayed unchanged.
            Assert.Equal(id, Saved(_site.PostBack(edit, Form("feedName", "news.edit.cancelled", "__EVENTTARGET", "lbCancel"), member)));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM news_feeds WHERE id = ? AND caption = 'news.edit.before'", long.Parse(id)));
            Assert.Equal(id, Saved(_site.PostBack(edit, Form("feedName", "news.edit.after", "news_text", "after"), member)));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM news_feeds WHERE id = ? AND caption = 'news.edit.after' AND text = 'after'", long.Parse(id)));

            // Cancelling a new item, which has no docID, redirects to the bare list page instead.
            var cancel = _site.PostBack(News + "EditNews.aspx", Form("__EVENTTARGET", "lbCancel"), member);
            Assert.Equal(News + "Default.aspx", cancel.Headers.Location.OriginalString);
        }

        [Fact]
        public void PollNeedsAQuestionAndTwoAnswers()
        {
            var member = _site.AddUser("news.poll@portal.local");
            // The total is recorded first, so the two invalid posts can be shown to add no rows
            // whatever other tests stored.
            var polls = Count("SELECT COUNT(*) FROM news_feeds");
            // The first form has a blank second answer and the second form an empty question; both
            // must bring back the validation message.
            foreach (var form in new[] { Form("question", "news.poll?", "answer0", "one", "answer1", " "), Form("question", "", "answer0", "one", "answer1", "two") })
            {
                var html = Site.Body(_site.PostBack(News + "EditPoll.aspx", form, member));
                Assert.Contains("Enter the question and at least two answers.", html);
            }
            Assert.Equal(polls, Count("SELECT COUNT(*) FROM news_feeds"));

            var id = Saved(_site.PostBack(News + "EditPoll.aspx", Form("question", "news.poll?", "answer0", "yes", "answer1", "no"), member));
            Assert.Matches("<li>yes</li>\\s*<li>no</li>", _site.Html(News + "Default.aspx?docid=" + id, member));

            var edit = News + "EditPoll.aspx?docID=" + id;
            Assert.Contains("value=\"no\"", _site.Html(edit, member));
            Assert.Equal(id, Saved(_site.PostBack(edit, Form("question", "news.poll.edited?", "answer0", "a", "answer1", "b", "answer2", "c"), member)));
            Assert.Equal(3, Count("SELECT COUNT(*) FROM news_poll_answers WHERE feed_id = ?", long.Parse(id)));
        }

        [Fact]
        public void MembersCommentOldestFirstAndEmptyCommentsAreSkipped()
        {
            var member = _site.AddUser("news.comment@portal.local");
            var id = Saved(_site.PostBack(News + "EditNews.aspx", Form("feedName", "news.comment"), member));
            var view = News + "Default.aspx?docid=" + id;
            // A whitespace-only comment answers 200 with no redirect and, as the count below
            // shows, stores nothing; a saved comment instead redirects back to the view.
            Assert.Equal(HttpStatusCode.OK, _site.PostBack(view, Form("commentText", "  ", "addComment", "Add comment"), member).StatusCode);
            Assert.Equal(view, _site.PostBack(view, Form("commentText", "first <one>", "addComment", "Add comment"), member).Headers.Location.OriginalString);
            _site.PostBack(view, Form("commentText", "second", "addComment", "Add comment"), Site.Admin);
            Assert.Equal(2, Count("SELECT COUNT(*) FROM news_comments WHERE feed_id = ?", long.Parse(id)));

            var html = _site.Html(view, member);
            // The pattern requires the member's comment, HTML-encoded, to come before the admin's
            // comment, each after its author's name.
            Assert.Matches("news.comment Tester</span>.*first &lt;one&gt;.*Portal Administrator</span>.*second", html);
            Assert.Contains("addComment", html);
        }

        [Fact]
        public void ListShowsNewestFirstByTypeAndUserTwentyAPage()
        {
            // Comments and poll answers are deleted before their feeds; emptying all three tables
            // makes the empty-list message appear and the page counts below exact.
            _site.Sql("DELETE FROM news_comments; DELETE FROM news_poll_answers; DELETE FROM news_feeds;");
            Assert.Contains("There are no news yet.", _site.Html(News + "Default.aspx"));

            // A random creator id ties these feeds to no real user, so filtering by uid selects
            // exactly these 25.
            var uid = Guid.NewGuid().ToString();
            for (var i = 1; i <= 25; i++)
            {
                // These are 25 feeds dated 1 to 25 January 2020. Only the 25th has feed_type 3,
                // and the type=Poll list below must show it as its single row.
                _site.Sql("INSERT INTO news_feeds (caption, feed_type, creator, created) VALUES (?, ?, ?, ?)",
                    "news.list." + i, i == 25 ? 3 : 1, uid, new DateTime(2020, 1, i));
            }
            // This feed has a different creator, so the uid filter must leave it out.
            _site.Sql("INSERT INTO news_feeds (caption, feed_type, creator, created) VALUES ('news.list.other', 1, ?, ?)", Guid.NewGuid().ToString(), DateTime.Now);

            var first = _site.Html(News + "Default.aspx?uid=" + uid);
            // With 25 matching feeds the first page holds 20, newest first (25 before 24), shows
            // the total 25, and links to p=2.
            Assert.Equal(20, Regex.Matches(first, "class=\"news-row\"").Count);
            Assert.Contains("&amp;uid=" + uid + "\">news.list.25<", first);
            Assert.True(first.IndexOf("news.list.25<") < first.IndexOf("news.list.24<"));
            Assert.DoesNotContain("news.list.other", first);
            Assert.Contains("<span class=\"gray-text\" style=\"margin-right: 20px;\">25</span>", first);
            Assert.Contains("p=2", first);

            var second = _site.Html(News + "Default.aspx?uid=" + uid + "&p=2");
            // Page two holds the remaining 25 − 20 = 5, down to the oldest, news.list.1.
            Assert.Equal(5, Regex.Matches(second, "class=\"news-row\"").Count);
            Assert.Contains("news.list.1<", second);

            var polls = _site.Html(News + "Default.aspx?type=Poll");
            Assert.Single(Regex.Matches(polls, "class=\"news-row\""));
            Assert.Contains("&amp;type=Poll\">news.list.25<", polls);
            // Only a signed-in admin gets the edit link for a poll, and that link points to
            // EditPoll.
            Assert.Contains("href=\"EditPoll.aspx?docID=", _site.Html(News + "Default.aspx?type=Poll", Site.Admin));

            // Both an unknown numeric id and a non-numeric id render the not-found message with
            // status 200.
            foreach (var docid in new[] { "999999", "x" })
            {
                Assert.Contains("The news item was not found.", _site.Html(News + "Default.aspx?docid=" + docid));
            }
        }

        [Fact]
        public void OutsidersSeeNoEditLinksNorCommentBoxAndCannotEdit()
        {
            var member = _site.AddUser("news.rights.member@portal.local");
            var outsider = _site.AddUser("news.rights.outsider@portal.local", outsider: true);
            var id = Saved(_site.PostBack(News + "EditNews.aspx", Form("feedName", "news.rights"), member));

            Assert.Contains("class=\"news-edit\"", _site.Html(News + "Default.aspx", member));
            Assert.Contains("addComment", _site.Html(News + "Default.aspx?docid=" + id, member));
            // The null user sends no Authorization header, so anonymous visitors get the same
            // checks as the outsider.
            foreach (var user in new[] { outsider, null })
            {
                Assert.DoesNotContain("class=\"news-edit\"", _site.Html(News + "Default.aspx", user));
                var view = _site.Html(News + "Default.aspx?docid=" + id, user);
                Assert.Contains("news.rights", view);
                Assert.DoesNotContain("addComment", view);
                foreach (var page in new[] { "EditNews.aspx", "EditPoll.aspx", "EditNews.aspx?docID=" + id })
                {
                    // Each edit page, for a new item or an existing one, redirects such users to
                    // the list instead of rendering.
                    Assert.Equal(News + "Default.aspx", _site.Get(News + page, user).Headers.Location.OriginalString);
                }
            }
        }
    }
}
