using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EVBERA.Core;
using EVBERA.Web.Community.Modules.Forum.Resources;
using EVBERA.Web.Community.Product;
using EVBERA.Web.Core;
using EVBERA.Web.Studio.Controls.Common;
using EVBERA.Web.UserControls.Forum.Common;

namespace EVBERA.Web.Community.Forum
{
    /// <summary>What the forum pages have in common; their markup reads these members.</summary>
    public class ForumPage : BasePage
    {
        protected string ForumPageTitle { get; set; }

        protected string ForumPageParentIn { get; set; }

        protected string ForumPageParentURL { get; set; }

        protected string ForumPageParentTitle { get; set; }

        protected string ForumTitle { get; set; }

        protected bool EnableDelete { get; set; }

        #region Helpers

        protected static PageNavigator Navigator(PlaceHolder holder, int count)
        {
            var navigator = new PageNavigator { EntryCount = count };
            holder.Controls.Add(navigator);
            return navigator;
        }

        protected int QueryID(string name)
        {
            int id;
            int.TryParse(Request[name], out id);
            return id;
        }

        /// <summary>Answers 403 and ends the response; the caller returns after it.</summary>
        protected void Refuse()
        {
            Response.StatusCode = 403;
            Response.ContentType = "text/plain";
            Response.Write(ForumResource.AccessDeniedMessage);
            Response.End();
        }

        protected static bool CanEdit(Topic topic)
        {
            return CommunitySecurity.IsAdministrator() || topic.AuthorID == SecurityContext.CurrentAccount.ID;
        }

        protected static Control Message(string text)
        {
            return new Literal { Text = "<div class=\"infoPanel\">" + HttpUtility.HtmlEncode(text) + "</div>" };
        }

        protected static string ErrorMessage(string text)
        {
            return "<div class=\"infoPanel alert\">" + HttpUtility.HtmlEncode(text) + "</div>";
        }

        protected static Control Link(string url, string text)
        {
            return new HyperLink { NavigateUrl = url, Text = HttpUtility.HtmlEncode(text), CssClass = "link underline" };
        }

        /// <summary>Adds a control to the form in its own block, under its label when it has one.</summary>
        protected static void AddField(Control holder, Control control, string label)
        {
            var block = new Panel { CssClass = "headerPanel-splitter", Visible = control.Visible };
            if (label != null) block.Controls.Add(new Literal { Text = "<div class=\"headerPanelSmall\"><b>" + HttpUtility.HtmlEncode(label) + ":</b></div>" });
            block.Controls.Add(control);
            holder.Controls.Add(block);
        }

        protected static string UserLink(Guid userID)
        {
            return string.Format("<a class=\"link\" href=\"UserTopics.aspx?uid={0}\">{1}</a>", userID,
                HttpUtility.HtmlEncode(CoreContext.UserManager.GetUsers(userID).DisplayName));
        }

        private static string RecentPost(Post post)
        {
            return post == null ? "" : post.CreateDate.ToString("g") + "<br />" + UserLink(post.AuthorID);
        }

        protected static Control TopicList(List<Topic> topics)
        {
            if (topics.Count == 0) return Message(ForumResource.NoTopicsMessage);
            var html = new StringBuilder("<table class=\"forum-topics\" width=\"100%\" cellpadding=\"5\" cellspacing=\"0\"><tr>");
            foreach (var column in new[] { ForumResource.TopicTitle, ForumResource.Author, ForumResource.PostCount, ForumResource.RecentUpdate })
            {
                html.AppendFormat("<th align=\"left\">{0}</th>", HttpUtility.HtmlEncode(column));
            }
            html.Append("</tr>");
            foreach (var topic in topics)
            {
                html.AppendFormat("<tr><td><a class=\"link bold\" href=\"Posts.aspx?t={0}\">{1}</a></td><td>{2}</td><td>{3}</td><td>{4}</td></tr>",
                    topic.ID, HttpUtility.HtmlEncode(topic.Title), UserLink(topic.AuthorID), topic.PostCount, RecentPost(topic.RecentPost));
            }
            return new Literal { Text = html.Append("</table>").ToString() };
        }

        /// <summary>Each category with its forums, in the columns of the forum list's header (with that header when asked).</summary>
        protected static Control ForumList(bool withHeader)
        {
            var threads = ForumDataProvider.GetThreads();
            if (threads.Count == 0) return Message(ForumResource.NoForumsMessage);
            var html = new StringBuilder();
            if (withHeader)
            {
                html.AppendFormat("<table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\"><tr><th align=\"left\">{0}</th><th style=\"width: 100px;\">{1}</th>" +
                    "<th style=\"width: 100px;\">{2}</th><th align=\"left\" style=\"width: 180px;\">{3}</th></tr></table>",
                    ForumResource.Thread, ForumResource.TopicCount, ForumResource.PostCount, ForumResource.RecentUpdate);
            }
            foreach (var category in ForumDataProvider.GetCategories())
            {
                html.AppendFormat("<div class=\"forum_categoryHeader\"><b>{0}</b> <span class=\"describe-text\">{1}</span></div>",
                    HttpUtility.HtmlEncode(category.Title), HttpUtility.HtmlEncode(category.Description));
                html.Append("<table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">");
                foreach (var thread in threads.Where(t => t.CategoryID == category.ID))
                {
                    html.AppendFormat("<tr><td style=\"padding-left: 5px;\"><a class=\"link bold\" href=\"Topics.aspx?f={0}\">{1}</a><div class=\"describe-text\">{2}</div></td>" +
                        "<td style=\"width: 100px;\" align=\"center\">{3}</td><td style=\"width: 100px;\" align=\"center\">{4}</td><td style=\"width: 180px;\">{5}</td></tr>",
                        thread.ID, HttpUtility.HtmlEncode(thread.Title), HttpUtility.HtmlEncode(thread.Description), thread.TopicCount, thread.PostCount, RecentPost(thread.RecentPost));
                }
                html.Append("</table>");
            }
            return new Literal { Text = html.ToString() };
        }

        #endregion
    }

