using System.Web.UI.WebControls;

namespace EVBERA.Web.Community.Forum
{
    public class EditTopic : ForumPage
    {
        /// <summary>
        /// Must share the name of the markup's placeholder ID, or this field stays null.
        /// </summary>
        protected PlaceHolder topicEditorHolder;
    }
}
