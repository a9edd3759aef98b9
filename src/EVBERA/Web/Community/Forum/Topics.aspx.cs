using System.Web.UI.WebControls;

namespace EVBERA.Web.Community.Forum
{
    public class Topics : ForumPage
    {
        /// <summary>
        /// Field name must match the markup ID, or it stays null; outsiders still have this
        /// control, just unrendered.
        /// </summary>
        protected Literal SubscribeLinkBlock;
        protected PlaceHolder topicsHolder;
        protected PlaceHolder PagingHolder;
    }
}
