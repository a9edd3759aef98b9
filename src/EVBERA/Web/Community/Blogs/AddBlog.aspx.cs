/*
 * A BasePage subclass that only declares protected fields: a container, a header panel, title and
 * tags text boxes, a cancel link button, a preview placeholder and one string.
 */
using System.Web.UI;
using EVBERA.Web.Studio.Controls.Common;
using EVBERA.Web.Studio.Utility;
using EVBERA.Web.Studio.Core.Notify;
using EVBERA.Web.Studio.PublicResources;
using Container = EVBERA.Web.Studio.Controls.Common.Container;
using System.Web.UI.WebControls;
using System.Web;

namespace EVBERA.Web.Community.Blogs
{
	public class AddBlog : BasePage
	{
		/// <summary>
		/// Holds null until something assigns it, since no initial value is given.
		/// </summary>
		protected string _text;

		protected Container mainContainer;
		protected Panel pnlHeader;
		protected TextBox txtTitle;
		protected TextBox txtTags;
		protected LinkButton lbCancel;
		protected PlaceHolder PlaceHolderPreview;
	}
}
