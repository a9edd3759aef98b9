/*
 * An empty BasePage subclass, so every behavior it has is inherited.
 */
using EVBERA.Core;
using EVBERA.Web.Projects.Classes;
using EVBERA.Web.Studio.Controls.Common;
using EVBERA.Web.Studio.PublicResources;

namespace EVBERA.Web.CRM
{
	public class MailViewer : BasePage
	{
	}
}
