/*
 * Serves the bookmark-info page as a request handler built on BookmarkInfo, adding only layout on
 * top of that base class. The constructor computes the file-dependency set once per type and keeps
 * it in static fields. FrameworkInitialize then builds the control tree, attaches that set and
 * sets the request validation mode. The tree binds the page to the Community master and fills its
 * CommunityTitleContent and CommunityPageContent regions. Each region holds one PlaceHolder that
 * is also stored in a base-class property, so the base code can add controls to it directly.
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
    /// Implementing IRequiresSessionState gives requests to this page read-write session state.
    /// </summary>
    public class products_community_modules_bookmarking_bookmarkinfo_aspx : BookmarkInfo, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Becomes true after the first constructor run, so later instances reuse
        /// __fileDependencies instead of rebuilding it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency set shared by every instance; FrameworkInitialize attaches
        /// it to each page object.
        /// </summary>
        private static object __fileDependencies;

        public products_community_modules_bookmarking_bookmarkinfo_aspx() {
            AppRelativeVirtualPath = "~/Products/Community/Modules/Bookmarking/BookmarkInfo.aspx";
            if ((products_community_modules_bookmarking_bookmarkinfo_aspx.__initialized == false)) {
                // Holds ten entries: the page itself, the Community master, the base master
                // template and the script and style user controls they pull in.
                string[] fileList = new string[10];
                fileList[0] = "~/Masters/HeadScripts.ascx";
                fileList[1] = "~/Masters/BodyScripts.ascx";
                fileList[2] = "~/Masters/BaseTemplate.master";
                fileList[3] = "~/Masters/HeadStyles.ascx";
                fileList[4] = "~/Masters/CommonStyles.ascx";
                fileList[5] = "~/Masters/FirstScripts.ascx";
                fileList[6] = "~/Masters/ThemeStyles.ascx";
                fileList[7] = "~/Products/Community/Master/Community.Master";
                fileList[8] = "~/Products/Community/Modules/Bookmarking/BookmarkInfo.aspx";
                fileList[9] = "~/Masters/CommonBodyScripts.ascx";
                products_community_modules_bookmarking_bookmarkinfo_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileList);
                products_community_modules_bookmarking_bookmarkinfo_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// A profile of another type makes this cast throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// A different application class makes this cast throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Stores the placeholder in BookmarkingHeaderPageContent before returning it, so
        /// base-class code can reach it without FindControl; TemplateControl ties it to this page
        /// rather than to the content container.
        /// </summary>
        private System.Web.UI.WebControls.PlaceHolder __BuildControlBookmarkingHeaderPageContent() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.BookmarkingHeaderPageContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "BookmarkingHeaderPageContent";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CommunityTitleContent template as whitespace, then the header placeholder,
        /// then whitespace, so the output keeps the spacing of the page markup.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.__BuildControlBookmarkingHeaderPageContent();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private System.Web.UI.WebControls.PlaceHolder __BuildControlBookmarkingPageContent() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.BookmarkingPageContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "BookmarkingPageContent";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CommunityPageContent template the same way, around BookmarkingPageContent.
        /// </summary>
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.__BuildControlBookmarkingPageContent();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private void __BuildControlTree(products_community_modules_bookmarking_bookmarkinfo_aspx @__ctrl) {
            // Setting the master here works because ASP.NET accepts a MasterPageFile change only
            // up to PreInit, and this runs earlier.
            @__ctrl.MasterPageFile = "~/Products/Community/Master/Community.Master";
            @__ctrl.EnableViewStateMac = true;
            // Event validation is enabled, so postback values are checked.
            @__ctrl.EnableEventValidation = true;
            // Setting the culture during tree building means later resource lookups use it.
            this.InitializeCulture();
            // Each name must match a ContentPlaceHolder ID in Community.Master, or applying the
            // master fails.
            this.AddContentTemplate("CommunityTitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
            this.AddContentTemplate("CommunityPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3)));
            // Only whitespace literals are allowed at the top level of a page that uses a master.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs the base setup first, then the tree that the dependencies and validation setting
        /// belong to.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(products_community_modules_bookmarking_bookmarkinfo_aspx.__fileDependencies);
            // Child controls left at the default Inherit take this mode from the page.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant; nothing is computed at run time.
        /// </summary>
        public override int GetTypeHashCode() {
            return -1001030271;
        }
        
        /// <summary>
        /// Page.ProcessRequest runs the full page lifecycle, which calls FrameworkInitialize.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
