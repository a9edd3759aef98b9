/*
 * Builds the calendar user control's markup in code. When the framework initializes the control,
 * the tree is filled in document order: two nested user controls, blocks of literal HTML, two
 * placeholders and a Container. The placeholders and the Container are stored in inherited fields
 * so the base class can reach them.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using EVBERA.Web.Calendar.UserControls;
using EVBERA.Web.Studio.Controls.Common;

namespace ASP
{
    public class addons_calendar_usercontrols_calendarcontrol_ascx : CalendarControl
    {
        public addons_calendar_usercontrols_calendarcontrol_ascx()
        {
            // The app-relative path anchors this control at its markup location, which relative
            // URLs inside it resolve against.
            AppRelativeVirtualPath = "~/addons/calendar/UserControls/CalendarControl.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            IParserAccessor parser = this;

            var resources = new addons_calendar_usercontrols_calendarresources_ascx();
            // Each nested control is initialized against the hosting page before it is added, so
            // it joins that page's lifecycle.
            resources.InitializeAsUserControl(Page);
            parser.AddParsedSubObject(resources);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));

            var templates = new addons_calendar_usercontrols_calendartemplates_ascx();
            templates.InitializeAsUserControl(Page);
            parser.AddParsedSubObject(templates);
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));

            // Children render in the order they are added, so each placeholder lands between its
            // surrounding literal HTML blocks.
            _sharingContainer = new PlaceHolder { ID = "_sharingContainer" };
            parser.AddParsedSubObject(_sharingContainer);
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<div id=\"evbera_calendar\"></div>\r\n<div id=\"evbera_event\" style=\"display: none;\"></div>\r\n\r\n<div id=\"popupDocumentUploader\">\r\n    "));

            _phDocUploader = new PlaceHolder { ID = "_phDocUploader" };
            parser.AddParsedSubObject(_phDocUploader);
            parser.AddParsedSubObject(new LiteralControl("\r\n</div>\r\n\r\n<div id=\"commonPopup\" class=\"hidden\" style=\"display: none;\">\r\n    "));

            _commonPopup = new Container();
            _commonPopup.ID = "_commonPopup";
            parser.AddParsedSubObject(_commonPopup);
            parser.AddParsedSubObject(new LiteralControl("\r\n</div>"));
        }
    }
}
