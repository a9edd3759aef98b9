using System.Web.UI.WebControls;

namespace EVBERA.Web.Community.Forum
{
    public class UserTopics : ForumPage
    {
        /// <summary>
        /// Field names must equal the markup IDs, otherwise these stay null.
        /// </summary>
        protected PlaceHolder topicListHolder;
        protected PlaceHolder bottomPageNavigatorHolder;
    }
}
