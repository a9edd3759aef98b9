/*
 * Declares the placeholder controls of the people section's base master page as protected fields,
 * for pages and markup to fill; no logic of its own runs here.
 */
using System.Web;

namespace EVBERA.Web.People.Masters
{
    public partial class PeopleBaseTemplate : System.Web.UI.MasterPage
    {
        protected System.Web.UI.WebControls.PlaceHolder CreateButtonContent;

        protected System.Web.UI.WebControls.PlaceHolder SidePanel;

        protected System.Web.UI.WebControls.PlaceHolder ControlHolder;

        protected System.Web.UI.WebControls.ContentPlaceHolder TitleContent;

        protected System.Web.UI.WebControls.ContentPlaceHolder FilterContent;

        protected System.Web.UI.WebControls.ContentPlaceHolder PeoplePageContent;

        protected System.Web.UI.WebControls.ContentPlaceHolder PagingContent;
    }
}
