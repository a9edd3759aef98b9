/*
 * Serves the page at "~/Products/Projects/ProjectTemplates.aspx" on top of
 * EVBERA.Web.Projects.ProjectTemplates. The first instance caches ten dependency paths statically
 * for all instances. The control tree sets an application-rooted master path and the view-state
 * and event-validation flags. It then registers a "BTPageContent" template. When the master
 * instantiates that template, it gets three children in order: a whitespace literal, a PlaceHolder
 * stored in the _content field, and static markup with an empty table whose id is "listTemplates".
 * FrameworkInitialize attaches the cached dependencies and then disables request validation.
 */
using System.Web.Profile;
using System.Web.UI.WebControls;
using EVBERA.Web.Projects.Masters;

namespace ASP
{
    public class products_projects_projecttemplates_aspx : EVBERA.Web.Projects.ProjectTemplates, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {

        [global::System.Diagnostics.DebuggerNonUserCode]
        public products_projects_projecttemplates_aspx()
        {
            base.AppRelativeVirtualPath = "~/Products/Projects/ProjectTemplates.aspx";
            // The static flag limits construction of the dependency list to the first instance.
            // Later instances read __fileDependencies as it was stored.
            if ((global::ASP.products_projects_projecttemplates_aspx.__initialized == false))
            {
                // Ten slots are filled, indexes 0 to 9. The array length must change with the
                // number of paths.
                string[] fileDependencies = new string[10];
                fileDependencies[0] = "~/Masters/BaseTemplate.master";
                fileDependencies[1] = "~/Products/Projects/ProjectTemplates.aspx";
                fileDependencies[2] = "~/Masters/HeadStyles.ascx";
                fileDependencies[3] = "~/Masters/CommonStyles.ascx";
                fileDependencies[4] = "~/Masters/FirstScripts.ascx";
                fileDependencies[5] = "~/Products/Projects/Masters/BasicTemplate.Master";
                fileDependencies[6] = "~/Masters/BodyScripts.ascx";
                fileDependencies[7] = "~/Masters/HeadScripts.ascx";
                fileDependencies[8] = "~/Masters/ThemeStyles.ascx";
                fileDependencies[9] = "~/Masters/CommonBodyScripts.ascx";
                global::ASP.products_projects_projecttemplates_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.products_projects_projecttemplates_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any profile that is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// The cast requires the application instance to be a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Returns the base Master typed as BasicTemplate, with no extra logic.
        /// </summary>
        public global::EVBERA.Web.Projects.Masters.BasicTemplate Master
        {
            get
            {
                return base.Master;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControl_content()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();

#line 14 "..\..\Products\Projects\ProjectTemplates.aspx"
            // Stores the new placeholder in the _content field, which this class does not declare.
            // Code in the base type can therefore add controls to it after the template is built.
            this._content = @__ctrl;

#line default
#line hidden

#line 14 "..\..\Products\Projects\ProjectTemplates.aspx"
            // Points the placeholder at this page as its template control. This ties it to the
            // page rather than to the master that instantiates the template.
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 14 "..\..\Products\Projects\ProjectTemplates.aspx"
            // The ID "_content" matches the field name. The control can be found by that ID within
            // its naming container.
            @__ctrl.ID = "_content";

#line default
#line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlPageContent(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The children are added in this order: leading whitespace, then the placeholder, then
            // the fixed container markup.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    \r\n"));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl2;
            @__ctrl2 = this.__BuildControl_content();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The table with id "listTemplates" is written with no rows. No server code here fills
            // it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<div class=\"projects-templates-container\">\r\n    <table id=\"listTemplates\">" +
                        "\r\n    </table>\r\n</div>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(global::ASP.products_projects_projecttemplates_aspx __ctrl)
        {

#line 1 "..\..\Products\Projects\ProjectTemplates.aspx"
            // The path starts with "~/", so it resolves from the application root and not from the
            // page's folder.
            __ctrl.MasterPageFile = "~/Products/Projects/Masters/BasicTemplate.Master";

#line default
#line hidden

#line 1 "..\..\Products\Projects\ProjectTemplates.aspx"
            __ctrl.EnableViewStateMac = true;

#line default
#line hidden

#line 1 "..\..\Products\Projects\ProjectTemplates.aspx"
            __ctrl.EnableEventValidation = true;

#line default
#line hidden
            this.InitializeCulture();
            // Registers the "BTPageContent" content. No literal is added directly to the page
            // here, unlike the Default page.
            this.AddContentTemplate("BTPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlPageContent)));
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // The order is: base setup, then building the tree, then attaching the shared
            // dependencies.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.products_projects_projecttemplates_aspx.__fileDependencies);
            // Request validation is disabled for this page.
            this.ValidateRequestMode = global::System.Web.UI.ValidateRequestMode.Disabled;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Returns a fixed constant for this page type.
            return 344060222;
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
