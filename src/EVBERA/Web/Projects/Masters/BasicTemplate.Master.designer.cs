namespace EVBERA.Web.Projects.Masters
{
    public partial class BasicTemplate
    {
        protected System.Web.UI.WebControls.ContentPlaceHolder BTHeaderContent;

        protected System.Web.UI.WebControls.PlaceHolder createButtonPanel;

        protected System.Web.UI.WebControls.PlaceHolder projectsNavigationPanel;

        protected System.Web.UI.WebControls.ContentPlaceHolder AdditionalColumns;

        protected System.Web.UI.WebControls.ContentPlaceHolder FilterContent;

        protected System.Web.UI.WebControls.ContentPlaceHolder commonHolder;

        protected System.Web.UI.WebControls.PlaceHolder _projectNavigatePanel;

        protected System.Web.UI.WebControls.ContentPlaceHolder BTPageContent;

        protected System.Web.UI.WebControls.PlaceHolder _commonPopupHolder;
    }
}
