/*
 * Serves the create-bookmark page as a request handler built on CreateBookmark. The constructor
 * builds the file-dependency set once per type in static fields. FrameworkInitialize then builds
 * the control tree, attaches that set and sets the request validation mode. Under the Community
 * master, the title region is written straight to the output through a render delegate rather than
 * built from child controls. The page region holds one PlaceHolder, which is also stored in
 * BookmarkingPageContent so the base class can fill it.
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
    public class products_community_modules_bookmarking_createbookmark_aspx : CreateBookmark, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Flips to true after the first constructor run, so the dependency list is built only once
        /// for the type.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the dependency set shared by every instance and attached to each page in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        public products_community_modules_bookmarking_createbookmark_aspx() {
            AppRelativeVirtualPath = "~/Products/Community/Modules/Bookmarking/CreateBookmark.aspx";
            if ((products_community_modules_bookmarking_createbookmark_aspx.__initialized == false)) {
                // Lists ten entries covering the page, the Community master, the base template and
                // their script and style controls.
                string[] fileList = new string[10];
                fileList[0] = "~/Masters/BaseTemplate.master";
                fileList[1] = "~/Masters/BodyScripts.ascx";
                fileList[2] = "~/Masters/HeadStyles.ascx";
                fileList[3] = "~/Masters/CommonStyles.ascx";
                fileList[4] = "~/Products/Community/Master/Community.Master";
                fileList[5] = "~/Masters/FirstScripts.ascx";
                fileList[6] = "~/Masters/HeadScripts.ascx";
                fileList[7] = "~/Masters/ThemeStyles.ascx";
                fileList[8] = "~/Products/Community/Modules/Bookmarking/CreateBookmark.aspx";
                fileList[9] = "~/Masters/CommonBodyScripts.ascx";
                products_community_modules_bookmarking_createbookmark_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileList);
                products_community_modules_bookmarking_createbookmark_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the configured profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the running application class is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Gives the container a render delegate, so its output comes from __Render__control2
        /// rather than from child controls.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
        }
        
        /// <summary>
        /// Writes the header markup around the AddBookmarkLink resource text. HtmlEncode makes any
        /// markup characters in that text show as text.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <div class=\"bookmarksHeaderBlock header-with-menu\" style=\"margin-bottom: 16px" +
                    ";\"> \n        <span class=\"main-title-icon bookmarks\"></span>\n       " +
                    " <span class=\"header\">");
            __w.Write(HttpUtility.HtmlEncode(EVBERA.Web.Community.Modules.Bookmarking.UserControls.Resources.BookmarkingUCResource.AddBookmarkLink));
            __w.Write("</span>\n    </div>\r\n");
        }
        
        /// <summary>
        /// Assigns BookmarkingPageContent before returning, so base-class code finds the
        /// placeholder through the property.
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
        
        private void __BuildControlTree(products_community_modules_bookmarking_createbookmark_aspx @__ctrl) {
            // The master can be changed only up to PreInit, and this runs before that.
            @__ctrl.MasterPageFile = "~/Products/Community/Master/Community.Master";
            @__ctrl.EnableViewStateMac = true;
            // Event validation is on, so postback values that the page never rendered are
            // rejected here.
            @__ctrl.EnableEventValidation = true;
            // Culture is set here, before the title template renders resource text.
            this.InitializeCulture();
            // Template names must match ContentPlaceHolder IDs in Community.Master, or applying
            // the master fails.
            this.AddContentTemplate("CommunityTitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
            this.AddContentTemplate("CommunityPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3)));
            // Adds top-level whitespace, the only literal content allowed beside Content blocks.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Needs the base initialization before the tree is built, and the tree before dependencies
        /// and validation mode are applied.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(products_community_modules_bookmarking_createbookmark_aspx.__fileDependencies);
            // Child controls left at Inherit take this validation mode from the page.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a constant fixed for this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1320464874;
        }
        
        /// <summary>
        /// Page.ProcessRequest runs the page lifecycle, including FrameworkInitialize.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
