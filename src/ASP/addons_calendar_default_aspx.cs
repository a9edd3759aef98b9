/*
 * Builds the calendar add-on page on top of its base class and hangs it on the BaseTemplate
 * master. The constructor collects the page's file dependencies once for the whole type.
 * FrameworkInitialize then builds the control tree, attaches those dependencies and switches
 * request validation off. The tree is three content templates that the master instantiates into
 * its placeholders. Each template holds one empty PlaceHolder, which is also stored in an
 * inherited member so base-class code can add controls to it.
 */
namespace ASP {
    
    
    public class addons_calendar_default_aspx : EVBERA.Web.Calendar.Default, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of this page type; only the first constructed
        /// instance does the dependency setup below.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped dependency list built by the first instance and reused by every later instance
        /// when FrameworkInitialize attaches it.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public addons_calendar_default_aspx() {
            this.AppRelativeVirtualPath = "~/addons/calendar/Default.aspx";
            if ((ASP.addons_calendar_default_aspx.@__initialized == false)) {
                // The array size has to equal the number of entries filled below, or the unfilled
                // slots stay null; adding a user control to the master means growing both.
                string[] fileDependencies = new string[9];
                fileDependencies[0] = "~/Masters/BaseTemplate.master";
                fileDependencies[1] = "~/Masters/BodyScripts.ascx";
                fileDependencies[2] = "~/addons/calendar/Default.aspx";
                fileDependencies[3] = "~/Masters/HeadStyles.ascx";
                fileDependencies[4] = "~/Masters/CommonStyles.ascx";
                fileDependencies[5] = "~/Masters/FirstScripts.ascx";
                fileDependencies[6] = "~/Masters/HeadScripts.ascx";
                fileDependencies[7] = "~/Masters/ThemeStyles.ascx";
                fileDependencies[8] = "~/Masters/CommonBodyScripts.ascx";
                // Stored statically and then the flag set, so later constructors skip straight
                // past this block.
                ASP.addons_calendar_default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                ASP.addons_calendar_default_aspx.@__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Direct cast: throws InvalidCastException if the configured profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global_asax ApplicationInstance {
            get {
                // Direct cast; throws if the running application object is not the global_asax
                // type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Typed view of the master that hides the inherited one; the cast only holds while
        /// MasterPageFile in __BuildControlTree names a BaseTemplate master.
        /// </summary>
        public new EVBERA.Web.Studio.Masters.BaseTemplate Master {
            get {
                return ((EVBERA.Web.Studio.Masters.BaseTemplate)(base.Master));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlCreateButtonContent() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            // Storing the control in the inherited member is how base-class code reaches it, but
            // only after the template runs, so it is null before then.
            this.CreateButtonContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "CreateButtonContent";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlCreateButtonContent();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlSidePanelContent() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.SidePanelContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SidePanelContent";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlSidePanelContent();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlCalendarPageContent() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.CalendarPageContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "CalendarPageContent";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlCalendarPageContent();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.addons_calendar_default_aspx @__ctrl) {
            // Must be set during FrameworkInitialize; the framework refuses a MasterPageFile
            // change after PreInit.
            @__ctrl.MasterPageFile = "~/Masters/BaseTemplate.master";
            // Event validation is on, so postback values are checked against what was rendered.
            @__ctrl.EnableEventValidation = true;
            // Culture is fixed before any template or control is added, so anything built
            // afterwards sees it.
            this.InitializeCulture();
            // The first argument must match a ContentPlaceHolder ID declared in the master; an
            // unknown ID makes the framework throw when the master is applied.
            this.AddContentTemplate("CreateButtonContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
            this.AddContentTemplate("SidePanel", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3)));
            this.AddContentTemplate("PageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace may sit outside the content blocks of a page that uses a master,
            // which is why these literals hold nothing but line breaks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization comes first, then the tree, then the dependencies shared from
            // the static field.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.addons_calendar_default_aspx.@__fileDependencies);
            // Set last, after every control exists, so the whole page tree has request validation
            // disabled.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Fixed constant for this page type, returned as is rather than computed per request.
            return 1470834;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
