/*
 * Serves the page at "~/Products/Projects/Default.aspx" on top of EVBERA.Web.Projects.Dashboard,
 * which supplies its behaviour. The first instance builds a static list of ten dependency paths:
 * the page, its master pages and shared .ascx controls. Every later instance reuses that list, and
 * FrameworkInitialize attaches it after the control tree is built. The tree links the page to a
 * master page and switches on view-state MAC and event validation. It also fills the
 * "BTPageContent" placeholder with a template whose only output is a line break. Request
 * validation is turned off as the last step of initialization.
 */
using System.Web.Profile;
using System.Web.UI;
using EVBERA.Web.Projects.Masters;

namespace ASP
{
    public class products_projects_default_aspx : EVBERA.Web.Projects.Dashboard, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        public products_projects_default_aspx()
        {
            base.AppRelativeVirtualPath = "~/Products/Projects/Default.aspx";
            // The static flag means only the first constructed instance builds the dependency
            // array. Later instances skip this block and read the stored __fileDependencies.
            if ((global::ASP.products_projects_default_aspx.__initialized == false))
            {
                // The array size must equal the number of paths assigned below. Here that is ten
                // entries, indexes 0 to 9; adding a path means growing the array.
                string[] fileDependencies = new string[10];
                fileDependencies[0] = "~/Masters/BaseTemplate.master";
                fileDependencies[1] = "~/Masters/BodyScripts.ascx";
                fileDependencies[2] = "~/Masters/HeadStyles.ascx";
                fileDependencies[3] = "~/Masters/CommonStyles.ascx";
                fileDependencies[4] = "~/Products/Projects/Default.aspx";
                fileDependencies[5] = "~/Masters/FirstScripts.ascx";
                fileDependencies[6] = "~/Products/Projects/Masters/BasicTemplate.Master";
                fileDependencies[7] = "~/Masters/HeadScripts.ascx";
                fileDependencies[8] = "~/Masters/ThemeStyles.ascx";
                fileDependencies[9] = "~/Masters/CommonBodyScripts.ascx";
                // The wrapped result is stored in a static field, so one dependency object is
                // shared by every instance of this page class.
                global::ASP.products_projects_default_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.products_projects_default_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the context's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// The cast fails with InvalidCastException unless the running application object is a
        /// global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Re-declares Master with the BasicTemplate type for typed access. It returns exactly what
        /// the base Master returns.
        /// </summary>
        public global::EVBERA.Web.Projects.Masters.BasicTemplate Master
        {
            get
            {
                return base.Master;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlPageContent(global::System.Web.UI.Control __ctrl)
        {
            // The master calls this when it instantiates the "BTPageContent" template. The
            // container it passes receives one line-break literal and nothing else.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(global::ASP.products_projects_default_aspx __ctrl)
        {

#line 2 "..\..\Products\Projects\Default.aspx"
            // This path is relative, so it resolves against the page's folder,
            // ~/Products/Projects/. It therefore names the same master listed at index 6 of the
            // dependencies.
            __ctrl.MasterPageFile = "Masters/BasicTemplate.Master";

#line default
#line hidden

#line 2 "..\..\Products\Projects\Default.aspx"
            __ctrl.EnableViewStateMac = true;

#line default
#line hidden

#line 2 "..\..\Products\Projects\Default.aspx"
            __ctrl.EnableEventValidation = true;

#line default
#line hidden
            // Culture is set up before any content template is registered.
            this.InitializeCulture();
            // Maps the placeholder name "BTPageContent" to a builder that runs
            // __BuildControlPageContent when the master fills that placeholder.
            this.AddContentTemplate("BTPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlPageContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The only text added directly to the page is whitespace. Everything visible comes
            // through the master and the registered template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // The base setup runs first, then the control tree is built, then the shared
            // dependencies are added.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.products_projects_default_aspx.__fileDependencies);
            // Request validation is disabled for this page after the tree is in place.
            this.ValidateRequestMode = global::System.Web.UI.ValidateRequestMode.Disabled;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Returns a fixed constant for this page type. It is not computed at runtime.
            return -1005266328;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
        private static bool __initialized;

        private static object __fileDependencies;
    }
}