    /// <summary>Code-behind of ~/Products/Community/Modules/Forum/Forum.Master.</summary>
    public class ForumMasterPage : MasterPage
    {
        protected ForumScriptProvider _scriptProvider;
        protected ContentPlaceHolder ForumPageHeader;
        protected ContentPlaceHolder ForumTitleContent;
        protected PlaceHolder _forumMakerHolder;
        protected ContentPlaceHolder ForumPageContent;
        protected Container ForumContainer;
        protected ContentPlaceHolder ForumPagingContent;
    }

    public class ManagementCenter : ForumPage
    {
        protected PlaceHolder controlPanel;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!CommunitySecurity.IsAdministrator())
            {
                Refuse();
                return;
            }
            AddField(controlPanel, Link("NewForum.aspx", ForumResource.AddThreadCategoryTitle), null);
            controlPanel.Controls.Add(ForumList(true));
        }
    }

    public class Default : ForumPage
    {
        protected PlaceHolder _headerHolder;
        protected PlaceHolder forumListHolder;

        protected void Page_Load(object sender, EventArgs e)
        {
            forumListHolder.Controls.Add(ForumList(false));
        }
    }

    /// <summary>Starts a topic in the forum ?f=ID, or replies to the topic ?t=ID; members only.</summary>
    public class NewPost : ForumPage
    {
        protected string PageTitle
        {
            get { return Request["t"] == null ? ForumResource.NewTopicPageTitle : ForumResource.NewPostPageTitle; }
        }

        protected PlaceHolder _newPostHolder;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (CommunitySecurity.IsOutsider())
            {
                Refuse();
                return;
            }
            var topic = ForumDataProvider.GetTopic(QueryID("t"));
            var thread = Request["t"] == null ? ForumDataProvider.GetThread(QueryID("f")) : null;
            if (topic == null && thread == null)
            {
                _newPostHolder.Controls.Add(Message(Request["t"] == null ? ForumResource.ForumNotFoundMessage : ForumResource.TopicNotFoundMessage));
                return;
            }
            var message = new Literal();
            var title = new TextBox { ID = "title", CssClass = "textEdit", Visible = topic == null };
            var text = new TextBox { ID = "text", TextMode = TextBoxMode.MultiLine, Rows = 8, CssClass = "textEdit" };
            var post = new Button { ID = "postButton", Text = ForumResource.PostButton, CssClass = "button blue" };
            post.Click += delegate
            {
                var body = text.Text.Trim();
                if (body.Length == 0 || topic == null && title.Text.Trim().Length == 0)
                {
                    message.Text = ErrorMessage(body.Length == 0 ? ForumResource.ErrorEmptyText : ForumResource.ErrorEmptyTitle);
                    return;
                }
                var author = SecurityContext.CurrentAccount.ID;
                var topicID = topic == null ? ForumDataProvider.CreateTopic(thread.ID, title.Text.Trim(), body, author) : topic.ID;
                if (topic != null) ForumDataProvider.CreatePost(topicID, body, author);
                Response.Redirect("Posts.aspx?t=" + topicID);
            };
            _newPostHolder.Controls.Add(message);
            AddField(_newPostHolder, title, ForumResource.TitleLabel);
            AddField(_newPostHolder, text, ForumResource.TextLabel);
            AddField(_newPostHolder, post, null);
        }
    }

    /// <summary>
    /// Creates a forum, in a new category or an existing one; administrators only. The forum
    /// script posts the form's values (categoryID, categoryName, categoryDescription, threadName,
    /// threadDescription) to this page, which answers with nothing or, with status 400, the reason.
    /// </summary>
    public class NewForum : ForumPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!CommunitySecurity.IsAdministrator())
            {
                Refuse();
                return;
            }
            if (Request.Form["threadName"] == null) return;
            var error = Save();
            if (error != null)
            {
                Response.StatusCode = 400;
                Response.ContentType = "text/plain";
                Response.Write(error);
            }
            Response.End();
        }

        private string Save()
        {
            var threadName = Request.Form["threadName"].Trim();
            var categoryName = (Request.Form["categoryName"] ?? "").Trim();
            var categoryID = QueryID("categoryID");
            if (threadName.Length == 0) return ForumResource.ErrorEmptyThreadName;
            if (categoryName.Length == 0 && ForumDataProvider.GetCategories().All(c => c.ID != categoryID)) return ForumResource.ErrorEmptyCategoryName;
            if (categoryName.Length > 0) categoryID = ForumDataProvider.CreateCategory(categoryName, Request.Form["categoryDescription"] ?? "");
            ForumDataProvider.CreateThread(categoryID, threadName, Request.Form["threadDescription"] ?? "");
            return null;
        }

        /// <summary>A list of the existing categories to put the forum in; empty when there are none.</summary>
        protected string GetCategoryList()
        {
            var categories = ForumDataProvider.GetCategories();
            if (categories.Count == 0) return "";
            var html = new StringBuilder("<div class=\"headerPanelSmall\"><b>" + HttpUtility.HtmlEncode(ForumResource.ExistingCategory) + ":</b></div>");
            html.Append("<select id=\"forum_fmCategoryID\" class=\"comboBox\">");
            foreach (var category in categories)
            {
                html.AppendFormat("<option value=\"{0}\">{1}</option>", category.ID, HttpUtility.HtmlEncode(category.Title));
            }
            return html.Append("</select>").ToString();
        }
    }
}
