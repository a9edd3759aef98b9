/*
 * Builds the control tree for the ~/Products/Files/App.aspx page on top of EVBERA.Web.Files.App.
 * FrameworkInitialize calls __BuildControlTree, which selects the BasicTemplate master and
 * registers a template for its BTPageContent region. That template holds one placeholder,
 * CommonContainerHolder, with six child controls. Each child is made by its own __BuildControl
 * method and also stored in an inherited member so page code can use it. A render delegate on the
 * placeholder writes the markup itself, choosing a convert layout or a create layout from
 * IsConvert and picking children by position. The list of files the page depends on is kept in
 * static fields shared by all instances.
 */
namespace ASP {
    
    
    public class products_files_app_aspx : EVBERA.Web.Files.App, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the static dependency list has been stored, so later constructions
        /// skip rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped list of the master, user-control and page files this page depends on. It is
        /// built in the constructor and attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public products_files_app_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Products/Files/App.aspx";
            // Whichever instance runs this while the flag is false fills the shared list. The flag
            // is set last, after the list is stored.
            if ((global::ASP.products_files_app_aspx.@__initialized == false)) {
                // Ten entries: the page itself, the two master files and seven .ascx user
                // controls.
                dependencies = new string[10];
                dependencies[0] = "~/Masters/BaseTemplate.master";
                dependencies[1] = "~/Masters/BodyScripts.ascx";
                dependencies[2] = "~/Masters/HeadStyles.ascx";
                dependencies[3] = "~/Masters/CommonStyles.ascx";
                dependencies[4] = "~/Masters/FirstScripts.ascx";
                dependencies[5] = "~/Products/Files/App.aspx";
                dependencies[6] = "~/Masters/HeadScripts.ascx";
                dependencies[7] = "~/Masters/ThemeStyles.ascx";
                dependencies[8] = "~/Products/Files/Masters/BasicTemplate.Master";
                dependencies[9] = "~/Masters/CommonBodyScripts.ascx";
                global::ASP.products_files_app_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.products_files_app_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the context profile to DefaultProfile, so the cast throws if the configured
        /// profile is of another type.
        /// </summary>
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
        /// Hides the base Master with a typed view. It casts, so it throws InvalidCastException if
        /// the master in use is not a BasicTemplate; the MasterPageFile set in __BuildControlTree
        /// matches this type.
        /// </summary>
        public new EVBERA.Web.Files.Masters.BasicTemplate Master {
            get {
                return ((EVBERA.Web.Files.Masters.BasicTemplate)(base.Master));
            }
        }
        
        /// <summary>
        /// Creates the checkbox that becomes child 0 of CommonContainerHolder and is drawn only in
        /// convert mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlConvertCheck() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // Stored in the inherited ConvertCheck member so the page's own code can read the
            // checkbox.
            this.ConvertCheck = @__ctrl;
            // ApplyStyleSheetSkin runs before ID and CssClass are set, so these explicit values
            // override any stylesheet-theme skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ConvertCheck";
            @__ctrl.CssClass = "files-app-checkbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Convert button, child 1 of the placeholder, drawn only in convert mode next to the
        /// checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButtonConvert() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.ButtonConvert = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ButtonConvert";
            @__ctrl.CssClass = "files-app-convert button big blue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Name text box, child 2 of the placeholder, drawn only in create mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlInputName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.InputName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "InputName";
            @__ctrl.CssClass = "app-filename textEdit";
            return @__ctrl;
        }
        
