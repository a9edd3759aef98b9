/*
 * Builds the Share page for the Files product on top of EVBERA.Web.Files.Share. The constructor
 * records the page's file dependencies once per app domain, and FrameworkInitialize then builds
 * the control tree and attaches that list. The tree selects the BasicTemplate master, fills its
 * BTHeaderContent placeholder with an inline style block and its BTPageContent placeholder with an
 * empty CommonContainerHolder. Profile, ApplicationInstance and Master cast framework objects to
 * their concrete types.
 */
#pragma warning disable 1591

namespace ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using EVBERA.Web.Files.Masters;
    
    /// <summary>
    /// IRequiresSessionState gives this handler read and write access to session state.
    /// </summary>
    public class products_files_share_aspx : EVBERA.Web.Files.Share, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static flag, so the dependency list is filled by the first constructed instance and
        /// reused by every later one in the app domain.
        /// </summary>
        private static bool @__initialized = false;
        
        /// <summary>
        /// Wrapped dependency list built in the constructor and attached to each page instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public products_files_share_aspx() {
            // Virtual path the framework uses to resolve relative paths for this page.
            this.AppRelativeVirtualPath = "~/Products/Files/Share.aspx";
            if ((products_files_share_aspx.@__initialized == false)) {
                // Ten entries: the two master pages, the user controls they use, and this page
                // itself.
                string[] @__dependencies = new string[10];
                @__dependencies[0] = "~/Masters/BaseTemplate.master";
                @__dependencies[1] = "~/Masters/BodyScripts.ascx";
                @__dependencies[2] = "~/Products/Files/Masters/BasicTemplate.Master";
                @__dependencies[3] = "~/Masters/HeadStyles.ascx";
                @__dependencies[4] = "~/Masters/HeadScripts.ascx";
                @__dependencies[5] = "~/Masters/CommonStyles.ascx";
                @__dependencies[6] = "~/Masters/FirstScripts.ascx";
                @__dependencies[7] = "~/Masters/ThemeStyles.ascx";
                @__dependencies[8] = "~/Products/Files/Share.aspx";
                @__dependencies[9] = "~/Masters/CommonBodyScripts.ascx";
                products_files_share_aspx.@__fileDependencies = this.GetWrappedFileDependencies(@__dependencies);
                products_files_share_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast, so an InvalidCastException is thrown if the configured profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            // Children added through IParserAccessor render in the order they are added.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            // Hides body overflow, strips page-content margin and padding, hides paging, and at
            // widths of 1200px or more sizes main to the viewport minus 24px; with --vh set to 8px
            // the second rule gives 8 * 100 - 24 = 776px.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        body {\r\n          overflow: hidden;\r\n     " +
                        "   }\r\n        #studioPageContent {\r\n            min-width: auto;\r\n        }" +
                        "\r\n        #studioPageContent .page-content {\r\n            overflow: visib" +
                        "le;\r\n            margin: 0;\r\n            padding: 0;\r\n        }\r\n        #s" +
                        "tudioPageContent .paging-content {\r\n            display: none;\r\n        }\r" +
                        "\n        #studioPageContent .layout-bottom-spacer {\r\n          padding: 12px" +
                        " 0;\r\n        }\r\n        @media (min-width: 1200px) {\r\n            #studioPa" +
                        "geContent main {\r\n                height: calc(100vh - 24px);\r\n                " +
                        "height: calc(var(--vh, 1vh) * 100 - 24px);\r\n            }\r\n        }\r\n    <" +
                        "/style>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlCommonContainerHolder() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            
            // Stores the holder in CommonContainerHolder so page code can add content into it once
            // the tree is built.
            this.CommonContainerHolder = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "CommonContainerHolder";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            // The holder sits between two whitespace literals inside the BTPageContent template.
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.@__BuildControlCommonContainerHolder();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.products_files_share_aspx @__ctrl) {
            
            // Must be assigned here, before PreInit, because the master cannot be changed once it
            // is loaded.
            @__ctrl.MasterPageFile = "~/Products/Files/Masters/BasicTemplate.Master";
            
            // With view state off, postbacks bring back no saved control state.
            // Controls must rebuild their state on every request.
            @__ctrl.EnableViewState = false;
            
            // View state MAC checking stays on even though view state itself is disabled.
            @__ctrl.EnableViewStateMac = true;
            
            // Posted values are checked against the values that were rendered.
            @__ctrl.EnableEventValidation = true;
            
            // Culture is set before any content template is built.
            this.InitializeCulture();
            
            // Each key must match a ContentPlaceHolder ID in the master; an unmatched key fails
            // when the master loads.
            this.AddContentTemplate("BTHeaderContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2)));
            
            this.AddContentTemplate("BTPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3)));
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first so the page is ready before children are added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Relies on the constructor having filled the static list, which it has by the time
            // this runs.
            this.AddWrappedFileDependencies(products_files_share_aspx.@__fileDependencies);
            // Request validation is off, so posted values containing markup reach the page without
            // that check.
            this.ValidateRequestMode = global::System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed value the framework uses as the hash of this page type.
            return 56564563;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            // Passes the request straight to the base page pipeline.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Hides Page.Master with a typed version; throws InvalidCastException if the master is not
        /// a BasicTemplate.
        /// </summary>
        public new EVBERA.Web.Files.Masters.BasicTemplate Master {
            get {
                return ((EVBERA.Web.Files.Masters.BasicTemplate)(base.Master));
            }
        }
        
    }
}
