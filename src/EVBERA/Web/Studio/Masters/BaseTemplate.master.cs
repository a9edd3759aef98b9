using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace EVBERA.Web.Studio.Masters
{
    /// <summary>
    /// Outer layout of every product page. It renders the styles and scripts the page and its
    /// controls registered, and the side panel region when the page fills or registers it.
    /// </summary>
    public class BaseTemplate : MasterPage
    {
        private const string SidePanelKey = "studio.side-panel";

        protected Literal StylesHolder;
        protected Literal ScriptsHolder;
        protected PlaceHolder SidePanelHolder;
        protected ContentPlaceHolder SidePanel;

        /// <summary>Records for the page whether the side panel region shows.</summary>
        public static void RegisterSidePanel(Page page, bool show)
        {
            page.Items[SidePanelKey] = show;
        }

        private static void RegisterCachedResources(Page page, Control control)
        {
            foreach (CachedResourceAttribute resource in control.GetType().GetCustomAttributes(typeof(CachedResourceAttribute), true))
            {
                page.RegisterBodyScripts(resource.Path);
            }
            foreach (Control child in control.Controls)
            {
                RegisterCachedResources(page, child);
            }
        }

        private string Tags(string key, string format)
        {
            return string.Concat(Page.Registered(key).Select(path => string.Format(format, HttpUtility.HtmlAttributeEncode(ResolveUrl(path)))));
        }

        protected override void Render(HtmlTextWriter writer)
        {
            RegisterCachedResources(Page, Page);
            SidePanelHolder.Visible = Equals(Page.Items[SidePanelKey], true) || SidePanel.Controls.Count > 0;
            StylesHolder.Text = Tags(PageExtensions.StylesKey, "<link type=\"text/css\" rel=\"stylesheet\" href=\"{0}\" />\n");
            ScriptsHolder.Text = Tags(PageExtensions.ScriptsKey, "<script type=\"text/javascript\" src=\"{0}\"></script>\n")
                + string.Concat(Page.Registered(PageExtensions.InlineScriptsKey).Select(script => "<script type=\"text/javascript\">" + script + "</script>\n"));
            base.Render(writer);
        }
    }
}
