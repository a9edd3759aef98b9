using System;
using System.Web.UI.WebControls;
using EVBERA.Web.Core;

namespace EVBERA.Web.Calendar
{
    /// <summary>
    /// Code-behind of ~/addons/calendar/Default.aspx: the create button, the side panels and the
    /// calendar itself, each a control loaded by its path.
    /// </summary>
    public class Default : BasePage
    {
        protected PlaceHolder CreateButtonContent;
        protected PlaceHolder SidePanelContent;
        protected PlaceHolder CalendarPageContent;

        protected void Page_Load(object sender, EventArgs e)
        {
            CreateButtonContent.Controls.Add(LoadControl("~/addons/calendar/UserControls/ButtonSidePanel.ascx"));
            SidePanelContent.Controls.Add(LoadControl("~/addons/calendar/UserControls/SidePanel.ascx"));
            SidePanelContent.Controls.Add(LoadControl("~/addons/calendar/UserControls/CalendarSidePanel.ascx"));
            CalendarPageContent.Controls.Add(LoadControl("~/addons/calendar/UserControls/CalendarControl.ascx"));
        }
    }
}
