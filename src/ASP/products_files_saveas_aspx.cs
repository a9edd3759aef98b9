/*
 * Builds the ~/Products/Files/SaveAs.aspx page over EVBERA.Web.Files.SaveAs inside the
 * BTPageContent region of the BasicTemplate master. The content container has one child, an empty
 * CommonContainerHolder placeholder. A render delegate on the container writes a title field and
 * an open-in-new-tab checkbox as plain HTML, then renders that placeholder. The field's attributes
 * come from RequestFileTitle and RequestUrl on the base page, HTML-encoded.
 */
namespace ASP {
    
    
    public class products_files_saveas_aspx : EVBERA.Web.Files.SaveAs, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the shared dependency list has been stored.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public products_files_saveas_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Products/Files/SaveAs.aspx";
            // Whichever instance runs this while the flag is false fills the ten-entry list, and
            // the flag is set afterwards.
            if ((global::ASP.products_files_saveas_aspx.@__initialized == false)) {
                dependencies = new string[10];
                dependencies[0] = "~/Masters/BaseTemplate.master";
                dependencies[1] = "~/Masters/BodyScripts.ascx";
                dependencies[2] = "~/Masters/HeadStyles.ascx";
                dependencies[3] = "~/Masters/CommonStyles.ascx";
                dependencies[4] = "~/Masters/FirstScripts.ascx";
                dependencies[5] = "~/Masters/HeadScripts.ascx";
                dependencies[6] = "~/Masters/ThemeStyles.ascx";
                dependencies[7] = "~/Products/Files/SaveAs.aspx";
                dependencies[8] = "~/Products/Files/Masters/BasicTemplate.Master";
                dependencies[9] = "~/Masters/CommonBodyScripts.ascx";
                global::ASP.products_files_saveas_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.products_files_saveas_aspx.@__initialized = true;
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
        /// CommonContainerHolder member for page code to use.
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
            // The delegate is set on the container, so its only child, the placeholder, is output
            // only where the delegate renders it.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }
        
        /// <summary>
        /// The title input and the checkbox have an id but no name attribute, so a normal form
        /// submit sends neither. They are plain HTML, not server controls.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <div>\r\n        <div>");
            @__w.Write(EVBERA.Web.Files.Resources.FilesUCResource.SaveAsFileTitle);
            @__w.Write("</div>\r\n        <input type=\"text\" id=\"saveAsTitle\" class=\"textEdit\" value=\"");
            // The same encoded title fills both value and data-title. As the user edits the field,
            // data-title still holds the starting title.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.RequestFileTitle));
            @__w.Write("\" maxlength=\"");
            // Writes the integer 170 as the text "170", which caps the title input at 170
            // characters in the browser.
            @__w.Write(170);
            @__w.Write("\"\r\n            data-title=\"");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.RequestFileTitle));
            @__w.Write("\"\r\n            data-url=\"");
            // RequestUrl is HTML-encoded so that quotes and ampersands stay inside the attribute
            // value.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.RequestUrl));
            @__w.Write("\" />\r\n        <br />\r\n        <br />\r\n    </div>\r\n    <div id=\"saveAsOpenTabPanel\">\r\n        <br />\r\n        <label>\r\n            <input type=\"checkbox\" id=\"saveAsOpenTab\" class=\"checkbox\" />");
            @__w.Write(EVBERA.Web.Files.Resources.FilesUCResource.SaveAsOpenTab);
            @__w.Write("</label>\r\n    </div>\r\n\r\n    ");
            // Control 0 is CommonContainerHolder, rendered after the title field and checkbox.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n");
        }
        
        /// <summary>
        /// The master file is set here, before the master is loaded in the page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.products_files_saveas_aspx @__ctrl) {
            this.MasterPageFile = "~/Products/Files/Masters/BasicTemplate.Master";
            // View state is switched off, so postbacks to this page carry no control state.
            this.EnableViewState = false;
            this.EnableViewStateMac = true;
            this.EnableEventValidation = true;
            this.InitializeCulture();
            // Filled later into the master's BTPageContent placeholder, which must exist under
            // that ID.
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
            this.AddWrappedFileDependencies(global::ASP.products_files_saveas_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type, which ASP.NET uses when it checks posted
        /// view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 923107025;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
