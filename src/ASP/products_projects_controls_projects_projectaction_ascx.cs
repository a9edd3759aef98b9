/*
 * Builds the project action control as a single empty div with the ID projectActionPage; any
 * content or behavior comes from the base class.
 */
namespace ASP {
    
    
    public class products_projects_controls_projects_projectaction_ascx : EVBERA.Web.Projects.Controls.Projects.ProjectAction {
        
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public products_projects_controls_projects_projectaction_ascx() {
            this.AppRelativeVirtualPath = "~/Products/Projects/Controls/Projects/ProjectAction.ascx";
            if ((ASP.products_projects_controls_projects_projectaction_ascx.@__initialized == false)) {
                ASP.products_projects_controls_projects_projectaction_ascx.@__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.products_projects_controls_projects_projectaction_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // One literal holds the whole output, so the control has no server-side child
            // controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<div id=\"projectActionPage\">\r\n</div>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization first, then the single-literal tree.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
