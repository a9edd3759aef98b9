/*
 * Shows one page of posts for the topic in the t query value. Page_Load resolves the topic and its
 * parent forum for the page heading, and Navigator gives the offset and page size from
 * topic.PostCount. That slice is rendered as one HTML literal, and reply and edit links are then
 * added depending on the viewer.
 */
using System;
using System.Text;
using System.Web;
using EVBERA.Web.Community.Modules.Forum.Resources;
using EVBERA.Web.Community.Product;
using System.Web.UI.WebControls;

namespace EVBERA.Web.Community.Forum
{
    public class Posts : ForumPage
    {
        protected Literal SubscribeLinkBlock;
        protected Literal menuToggle;
        protected PlaceHolder postListHolder;
        protected PlaceHolder PagingHolder;

        protected void Page_Load(object sender, EventArgs e)
        {
            var topic = ForumDataProvider.GetTopic(QueryID("t"));
            if (topic == null)
            {
                postListHolder.Controls.Add(Message(ForumResource.TopicNotFoundMessage));
                return;
            }
            var thread = ForumDataProvider.GetThread(topic.ThreadID);
            ForumPageTitle = topic.Title;
            ForumPageParentIn = ForumResource.InForum;
            // The breadcrumb points back to this topic's forum list.
            ForumPageParentURL = "Topics.aspx?f=" + thread.ID;
            ForumPageParentTitle = thread.Title;
            var navigator = Navigator(PagingHolder, topic.PostCount);
            var html = new StringBuilder();
            foreach (var post in ForumDataProvider.GetPosts(topic.ID, navigator.Offset, navigator.EntryCountOnPage))
            {
                // Text is HTML-encoded before newlines become <br />, so user markup shows
                // literally while the inserted breaks still render; "g" gives short date plus
                // short time.
                html.AppendFormat("<div class=\"forum-post\"><div class=\"describe-text\">{0} {1}</div><div>{2}</div></div>",
                    UserLink(post.AuthorID), post.CreateDate.ToString("g"), HttpUtility.HtmlEncode(post.Text).Replace("\n", "<br />"));
            }
            postListHolder.Controls.Add(new Literal { Text = html.ToString() });
            if (!CommunitySecurity.IsOutsider()) AddField(postListHolder, Link("NewPost.aspx?t=" + topic.ID, ForumResource.ReplyLink), null);
            if (CanEdit(topic)) AddField(postListHolder, Link("EditTopic.aspx?t=" + topic.ID, ForumResource.EditTopicLink), null);
        }
    }
}
