using System.Web.UI;
using System.Web.UI.WebControls;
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
    }

    public class Default : ForumPage
    {
        protected PlaceHolder _headerHolder;
        protected PlaceHolder forumListHolder;
    }

    public class NewPost : ForumPage
    {
        protected string PageTitle
        {
            get { return ""; }
        }

        protected PlaceHolder _newPostHolder;
    }

    public class NewForum : ForumPage
    {
        protected string GetCategoryList()
        {
            return "";
        }
    }
}
