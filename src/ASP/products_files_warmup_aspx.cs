/*
 * Builds the ~/Products/Files/Warmup.aspx page over EVBERA.Web.Files.Warmup as a standalone page
 * with no master. The page holds a doctype, an html element, a head with an empty title, and a
 * body whose server form form1 contains an empty div. __BuildControlTree assembles this from
 * literals and three builder methods, called in document order. The dependency list names only the
 * page file itself, since no master or user control is involved.
 */
namespace ASP {
    
    
    public class products_files_warmup_aspx : EVBERA.Web.Files.Warmup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the one-entry dependency list has been stored.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public products_files_warmup_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Products/Files/Warmup.aspx";
            // The list holds just this page's file. The flag stops later instances from rebuilding
            // it.
            if ((global::ASP.products_files_warmup_aspx.@__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/Products/Files/Warmup.aspx";
                global::ASP.products_files_warmup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.products_files_warmup_aspx.@__initialized = true;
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
        /// Creates the title element for the head; nothing in this page gives it text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head control and adds the title as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            // "head" is the tag name that the HtmlHead control renders.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side form, stored in the inherited form1 member. Its only content is a literal
        /// with an empty div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div>\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other pages, this one sets no MasterPageFile and no content template, so the
        /// page writes the whole HTML document itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.products_files_warmup_aspx @__ctrl) {
            // Unlike the other pages, view state itself is left at its default here.
            this.EnableViewStateMac = true;
            this.EnableEventValidation = true;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literals and controls are added in document order, and the page renders its children
            // in that order, so this sequence is the final HTML layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The base setup runs first, then the tree is built, then the dependency list is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.products_files_warmup_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type, which ASP.NET uses when it checks posted
        /// view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1616687229;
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
