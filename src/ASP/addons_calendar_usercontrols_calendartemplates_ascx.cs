namespace ASP {
    /// <summary>
    /// addons_calendar_usercontrols_calendartemplates_ascx class: the calendar's templates
    /// control, with no server content.
    /// </summary>
    public class addons_calendar_usercontrols_calendartemplates_ascx : System.Web.UI.UserControl {

        public addons_calendar_usercontrols_calendartemplates_ascx() {
            AppRelativeVirtualPath = "~/addons/calendar/UserControls/CalendarTemplates.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
        }
    }
}
