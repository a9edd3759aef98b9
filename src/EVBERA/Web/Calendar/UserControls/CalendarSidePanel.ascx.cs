/*
 * Declares a user control class with no members, adding nothing beyond UserControl.
 */
using System.Web;

namespace EVBERA.Web.Calendar.UserControls
{
    public class CalendarSidePanel : System.Web.UI.UserControl
    {
    }
}
