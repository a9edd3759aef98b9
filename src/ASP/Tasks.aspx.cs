/*
 * Serves the page at "~/Products/Projects/Tasks.aspx" on top of EVBERA.Web.Projects.Tasks. The
 * first instance caches ten dependency paths in a static field. FrameworkInitialize builds a
 * minimal tree, attaches those paths and disables request validation. The tree only sets an
 * application-rooted master path and the view-state and event-validation flags. It has no content
 * templates, so the master and the base class supply the output.
 */
using System.Web.Profile;
using EVBERA.Web.Projects.Masters;

namespace ASP
{
    public class products_projects_tasks_aspx : EVBERA.Web.Projects.Tasks, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
		public products_projects_tasks_aspx()
        {
			base.AppRelativeVirtualPath = "~/Products/Projects/Tasks.aspx";
			// The static flag limits building the dependency list to the first instance.
			if ((global::ASP.products_projects_tasks_aspx.__initialized == false))
            {
				// The ten assignments below must match this array length.
				string[] fileDependencies = new string[10];
				fileDependencies[0] = "~/Masters/BaseTemplate.master";
				fileDependencies[1] = "~/Masters/BodyScripts.ascx";
				fileDependencies[2] = "~/Masters/HeadStyles.ascx";
				fileDependencies[3] = "~/Masters/CommonStyles.ascx";
				fileDependencies[4] = "~/Masters/FirstScripts.ascx";
				fileDependencies[5] = "~/Products/Projects/Masters/BasicTemplate.Master";
				fileDependencies[6] = "~/Masters/HeadScripts.ascx";
				fileDependencies[7] = "~/Products/Projects/Tasks.aspx";
				fileDependencies[8] = "~/Masters/ThemeStyles.ascx";
				fileDependencies[9] = "~/Masters/CommonBodyScripts.ascx";
				global::ASP.products_projects_tasks_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
				global::ASP.products_projects_tasks_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
			get
            {
				return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
		}

        /// <summary>
        /// The cast throws unless the application instance is a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
			get
            {
				return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
		}

        /// <summary>
        /// Returns the base Master typed as BasicTemplate.
        /// </summary>
        public global::EVBERA.Web.Projects.Masters.BasicTemplate Master
        {
			get
            {
				return base.Master;
            }
		}

        [global::System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(global::ASP.products_projects_tasks_aspx __ctrl)
        {

#line 2 "..\..\Products\Projects\Tasks.aspx"
            // Resolved from the application root. It names the file at dependency index 5.
            __ctrl.MasterPageFile = "~/Products/Projects/Masters/BasicTemplate.Master";

#line default
#line hidden

#line 2 "..\..\Products\Projects\Tasks.aspx"
            __ctrl.EnableViewStateMac = true;

#line default
#line hidden

#line 2 "..\..\Products\Projects\Tasks.aspx"
            __ctrl.EnableEventValidation = true;

#line default
#line hidden
            // The tree ends here, with no templates or literals added.
            this.InitializeCulture();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // The base setup must run before the tree is built and the dependencies are attached.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.products_projects_tasks_aspx.__fileDependencies);
            // Request validation is disabled for this page.
            this.ValidateRequestMode = global::System.Web.UI.ValidateRequestMode.Disabled;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Returns a fixed constant, the same one several sibling pages use.
            return 5381;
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
