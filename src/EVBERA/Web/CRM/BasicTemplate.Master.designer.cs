namespace EVBERA.Web.CRM
{
    public partial class BasicTemplate
    {
        protected System.Web.UI.WebControls.PlaceHolder CreateButton;

        protected System.Web.UI.WebControls.PlaceHolder SideNavigation;

        protected System.Web.UI.WebControls.ContentPlaceHolder BTSidePanel;

        protected System.Web.UI.WebControls.ContentPlaceHolder AdditionalColumns;

        protected System.Web.UI.WebControls.ContentPlaceHolder TitleContent;

        protected EVBERA.Web.Studio.Controls.Common.Container HeaderContainer;

        protected System.Web.UI.WebControls.ContentPlaceHolder FilterContent;

        protected System.Web.UI.WebControls.ContentPlaceHolder BTPageContent;

        protected EVBERA.Web.Studio.Controls.Common.Container PageContainer;

        protected System.Web.UI.WebControls.ContentPlaceHolder PagingContent;
    }
}
