using System.Web.UI;
using System.Web.UI.WebControls;
using EVBERA.Web.Studio.Controls.Common;

namespace EVBERA.Web.Calendar.UserControls
{
    /// <summary>Code-behind of ~/addons/calendar/UserControls/SidePanel.ascx.</summary>
    public class SidePanel : UserControl
    {
    }

    /// <summary>Code-behind of ~/addons/calendar/UserControls/CalendarControl.ascx.</summary>
    public class CalendarControl : UserControl
    {
        protected PlaceHolder _sharingContainer;
        protected PlaceHolder _phDocUploader;
        protected Container _commonPopup;
    }
}
