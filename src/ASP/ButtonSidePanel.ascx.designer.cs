namespace ASP {
    /// <summary>
    /// addons_calendar_usercontrols_buttonsidepanel_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class addons_calendar_usercontrols_buttonsidepanel_ascx : EVBERA.Web.Calendar.UserControls.ButtonSidePanel {

        public addons_calendar_usercontrols_buttonsidepanel_ascx() {
            AppRelativeVirtualPath = "~/addons/calendar/UserControls/ButtonSidePanel.ascx";
        }

        private void BuildControlTree(addons_calendar_usercontrols_buttonsidepanel_ascx control) {
            System.Web.UI.IParserAccessor parser = control;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\n\n\n<div class=\"page-menu\">\n\n    <div id=\"calendarSidePanelActions\"></div>\n\n</div>"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            BuildControlTree(this);
        }
    }
}
