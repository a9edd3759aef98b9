/*
 * Serves the user-bookmarks page as a request handler built on UserBookmarks. The constructor
 * builds the file-dependency set once per type. FrameworkInitialize builds the control tree, adds
 * that set and sets the request validation mode. Under the Community master, the title region
 * renders the base class's PageTitle, HTML-encoded, through a render delegate. The page region
 * holds one PlaceHolder, which is also stored in BookmarkingPageContent for the base class to
 * fill.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using EVBERA.Web.Community.Bookmarking;
    
    
    /// <summary>
    /// IRequiresSessionState gives requests read-write session state.
    /// </summary>
    public class products_community_modules_bookmarking_userbookmarks_aspx : UserBookmarks, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Guards the one-time dependency build and becomes true after the first construction.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the set shared by every instance and attached per page in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        public products_community_modules_bookmarking_userbookmarks_aspx() {
            AppRelativeVirtualPath = "~/Products/Community/Modules/Bookmarking/UserBookmarks.aspx";
            if ((products_community_modules_bookmarking_userbookmarks_aspx.__initialized == false)) {
                // Lists ten entries: this page, the Community master, the base template and their
                // script and style user controls.
                string[] fileList = new string[10];
                fileList[0] = "~/Masters/BaseTemplate.master";
                fileList[1] = "~/Masters/BodyScripts.ascx";
                fileList[2] = "~/Masters/HeadStyles.ascx";
                fileList[3] = "~/Masters/CommonStyles.ascx";
                fileList[4] = "~/Masters/FirstScripts.ascx";
                fileList[5] = "~/Masters/HeadScripts.ascx";
                fileList[6] = "~/Masters/ThemeStyles.ascx";
                fileList[7] = "~/Products/Community/Modules/Bookmarking/UserBookmarks.aspx";
                fileList[8] = "~/Products/Community/Master/Community.Master";
                fileList[9] = "~/Masters/CommonBodyScripts.ascx";
                products_community_modules_bookmarking_userbookmarks_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileList);
                products_community_modules_bookmarking_userbookmarks_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// A profile that is not a DefaultProfile makes this cast throw.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// An application class other than global_asax makes this cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Swaps child-control rendering for __Render__control2.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
        }
        
        /// <summary>
        /// Writes the header markup around PageTitle, read when the title renders and HTML-encoded,
        /// so markup characters appear as text.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <div class=\"bookmarksHeaderBlock header-with-menu\" style=\"margin-bottom: 16px" +
                    ";\">\n        <span class=\"main-title-icon bookmarks\"></span>\n        <span" +
                    " class=\"header\">");
            __w.Write(HttpUtility.HtmlEncode(this.PageTitle));
            __w.Write("</span>\n    </div>\r\n");
        }
        
        /// <summary>
        /// Stores the placeholder in BookmarkingPageContent before returning it, so base-class code
        /// reaches it directly.
        /// </summary>
        private System.Web.UI.WebControls.PlaceHolder __BuildControlBookmarkingPageContent() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.BookmarkingPageContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "BookmarkingPageContent";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the page placeholder in whitespace literals, in the order they appear in the
        /// markup.
        /// </summary>
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.__BuildControlBookmarkingPageContent();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private void __BuildControlTree(products_community_modules_bookmarking_userbookmarks_aspx @__ctrl) {
            // The master may be changed only up to PreInit, and this runs earlier.
            @__ctrl.MasterPageFile = "~/Products/Community/Master/Community.Master";
            @__ctrl.EnableViewStateMac = true;
            // With event validation enabled, unexpected postback values are rejected.
            @__ctrl.EnableEventValidation = true;
            // Sets the culture during tree building, before any template renders.
            this.InitializeCulture();
            // Both names must match ContentPlaceHolder IDs in Community.Master; a missing match
            // makes applying the master fail.
            this.AddContentTemplate("CommunityTitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
            this.AddContentTemplate("CommunityPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3)));
            // Adds top-level whitespace, the only literal allowed outside Content blocks.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the tree after the base setup and before the dependencies and validation mode are
        /// applied.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(products_community_modules_bookmarking_userbookmarks_aspx.__fileDependencies);
            // Child controls left at Inherit take this validation mode from the page.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1320464874;
        }
        
        /// <summary>
        /// Page.ProcessRequest drives the page lifecycle for the request.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
