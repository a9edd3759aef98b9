/*
 * Fills the side panel user control with one block of literal HTML: a page-menu wrapper around an
 * empty element with a fixed id.
 */
using System.Web.UI;
using EVBERA.Web.Calendar.UserControls;

namespace ASP
{
    public class addons_calendar_usercontrols_sidepanel_ascx : SidePanel
    {
        public addons_calendar_usercontrols_sidepanel_ascx()
        {
            AppRelativeVirtualPath = "~/addons/calendar/UserControls/SidePanel.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The base initialization runs first, and the literal is the only child this class
            // adds.
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\n\n\n\n<div class=\"page-menu\">\n\n    <div id=\"calendarSidePanelContent\"></div>\n\n</div>"));
        }
    }
}