        /// <summary>
        /// The document, spreadsheet and presentation buttons are children 3, 4 and 5 and are drawn
        /// together in create mode. They differ only in ID and in the last CssClass word.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButtonCreateDocument() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.ButtonCreateDocument = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ButtonCreateDocument";
            @__ctrl.CssClass = "files-app-create document";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButtonCreateSpreadsheet() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.ButtonCreateSpreadsheet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ButtonCreateSpreadsheet";
            @__ctrl.CssClass = "files-app-create spreadsheet";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButtonCreatePresentation() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.ButtonCreatePresentation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ButtonCreatePresentation";
            @__ctrl.CssClass = "files-app-create presentation";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six children in a fixed order. __RenderCommonContainerHolder reads them by
        /// index, so reordering these calls changes which control appears in which slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlCommonContainerHolder() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            System.Web.UI.WebControls.Button @__ctrl2;
            System.Web.UI.WebControls.TextBox @__ctrl3;
            System.Web.UI.WebControls.Button @__ctrl4;
            System.Web.UI.WebControls.Button @__ctrl5;
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.CommonContainerHolder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "CommonContainerHolder";
            @__ctrl1 = this.@__BuildControlConvertCheck();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlButtonConvert();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControlInputName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControlButtonCreateDocument();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.@__BuildControlButtonCreateSpreadsheet();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.@__BuildControlButtonCreatePresentation();
            @__parser.AddParsedSubObject(@__ctrl6);
            // With a render delegate set, the placeholder no longer renders its children by
            // itself. Only the children the delegate renders produce markup, while the others stay
            // in the tree.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderCommonContainerHolder));
            return @__ctrl;
        }
        
        /// <summary>
        /// parameterContainer is the placeholder itself. Example: when IsConvert is true, the class
        /// attribute is written as "files-app-content " and is followed by the convert text,
        /// ConvertCheck and ButtonConvert. When it is false, the class is "files-app-content
        /// files-app-content-create" and the output holds the name label, InputName, the type label
        /// and the three create buttons.
        /// </summary>
        private void @__RenderCommonContainerHolder(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        <div class=\"files-app-center\">\r\n            <div class=\"files-app-content ");
            @__w.Write(this.IsConvert ? "" : "files-app-content-create");
            @__w.Write("\">\r\n                ");
            if (this.IsConvert) {
                @__w.Write("\r\n\r\n                <div class=\"files-app-baner\"></div>\r\n                ");
                // The convert text is HTML-encoded before it is written.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(EVBERA.Web.Files.Resources.FilesCommonResource.AppConvertCopy));
                parameterContainer.Controls[0].RenderControl(@__w);
                parameterContainer.Controls[1].RenderControl(@__w);
            }
            else {
                @__w.Write("\r\n\r\n                <span class=\"header-base middle\">");
                @__w.Write(EVBERA.Web.Files.Resources.FilesCommonResource.AppEnterName);
                @__w.Write("</span>\r\n                ");
                parameterContainer.Controls[2].RenderControl(@__w);
                @__w.Write("\r\n                <span class=\"header-base middle\">");
                @__w.Write(EVBERA.Web.Files.Resources.FilesCommonResource.AppEnterType);
                @__w.Write("</span>\r\n                <div class=\"files-app-types\">\r\n                    ");
                parameterContainer.Controls[3].RenderControl(@__w);
                parameterContainer.Controls[4].RenderControl(@__w);
                parameterContainer.Controls[5].RenderControl(@__w);
                @__w.Write("\r\n                </div>\r\n\r\n                ");
            }
            @__w.Write("\r\n            </div>\r\n        </div>\r\n    ");
        }
        
        /// <summary>
        /// Fills the BTPageContent template with a line-break literal, the placeholder and another
        /// literal, which makes the placeholder child 1 of the content container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__ctrl1 = this.@__BuildControlCommonContainerHolder();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The master file and page settings are applied before the content template is registered.
        /// MasterPageFile has to be in place before the master is loaded later in the page life
        /// cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.products_files_app_aspx @__ctrl) {
            this.MasterPageFile = "~/Products/Files/Masters/BasicTemplate.Master";
            // With view state off, the child controls keep no state between requests except what
            // their own posted values carry.
            this.EnableViewState = false;
            this.EnableViewStateMac = true;
            this.EnableEventValidation = true;
            this.InitializeCulture();
            // The template is only instantiated later, into the master's BTPageContent
            // placeholder. ASP.NET raises an error if the master has no content placeholder with
            // that ID.
            this.AddContentTemplate("BTPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The base setup runs first, then the control tree is built, then the shared dependency
        /// list is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.products_files_app_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type, which ASP.NET uses when it checks posted
        /// view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 586497705;
        }
        
        /// <summary>
        /// Passes the request straight to the base handler, which runs the page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
