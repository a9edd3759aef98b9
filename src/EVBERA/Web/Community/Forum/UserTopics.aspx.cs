/*
 * Lists one page of topics by the user in the uid query value, paging over GetUserTopicCount.
 */
using System;
using System.Web.UI.WebControls;

namespace EVBERA.Web.Community.Forum
{
    public class UserTopics : ForumPage
    {
        protected PlaceHolder topicListHolder;
        protected PlaceHolder bottomPageNavigatorHolder;

        protected void Page_Load(object sender, EventArgs e)
        {
            Guid userID;
            // A missing or malformed uid leaves userID at its default value, and the queries still
            // run with it.
            Guid.TryParse(Request["uid"], out userID);
            var navigator = Navigator(bottomPageNavigatorHolder, ForumDataProvider.GetUserTopicCount(userID));
            topicListHolder.Controls.Add(TopicList(ForumDataProvider.GetUserTopics(userID, navigator.Offset, navigator.EntryCountOnPage)));
        }
    }
}
