/*
 * Builds the ~/Products/Files/FileChoice.aspx page over EVBERA.Web.Files.FileChoice and places its
 * content in the BTPageContent region of the BasicTemplate master. The content container holds a
 * single placeholder, CommonContainerHolder, which is created empty here. A render delegate on the
 * container writes a short prompt before that placeholder. The prompt depends on RequestExt,
 * RequestType and FromEditor from the base page.
 */
namespace ASP {
    
    
    public class products_files_filechoice_aspx : EVBERA.Web.Files.FileChoice, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the shared dependency list below has been stored.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public products_files_filechoice_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Products/Files/FileChoice.aspx";
            // Whichever instance runs this while the flag is false builds the ten-entry list. The
            // flag is set after the list is stored.
            if ((global::ASP.products_files_filechoice_aspx.@__initialized == false)) {
                dependencies = new string[10];
                dependencies[0] = "~/Masters/BaseTemplate.master";
                dependencies[1] = "~/Masters/BodyScripts.ascx";
                dependencies[2] = "~/Masters/HeadStyles.ascx";
                dependencies[3] = "~/Masters/CommonStyles.ascx";
                dependencies[4] = "~/Masters/FirstScripts.ascx";
                dependencies[5] = "~/Masters/HeadScripts.ascx";
                dependencies[6] = "~/Masters/ThemeStyles.ascx";
                dependencies[7] = "~/Products/Files/FileChoice.aspx";
                dependencies[8] = "~/Products/Files/Masters/BasicTemplate.Master";
                dependencies[9] = "~/Masters/CommonBodyScripts.ascx";
                global::ASP.products_files_filechoice_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.products_files_filechoice_aspx.@__initialized = true;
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
        /// Creates the placeholder with no children and stores it in the inherited
        /// CommonContainerHolder member, so page code can add controls to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlCommonContainerHolder() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.CommonContainerHolder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "CommonContainerHolder";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControlCommonContainerHolder();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The delegate is set on the template container, not on the placeholder. The
            // container's only child, the placeholder, therefore appears only where the delegate
            // renders it.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }
        
        /// <summary>
        /// Writes at most one prompt. Example: if RequestExt is "docx", it writes FileChoiceFormat
        /// with "DOCX" inserted. If RequestExt is empty, RequestType is not None and FromEditor is
        /// true, it writes FileChoiceType with the lowercased type name. Otherwise it writes no
        /// prompt.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            if ((string.IsNullOrEmpty(this.RequestExt) == false)) {
                @__w.Write("\r\n    <span>");
                // The extension is upper-cased and HTML-encoded before it goes into the format
                // string.
                @__w.Write(string.Format(EVBERA.Web.Files.Resources.FilesUCResource.FileChoiceFormat, System.Web.HttpUtility.HtmlEncode(this.RequestExt.ToUpper())));
                @__w.Write("</span>\r\n    <br />\r\n    <br />\r\n    ");
            }
            else {
                // Checked only when RequestExt is null or empty, so a non-empty extension always
                // takes priority over the type.
                if (((this.RequestType != EVBERA.Files.Core.FilterType.None) 
                            && this.FromEditor)) {
                    @__w.Write("\r\n    <span>");
                    @__w.Write(string.Format(EVBERA.Web.Files.Resources.FilesUCResource.FileChoiceType, this.GetTypeString(this.RequestType).ToLower()));
                    @__w.Write("</span>\r\n    <br />\r\n    <br />\r\n    ");
                }
            }
            // Control 0 is CommonContainerHolder. It is rendered in every case, after any prompt.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n");
        }
        
        /// <summary>
        /// The master file is set here, before the master is loaded in the page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.products_files_filechoice_aspx @__ctrl) {
            this.MasterPageFile = "~/Products/Files/Masters/BasicTemplate.Master";
            // View state is off for this page.
            this.EnableViewState = false;
            this.EnableViewStateMac = true;
            this.EnableEventValidation = true;
            this.InitializeCulture();
            // The template is filled later, into the master's BTPageContent placeholder, which
            // must exist under that ID.
            this.AddContentTemplate("BTPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The base setup runs first, then the tree is built, then the shared dependency list is
        /// attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.products_files_filechoice_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type, which ASP.NET uses when it checks posted
        /// view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -614524904;
        }
        
        /// <summary>
        /// Passes the request to the base handler, which runs the page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
