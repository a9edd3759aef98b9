/*
 * Serves the favourite-bookmarks page as a request handler built on FavouriteBookmarks. The
 * dependency set is built once per type in the constructor and added to each page in
 * FrameworkInitialize, after the control tree. Under the Community master, the title region is
 * written by a render delegate that emits the base class's PageTitle, HTML-encoded. The page
 * region holds one PlaceHolder, also stored in BookmarkingPageContent, where the base class puts
 * the bookmark list.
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
    public class products_community_modules_bookmarking_favouritebookmarks_aspx : FavouriteBookmarks, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Becomes true after the first constructor run, so later instances reuse the stored set.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the dependency set shared by every instance.
        /// </summary>
        private static object __fileDependencies;

        public products_community_modules_bookmarking_favouritebookmarks_aspx() {
            AppRelativeVirtualPath = "~/Products/Community/Modules/Bookmarking/FavouriteBookmarks.aspx";
            if ((products_community_modules_bookmarking_favouritebookmarks_aspx.__initialized == false)) {
                // Ten entries; this list starts with the page itself, followed by the masters and
                // the shared script and style controls.
                string[] fileList = new string[10];
                fileList[0] = "~/Products/Community/Modules/Bookmarking/FavouriteBookmarks.aspx";
                fileList[1] = "~/Masters/BaseTemplate.master";
                fileList[2] = "~/Masters/BodyScripts.ascx";
                fileList[3] = "~/Masters/HeadStyles.ascx";
                fileList[4] = "~/Masters/CommonStyles.ascx";
                fileList[5] = "~/Masters/FirstScripts.ascx";
                fileList[6] = "~/Masters/HeadScripts.ascx";
                fileList[7] = "~/Masters/ThemeStyles.ascx";
                fileList[8] = "~/Products/Community/Master/Community.Master";
                fileList[9] = "~/Masters/CommonBodyScripts.ascx";
                products_community_modules_bookmarking_favouritebookmarks_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileList);
                products_community_modules_bookmarking_favouritebookmarks_aspx.__initialized = true;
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
        /// Gives the container a render delegate, so the title comes from __Render__control2 rather
        /// than from child controls.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
        }
        
        /// <summary>
        /// Reads PageTitle at render time, so a value the base class sets earlier in the lifecycle
        /// appears here; HtmlEncode turns characters such as &lt; into entities.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <div class=\"bookmarksHeaderBlock header-with-menu\" style=\"margin-bottom: 16px" +
                    ";\">\n        <span class=\"main-title-icon bookmarks\"></span>\n        <span" +
                    " class=\"header\">");
            __w.Write(HttpUtility.HtmlEncode(this.PageTitle));
            __w.Write("</span>\n    </div>\r\n");
        }
        
        /// <summary>
        /// Assigns BookmarkingPageContent so the base class can fill the placeholder;
        /// TemplateControl ties it to this page.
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
        /// Places the page placeholder between whitespace literals, in the order of the markup.
        /// </summary>
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.__BuildControlBookmarkingPageContent();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private void __BuildControlTree(products_community_modules_bookmarking_favouritebookmarks_aspx @__ctrl) {
            // Setting the master here comes before PreInit, the last point where it may change.
            @__ctrl.MasterPageFile = "~/Products/Community/Master/Community.Master";
            @__ctrl.EnableViewStateMac = true;
            // Event validation is enabled for postbacks on this page.
            @__ctrl.EnableEventValidation = true;
            // Sets the culture before the title renders.
            this.InitializeCulture();
            // Template names must match ContentPlaceHolder IDs in Community.Master, or applying
            // the master fails.
            this.AddContentTemplate("CommunityTitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
            this.AddContentTemplate("CommunityPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3)));
            // Adds whitespace only, the only top-level literal a page with a master accepts.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Runs the base setup, then the tree, then attaches the dependencies and the validation
        /// mode to it.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(products_community_modules_bookmarking_favouritebookmarks_aspx.__fileDependencies);
            // Child controls left at Inherit take this validation mode from the page.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return -761517550;
        }
        
        /// <summary>
        /// Page.ProcessRequest runs the full lifecycle, including FrameworkInitialize.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
