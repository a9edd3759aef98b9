using System.Web.UI.WebControls;
using EVBERA.Web.Core;

namespace EVBERA.Web.Calendar
{
    /// <summary>Code-behind of ~/addons/calendar/Default.aspx.</summary>
    public class Default : BasePage
    {
        protected PlaceHolder CreateButtonContent;
        protected PlaceHolder SidePanelContent;
        protected PlaceHolder CalendarPageContent;
    }
}
