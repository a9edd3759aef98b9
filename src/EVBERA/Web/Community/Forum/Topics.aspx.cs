/*
 * Lists one page of topics for the forum given by the f query value, after a not-found check. The
 * new-topic link for non-outsiders goes above the list, and Navigator sizes the page from
 * thread.TopicCount before GetTopics fetches that slice.
 */
using System;
using EVBERA.Web.Community.Modules.Forum.Resources;
using EVBERA.Web.Community.Product;
using System.Web.UI.WebControls;

namespace EVBERA.Web.Community.Forum
{
    public class Topics : ForumPage
    {
        protected Literal SubscribeLinkBlock;
        protected PlaceHolder topicsHolder;
        protected PlaceHolder PagingHolder;

        protected void Page_Load(object sender, EventArgs e)
        {
            var thread = ForumDataProvider.GetThread(QueryID("f"));
            if (thread == null)
            {
                topicsHolder.Controls.Add(Message(ForumResource.ForumNotFoundMessage));
                return;
            }
            ForumTitle = thread.Title;
            // Set from administrator status before TopicList is called.
            EnableDelete = CommunitySecurity.IsAdministrator();
            if (!CommunitySecurity.IsOutsider()) AddField(topicsHolder, Link("NewPost.aspx?f=" + thread.ID, ForumResource.NewTopicLink), null);
            var navigator = Navigator(PagingHolder, thread.TopicCount);
            topicsHolder.Controls.Add(TopicList(ForumDataProvider.GetTopics(thread.ID, navigator.Offset, navigator.EntryCountOnPage)));
        }
    }
}
