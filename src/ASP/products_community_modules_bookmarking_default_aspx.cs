/*
 * Serves the bookmarking start page as a request handler built on Bookmarking. The first
 * constructor call stores a shared file-dependency set in static fields. FrameworkInitialize
 * builds the control tree, attaches that set and sets the request validation mode. The Community
 * master's CommunityPageContent and CommunityPagingContent regions each receive one PlaceHolder.
 * Each placeholder is also stored in a base-class property, BookmarkingPageContent or
 * BookmarkingPagingContent, so the base code fills the list and the paging area separately. No
 * title template is supplied here.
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
    public class products_community_modules_bookmarking_default_aspx : Bookmarking, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Guards the one-time build of the dependency set; it becomes true after the first
        /// construction.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the dependency set shared by every instance and added to each page in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        public products_community_modules_bookmarking_default_aspx() {
            AppRelativeVirtualPath = "~/Products/Community/Modules/Bookmarking/Default.aspx";
            if ((products_community_modules_bookmarking_default_aspx.__initialized == false)) {
                // Lists ten entries: this page, the Community master, the base template and its
                // script and style user controls.
                string[] fileList = new string[10];
                fileList[0] = "~/Masters/BaseTemplate.master";
                fileList[1] = "~/Masters/BodyScripts.ascx";
                fileList[2] = "~/Masters/HeadStyles.ascx";
                fileList[3] = "~/Masters/CommonStyles.ascx";
                fileList[4] = "~/Masters/FirstScripts.ascx";
                fileList[5] = "~/Masters/HeadScripts.ascx";
                fileList[6] = "~/Masters/ThemeStyles.ascx";
                fileList[7] = "~/Products/Community/Master/Community.Master";
                fileList[8] = "~/Products/Community/Modules/Bookmarking/Default.aspx";
                fileList[9] = "~/Masters/CommonBodyScripts.ascx";
                products_community_modules_bookmarking_default_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileList);
                products_community_modules_bookmarking_default_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// A profile of another type makes this cast throw.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// A different application class makes this cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Stores the placeholder in BookmarkingPageContent before returning it; TemplateControl
        /// ties it to this page.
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
        /// Builds the CommunityPageContent template as whitespace, the placeholder, then
        /// whitespace.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.__BuildControlBookmarkingPageContent();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the paging placeholder the same way and stores it in BookmarkingPagingContent,
        /// keeping paging output apart from the main list.
        /// </summary>
        private System.Web.UI.WebControls.PlaceHolder __BuildControlBookmarkingPagingContent() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.BookmarkingPagingContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "BookmarkingPagingContent";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CommunityPagingContent template around the paging placeholder.
        /// </summary>
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.__BuildControlBookmarkingPagingContent();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private void __BuildControlTree(products_community_modules_bookmarking_default_aspx @__ctrl) {
            // Setting the master during FrameworkInitialize is before PreInit, the last point
            // where it can change.
            @__ctrl.MasterPageFile = "~/Products/Community/Master/Community.Master";
            @__ctrl.EnableViewStateMac = true;
            // Event validation is on, so paging postbacks are checked against rendered values.
            @__ctrl.EnableEventValidation = true;
            // Sets the culture before any template content is rendered.
            this.InitializeCulture();
            // Both names must match ContentPlaceHolder IDs in Community.Master; one without a
            // match makes applying the master fail.
            this.AddContentTemplate("CommunityPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
            this.AddContentTemplate("CommunityPagingContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3)));
            // Adds only whitespace, the only top-level literal a page with a master accepts.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// The tree must exist before the dependencies and validation mode are applied, so the base
        /// setup and the tree come first.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(products_community_modules_bookmarking_default_aspx.__fileDependencies);
            // Child controls left at Inherit take this validation mode from the page.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a constant for this page type; it is not computed.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1828189714;
        }
        
        /// <summary>
        /// Page.ProcessRequest drives the whole page lifecycle for the request.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
