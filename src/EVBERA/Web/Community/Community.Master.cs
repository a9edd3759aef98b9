using System.Web;

namespace EVBERA.Web.Community
{
    /// <summary>
    /// The fields below bind by ID to controls in the master markup. The ContentPlaceHolder IDs
    /// must match the Content controls of the pages that use this master.
    /// </summary>
    public class CommunityMasterPage : System.Web.UI.MasterPage
    {
        protected System.Web.UI.WebControls.ContentPlaceHolder CommunityPageHeader;

        protected System.Web.UI.WebControls.PlaceHolder CommunityCreateButtonContent;

        protected System.Web.UI.WebControls.PlaceHolder _sideNavigation;

        protected System.Web.UI.WebControls.ContentPlaceHolder CommunitySidePanel;

        protected System.Web.UI.WebControls.ContentPlaceHolder CommunityTitleContent;

        protected System.Web.UI.WebControls.ContentPlaceHolder CommunityPageContent;

        protected System.Web.UI.WebControls.ContentPlaceHolder CommunityPagingContent;
    }
}
