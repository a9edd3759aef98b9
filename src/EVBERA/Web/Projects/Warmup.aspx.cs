/*
 * Declares a page class derived from BasePage whose only own member is a protected HtmlForm field.
 */
using System.Web;
using EVBERA.Projects.Core.Domain.Reports;
using EVBERA.Web.Projects.Classes;
using EVBERA.Web.Projects.Classes.Log;

namespace EVBERA.Web.Projects
{
    public class Warmup : EVBERA.Web.Core.BasePage
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
