using System.Web;

namespace ASP {
    /// <summary>
    /// addons_calendar_usercontrols_calendarresources_ascx class: registers the calendar's
    /// styles and scripts on the page.
    /// </summary>
    public class addons_calendar_usercontrols_calendarresources_ascx : System.Web.UI.UserControl {

        public addons_calendar_usercontrols_calendarresources_ascx() {
            AppRelativeVirtualPath = "~/addons/calendar/UserControls/CalendarResources.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            Page.RegisterStyle("~/addons/calendar/app_themes/default/calendar.css")
                .RegisterBodyScripts("~/addons/calendar/js/calendar.js", "~/addons/calendar/js/calendar_controller.js");
        }
    }
}
