namespace ASP {
    /// <summary>
    /// addons_calendar_usercontrols_calendarresources_ascx class.
    /// </summary>
    public class addons_calendar_usercontrols_calendarresources_ascx : System.Web.UI.UserControl {

        public addons_calendar_usercontrols_calendarresources_ascx() {
            AppRelativeVirtualPath = "~/addons/calendar/UserControls/CalendarResources.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
        }
    }
}
