/*
 * A BasePage subclass exposing two PlaceHolder fields and no logic.
 */
using EVBERA.Web.Studio.PublicResources;

using System.Web.UI.WebControls;

namespace EVBERA.Web.CRM
{
	public class Invoices : BasePage
	{
		protected PlaceHolder loaderHolder;
		protected PlaceHolder CommonContainerHolder;
	}
}
