/*
 * Drives the forum pages. CreateForum posts the fields that the forum script sends to
 * NewForum.aspx. NewForum wraps it and reads the new forum's id back through SQL. NewPost submits
 * the post form and returns either the topic id from its redirect or the page body. The tests
 * share one database, so they use distinct "ForumTest" names. The list test empties the forum
 * tables in the order posts, topics, forums, categories, removing child rows before their parents.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace EVBERA.Web.Studio.Tests
{
    [Collection("site")]
    public class ForumTests
    {
        private const string Forum = "/Products/Community/Modules/Forum/";

        private readonly Site _site;

        public ForumTests(Site site)
        {
            _site = site;
        }

        /// <summary>Posts what the forum script posts to NewForum.aspx.</summary>
        private HttpResponseMessage CreateForum(string category, string categoryID, string name)
        {
            // An empty categoryID with a categoryName creates a new category; a categoryID with an
            // empty name picks an existing one.
            return _site.Post(Forum + "NewForum.aspx", new Dictionary<string, string>
            {
                { "categoryID", categoryID }, { "categoryName", category }, { "categoryDescription", "" }, { "threadName", name }, { "threadDescription", name + " about" }
            }, Site.Admin);
        }

        private string NewForum(string name)
        {
            Assert.Equal(HttpStatusCode.OK, CreateForum(name + " category", "", name).StatusCode);
            // The id is turned into a string so that it can go into query strings and SQL
            // parameters.
            return _site.Sql("SELECT id FROM forum_forums WHERE name = ?", name).ToString();
        }

        /// <summary>Posts NewPost.aspx's form; returns the topic id it redirects to, or the page shown.</summary>
        private string NewPost(string query, string title, string text, string user)
        {
            var values = new Dictionary<string, string> { { "text", text }, { "postButton", "Post" } };
            // A title is sent only when one is given. Replies pass null because they target an
            // existing topic with t=.
            if (title != null) values["title"] = title;
            var response = _site.PostBack(Forum + "NewPost.aspx?" + query, values, user);
            // A 302 means the post was stored, and the captured digits are the topic id. Any other
            // answer returns the body, so callers can look for validation messages.
            return response.StatusCode == HttpStatusCode.Found
                ? Regex.Match(response.Headers.Location.OriginalString, "Posts\\.aspx\\?t=(\\d+)$").Groups[1].Value
                : Site.Body(response);
        }

        [Fact]
        public void NewForumStoresForumsInNewOrChosenCategoryAndNeedsNames()
        {
            Assert.Contains("src=\"/Products/Community/Modules/Forum/forum.js\"", _site.Html(Forum + "NewForum.aspx", Site.Admin));
            Assert.Equal(HttpStatusCode.OK, CreateForum("ForumTest <Cat>", "", "ForumTest One").StatusCode);
            var category = _site.Sql("SELECT id FROM forum_categories WHERE name = 'ForumTest <Cat>'").ToString();
            // The new category is offered as an option with its name HTML-encoded.
            Assert.Contains("<option value=\"" + category + "\">ForumTest &lt;Cat&gt;</option>", _site.Html(Forum + "NewForum.aspx", Site.Admin));
            Assert.Equal(HttpStatusCode.OK, CreateForum("", category, "ForumTest Two").StatusCode);
            // Both forums, one from the new category and one from the chosen category, belong to
            // that category.
            Assert.Equal(2L, _site.Sql("SELECT COUNT(*) FROM forum_forums WHERE category_id = ?", category));

            var noName = CreateForum("ForumTest Cat 2", "", " ");
            // A blank name is answered 400 with a plain message.
            Assert.Equal(HttpStatusCode.BadRequest, noName.StatusCode);
            Assert.Equal("Enter the forum name.", Site.Body(noName));
            // Category id 0 with no name counts as no category.
            var noCategory = CreateForum("", "0", "ForumTest Three");
            Assert.Equal(HttpStatusCode.BadRequest, noCategory.StatusCode);
            Assert.Equal("Choose a category or enter the name of a new one.", Site.Body(noCategory));
            // Neither refused request created anything, including the category named in the first
            // one.
            Assert.Null(_site.Sql("SELECT id FROM forum_categories WHERE name = 'ForumTest Cat 2'"));
            Assert.Null(_site.Sql("SELECT id FROM forum_forums WHERE name = 'ForumTest Three'"));
        }

        [Fact]
        public void ForumListShowsEachForumWithCountsAndRecentPostOrAMessage()
        {
            // All forum data is removed so that the empty-list message and the counts below are
            // exact.
            foreach (var table in new[] { "forum_posts", "forum_topics", "forum_forums", "forum_categories" }) _site.Sql("DELETE FROM " + table);
            Assert.Contains("There are no forums yet.", _site.Html(Forum + "Default.aspx"));

            var forum = NewForum("ForumTest List");
            var user = _site.AddUser("forum.list@portal.local");
            // The inner call starts a topic and returns its id; the outer call replies to it. That
            // gives one topic with two posts.
            NewPost("t=" + NewPost("f=" + forum, "Topic", "first", user), null, "second", user);
            var html = _site.Html(Forum + "Default.aspx");
            Assert.Contains("<b>ForumTest List category</b>", html);
            // Each forum row must show its link and description, then 1 topic and 2 posts, then
            // the recent post's text and a link to its author's topics.
            Assert.Matches("href=\"Topics.aspx\\?f=" + forum + "\">ForumTest List</a><div class=\"describe-text\">ForumTest List about</div></td>" +
                "<td[^>]*>1</td><td[^>]*>2</td><td[^>]*>[^<]+<br /><a class=\"link\" href=\"UserTopics.aspx\\?uid=" + _site.UserId(user) + "\">forum.list Tester</a>", html);
        }

        [Fact]
        public void MemberStartsTopicAndRepliesAndReadsThemOldestFirst()
        {
            var forum = NewForum("ForumTest Posts");
            var user = _site.AddUser("forum.posts@portal.local");
            // A blank title is rejected and the form is shown again with the message.
            Assert.Contains("Enter a title.", NewPost("f=" + forum, " ", "text", user));
            var topic = NewPost("f=" + forum, "ForumTest <topic>", "first & <i>", user);
            Assert.Contains("Enter the text.", NewPost("t=" + topic, null, " ", user));
            Assert.Equal(topic, NewPost("t=" + topic, null, "second", user));
            Assert.Equal(1L, _site.Sql("SELECT COUNT(*) FROM forum_topics WHERE forum_id = ?", forum));
            Assert.Equal(2L, _site.Sql("SELECT COUNT(*) FROM forum_posts WHERE topic_id = ?", topic));

            var posts = _site.Html(Forum + "Posts.aspx?t=" + topic, user);
            Assert.Contains("<span class=\"header\">ForumTest &lt;topic&gt;</span>", posts);
            Assert.Matches("href=\"Topics.aspx\\?f=" + forum + "\">\\s*ForumTest Posts\\s*</a>", posts);
            // Posts run oldest first, with the first text's markup HTML-encoded.
            Assert.True(posts.IndexOf("first &amp; &lt;i&gt;") < posts.IndexOf("second"));
            Assert.Contains("href=\"NewPost.aspx?t=" + topic + "\"", posts);
            // The topic's author sees the reply and edit links.
            Assert.Contains("href=\"EditTopic.aspx?t=" + topic + "\"", posts);

            var topics = _site.Html(Forum + "Topics.aspx?f=" + forum, user);
            Assert.Contains("<span class=\"header\">ForumTest Posts</span>", topics);
            Assert.Contains("href=\"NewPost.aspx?f=" + forum + "\"", topics);
            Assert.Contains("<a class=\"link bold\" href=\"Posts.aspx?t=" + topic + "\">ForumTest &lt;topic&gt;</a>", topics);
            // The small menu is hidden for a member and shown for the administrator.
            Assert.Contains("menu-small\" style=\"display: none\"", topics);
            Assert.Contains("menu-small\" style=\"display: inline-block\"", _site.Html(Forum + "Topics.aspx?f=" + forum, Site.Admin));
        }

        [Fact]
        public void PostsShowTwentyAPageWithTheNavigator()
        {
            var user = _site.AddUser("forum.paging@portal.local");
            var topic = NewPost("f=" + NewForum("ForumTest Paging"), "Paged", "post 0", user);
            // Together with the opening post, the topic holds 21 posts.
            for (var i = 1; i <= 20; i++)
            {
                _site.Sql("INSERT INTO forum_posts (topic_id, text, author, created) VALUES (?, ?, ?, datetime('now'))", topic, "post " + i, _site.UserId(user));
            }
            var first = _site.Html(Forum + "Posts.aspx?t=" + topic);
            // Twenty posts fit the first page, which links to page 2 with an encoded ampersand.
            Assert.Equal(20, Regex.Matches(first, "class=\"forum-post\"").Count);
            Assert.Contains("Posts.aspx?t=" + topic + "&amp;p=2\">2</a>", first);
            var second = _site.Html(Forum + "Posts.aspx?t=" + topic + "&p=2");
            // Page 2 holds only the 21st post, "post 20".
            Assert.Single(Regex.Matches(second, "class=\"forum-post\""));
            Assert.Contains("<div>post 20</div>", second);
        }

        [Fact]
        public void EditTopicRenamesForAuthorOrAdministratorAndNeedsTitle()
        {
            var user = _site.AddUser("forum.edit@portal.local");
            var topic = NewPost("f=" + NewForum("ForumTest Edit"), "Old title", "text", user);
            var path = Forum + "EditTopic.aspx?t=" + topic;
            // A blank title is refused and the stored title is left unchanged.
            Assert.Contains("Enter a title.", Site.Body(_site.PostBack(path, new Dictionary<string, string> { { "title", " " }, { "saveButton", "Save" } }, user)));
            Assert.Equal("Old title", _site.Sql("SELECT title FROM forum_topics WHERE id = ?", topic));
            // Both the topic's author and the administrator may rename the topic, and each save
            // redirects to the topic's posts.
            foreach (var editor in new[] { user, Site.Admin })
            {
                var saved = _site.PostBack(path, new Dictionary<string, string> { { "title", "New by " + editor }, { "saveButton", "Save" } }, editor);
                Assert.Equal("/Products/Community/Modules/Forum/Posts.aspx?t=" + topic, saved.Headers.Location.OriginalString);
                Assert.Equal("New by " + editor, _site.Sql("SELECT title FROM forum_topics WHERE id = ?", topic));
            }
        }

        [Fact]
        public void UserTopicsListsTheTopicsThatUserStarted()
        {
            var forum = NewForum("ForumTest Mine");
            var user = _site.AddUser("forum.mine@portal.local");
            NewPost("f=" + forum, "ForumTest mine", "text", user);
            NewPost("f=" + forum, "ForumTest theirs", "text", _site.AddUser("forum.theirs@portal.local"));
            // No user is passed, so the list is read anonymously.
            var html = _site.Html(Forum + "UserTopics.aspx?uid=" + _site.UserId(user));
            Assert.Contains(">ForumTest mine</a>", html);
            Assert.DoesNotContain("ForumTest theirs", html);
        }

        [Fact]
        public void ManagementCenterListsForumsAndLinksToNewForum()
        {
            var forum = NewForum("ForumTest Admin");
            var html = _site.Html(Forum + "ManagementCenter.aspx", Site.Admin);
            Assert.Contains("href=\"NewForum.aspx\"", html);
            Assert.Contains("href=\"Topics.aspx?f=" + forum + "\">ForumTest Admin</a>", html);
        }

        [Fact]
        public void UnknownForumOrTopicShowsMessage()
        {
            // A zero id and a non-numeric id are both answered with a message rather than an
            // error.
            Assert.Contains("The forum does not exist.", _site.Html(Forum + "Topics.aspx?f=0"));
            Assert.Contains("The forum does not exist.", _site.Html(Forum + "NewPost.aspx?f=0", Site.Admin));
            Assert.Contains("The topic does not exist.", _site.Html(Forum + "Posts.aspx?t=x"));
            Assert.Contains("The topic does not exist.", _site.Html(Forum + "NewPost.aspx?t=0", Site.Admin));
            Assert.Contains("The topic does not exist.", _site.Html(Forum + "EditTopic.aspx?t=0", Site.Admin));
        }

        [Fact]
        public void OutsidersAndAnonymousReadWithoutLinksAndOnlyRightfulUsersOpenForms()
        {
            var forum = NewForum("ForumTest Rights");
            var topic = NewPost("f=" + forum, "Rights", "text", Site.Admin);
            var member = _site.AddUser("forum.member@portal.local");
            // An outsider and an anonymous visitor (null) must get the same treatment.
            foreach (var reader in new[] { _site.AddUser("forum.outsider@portal.local", outsider: true), null })
            {
                Assert.DoesNotContain("NewPost.aspx", _site.Html(Forum + "Topics.aspx?f=" + forum, reader));
                Assert.DoesNotContain("NewPost.aspx", _site.Html(Forum + "Posts.aspx?t=" + topic, reader));
                foreach (var page in new[] { "NewPost.aspx?f=" + forum, "NewPost.aspx?t=" + topic, "EditTopic.aspx?t=" + topic, "NewForum.aspx", "ManagementCenter.aspx" })
                {
                    // Every form and the management centre answer 403 to these readers.
                    Assert.Equal(HttpStatusCode.Forbidden, _site.Get(Forum + page, reader).StatusCode);
                }
            }
            // A member who did not start the topic gets no edit link, and the edit, new forum and
            // management pages answer 403.
            Assert.DoesNotContain("EditTopic.aspx", _site.Html(Forum + "Posts.aspx?t=" + topic, member));
            foreach (var page in new[] { "EditTopic.aspx?t=" + topic, "NewForum.aspx", "ManagementCenter.aspx" })
            {
                Assert.Equal(HttpStatusCode.Forbidden, _site.Get(Forum + page, member).StatusCode);
            }
            // A member's direct post to NewForum.aspx is refused, and no forum is stored.
            Assert.Equal(HttpStatusCode.Forbidden, _site.Post(Forum + "NewForum.aspx", new Dictionary<string, string> { { "categoryName", "ForumTest X" }, { "threadName", "ForumTest X" } }, member).StatusCode);
            Assert.Null(_site.Sql("SELECT id FROM forum_forums WHERE name = 'ForumTest X'"));
        }
    }
}
