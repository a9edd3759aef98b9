using System.Web.UI.WebControls;

namespace EVBERA.Web.Community.Forum
{
    public class Posts : ForumPage
    {
        protected Literal SubscribeLinkBlock;
        /// <summary>
        /// Built for outsiders too; the markup only skips rendering it, so assigning it stays
        /// harmless.
        /// </summary>
        protected Literal menuToggle;
        protected PlaceHolder postListHolder;
        protected PlaceHolder PagingHolder;
    }
}
