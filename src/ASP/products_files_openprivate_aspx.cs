/*
 * Builds the ~/Products/Files/OpenPrivate.aspx page over EVBERA.Web.Files.OpenPrivate. It uses the
 * BasicTemplate master and fills its BTPageContent region with one empty placeholder,
 * OpenPrivateHolder. No render delegate is set, so the template container renders its children in
 * order: a newline literal, the placeholder, then another newline. The inherited OpenPrivateHolder
 * member gives page code access to the placeholder.
 */
namespace ASP {
    
    
    public class products_files_openprivate_aspx : EVBERA.Web.Files.OpenPrivate, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the shared dependency list has been stored.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list built in the constructor and attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public products_files_openprivate_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Products/Files/OpenPrivate.aspx";
            // Whichever instance runs this while the flag is false fills the ten-entry list, and
            // the flag is set afterwards.
            if ((global::ASP.products_files_openprivate_aspx.@__initialized == false)) {
                dependencies = new string[10];
                dependencies[0] = "~/Masters/BaseTemplate.master";
                dependencies[1] = "~/Masters/BodyScripts.ascx";
                dependencies[2] = "~/Masters/CommonBodyScripts.ascx";
                dependencies[3] = "~/Masters/HeadStyles.ascx";
                dependencies[4] = "~/Masters/CommonStyles.ascx";
                dependencies[5] = "~/Masters/FirstScripts.ascx";
                dependencies[6] = "~/Masters/HeadScripts.ascx";
                dependencies[7] = "~/Masters/ThemeStyles.ascx";
                dependencies[8] = "~/Products/Files/Masters/BasicTemplate.Master";
                dependencies[9] = "~/Products/Files/OpenPrivate.aspx";
                global::ASP.products_files_openprivate_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.products_files_openprivate_aspx.@__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Typed view of the master; the cast throws if the master in use is not a BasicTemplate.
        /// </summary>
        public new EVBERA.Web.Files.Masters.BasicTemplate Master {
            get {
                return ((EVBERA.Web.Files.Masters.BasicTemplate)(base.Master));
            }
        }
        
        /// <summary>
        /// Creates the placeholder with no children, sets TemplateControl to this page and stores
        /// it in OpenPrivateHolder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlOpenPrivateHolder() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.OpenPrivateHolder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "OpenPrivateHolder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the BTPageContent container. The placeholder is its child 1, between two newline
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The newline-only literals add whitespace and no markup of their own.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n    "));
            @__ctrl1 = this.@__BuildControlOpenPrivateHolder();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        /// <summary>
        /// The master file and page settings are set before the content template is registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.products_files_openprivate_aspx @__ctrl) {
            this.MasterPageFile = "~/Products/Files/Masters/BasicTemplate.Master";
            // View state is off, so nothing in this page's tree is carried between requests in
            // view state.
            this.EnableViewState = false;
            this.EnableViewStateMac = true;
            this.EnableEventValidation = true;
            this.InitializeCulture();
            // Filled later into the master's BTPageContent placeholder, which must exist under
            // that ID.
            this.AddContentTemplate("BTPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }
        
        /// <summary>
        /// The base setup runs first, then the tree is built, then the shared dependency list is
        /// attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.products_files_openprivate_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type, which ASP.NET uses when it checks posted
        /// view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -316775375;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
