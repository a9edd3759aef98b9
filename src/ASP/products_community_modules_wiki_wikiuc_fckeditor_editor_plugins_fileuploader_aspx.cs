/*
 * Builds the wiki editor's file uploader page as a bare XHTML document: a doctype, a head with an
 * empty title, and a form holding an empty div. Apart from the static dependency list, all
 * behavior comes from the base class. The constructor records the page's one dependency once per
 * type, and FrameworkInitialize builds the markup, attaches that list and switches request
 * validation off.
 */
namespace ASP {
    
    
    public class products_community_modules_wiki_wikiuc_fckeditor_editor_plugins_fileuploader_aspx : EVBERA.Web.UserControls.Wiki.UC.FileUploader, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances; only the first constructor call fills the dependency list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped dependency list shared across instances and attached in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public products_community_modules_wiki_wikiuc_fckeditor_editor_plugins_fileuploader_aspx() {
            this.AppRelativeVirtualPath = "~/Products/Community/Modules/Wiki/WikiUC/fckeditor/editor/plugins/FileUploader.aspx";
            if ((ASP.products_community_modules_wiki_wikiuc_fckeditor_editor_plugins_fileuploader_aspx.@__initialized == false)) {
                // The page has no master or user controls, so its own file is the only dependency.
                string[] fileDependencies = new string[1];
                fileDependencies[0] = "~/Products/Community/Modules/Wiki/WikiUC/fckeditor/editor/plugins/FileUploader.aspx";
                ASP.products_community_modules_wiki_wikiuc_fckeditor_editor_plugins_fileuploader_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                ASP.products_community_modules_wiki_wikiuc_fckeditor_editor_plugins_fileuploader_aspx.@__initialized = true;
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
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string argument is the tag name that HtmlHead renders.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmUpload() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.frmUpload = @__ctrl;
            @__ctrl.ID = "frmUpload";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Static inner markup only; the form renders its own opening and closing tags around
            // this literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n    </div>\r\n    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.products_community_modules_wiki_wikiuc_fckeditor_editor_plugins_fileuploader_aspx @__ctrl) {
            // Event validation is on, so postbacks are checked against the rendered controls.
            @__ctrl.EnableEventValidation = true;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Doctype and opening html tag written as literal text; the head and form that follow
            // are real server controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.__BuildControlfrmUpload();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes body and html after the form; the order of AddParsedSubObject calls is the
            // order of the output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base first, then the tree, then the shared dependencies.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.products_community_modules_wiki_wikiuc_fckeditor_editor_plugins_fileuploader_aspx.@__fileDependencies);
            // Applied after the tree exists, so request validation is disabled for the page and
            // its controls.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Fixed per-type constant, not computed at run time.
            return -1616687229;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
