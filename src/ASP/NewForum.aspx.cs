/*
 * Four ASP.NET page handlers for the forum module, each tied to one virtual path under
 * ~/Products/Community/Modules/Forum. When an instance is constructed, it records its path. The
 * first instance of each class also turns a list of master pages, user controls and its own page
 * into a file-dependency object, kept in a static field and shared by later instances.
 * FrameworkInitialize then runs the base setup, builds the control tree by registering content
 * templates for placeholders of Forum.Master, and attaches the shared dependencies. The templates
 * run only when the master instantiates them. They create placeholders, or render delegates that
 * write fixed markup mixed with resource strings or base-class values.
 */
using System.Web;
using System.Web.UI;
using EVBERA.Web.Community.Forum;
using EVBERA.Web.Community.Modules.Forum.Resources;
using EVBERA.Web.Core;

namespace ASP
{
    /// <summary>
    /// Management center page. It puts one empty placeholder, controlPanel, into ForumPageContent
    /// and adds nothing to ForumPageHeader. What the page shows therefore depends on what other
    /// code adds to controlPanel.
    /// </summary>
    public class products_community_modules_forum_managementcenter_aspx : ManagementCenter, System.Web.SessionState.IRequiresSessionState, IHttpHandler
    {

        /// <summary>
        /// Set once the first instance has built __fileDependencies. Later instances skip building
        /// the list and reuse the static object, so every instance of this class shares one
        /// dependency set.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the result of GetWrappedFileDependencies. FrameworkInitialize adds it to each
        /// instance, and the constructor ensures it is filled before that call.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public products_community_modules_forum_managementcenter_aspx()
        {
            // Must match the page's path under the application root; the same path appears again
            // in the dependency list below.
            this.AppRelativeVirtualPath = "~/Products/Community/Modules/Forum/ManagementCenter.aspx";
            if ((__initialized == false))
            {
                // Eleven entries: three masters (Forum.Master, Community.Master,
                // BaseTemplate.master), seven .ascx controls and the page itself. The array size
                // must equal the number of paths written into it; one more assignment without
                // resizing throws IndexOutOfRangeException.
                string[] __tempVar1 = new string[11];
                __tempVar1[0] = "~/Masters/BaseTemplate.master";
                __tempVar1[1] = "~/Masters/BodyScripts.ascx";
                __tempVar1[2] = "~/Masters/HeadStyles.ascx";
                __tempVar1[3] = "~/Masters/CommonStyles.ascx";
                __tempVar1[4] = "~/Masters/FirstScripts.ascx";
                __tempVar1[5] = "~/Products/Community/Modules/Forum/ManagementCenter.aspx";
                __tempVar1[6] = "~/Masters/HeadScripts.ascx";
                __tempVar1[7] = "~/Masters/ThemeStyles.ascx";
                __tempVar1[8] = "~/Products/Community/Master/Community.Master";
                __tempVar1[9] = "~/Products/Community/Modules/Forum/Forum.Master";
                __tempVar1[10] = "~/Masters/CommonBodyScripts.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(__tempVar1);
                __initialized = true;
            }
        }

        /// <summary>
        /// An explicit cast of the context profile, so a profile of any other type throws
        /// InvalidCastException here.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed view of the running application object as global_asax; the same cast rule as
        /// Profile applies.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Template body for ForumPageHeader. It adds no controls, so this page contributes nothing
        /// to that region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl)
        {
        }

        /// <summary>
        /// Creates the placeholder and stores it in the inherited controlPanel field before
        /// returning, so base-class code can reach it through that field once the template has run.
        /// Setting TemplateControl makes relative paths inside it resolve against this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlcontrolPanel()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.controlPanel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "controlPanel";
            return @__ctrl;
        }

        /// <summary>
        /// Template body for ForumPageContent: adds whitespace, the controlPanel placeholder, then
        /// whitespace again, in that order, to the container the master supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.PlaceHolder __ctrl1 = this.__BuildControlcontrolPanel();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Sets page-wide options first, then registers each content template under a placeholder
        /// name. These names must match ContentPlaceHolder IDs in Forum.Master, or ASP.NET rejects
        /// the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(products_community_modules_forum_managementcenter_aspx __ctrl)
        {
            __ctrl.MasterPageFile = "~/Products/Community/Modules/Forum/Forum.Master";
            // With view state off, control values set during one request are not restored on a
            // postback.
            __ctrl.EnableViewState = false;
            __ctrl.Title = "Untitled Page";
            __ctrl.EnableEventValidation = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Runs before any template is added, so any culture the base class chooses is in place
            // before resource strings are read at render time.
            base.InitializeCulture();
            object __wrappedTemplate0 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            this.AddContentTemplate("ForumPageHeader", ((System.Web.UI.ITemplate)(__wrappedTemplate0)));
            object __wrappedTemplate1 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            this.AddContentTemplate("ForumPageContent", ((System.Web.UI.ITemplate)(__wrappedTemplate1)));
            // Only whitespace goes straight into the page; on a content page the visible output
            // comes from the templates.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Order matters here: base setup, then the tree, then the dependencies the constructor
        /// prepared. If the constructor had not filled __fileDependencies, nothing would be
        /// attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed constant for this class. Page mixes this value into view state hashing,
        /// so it should stay stable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return -1461944542;
        }

        /// <summary>
        /// Only forwards to Page.ProcessRequest; the override lets this class serve as an
        /// IHttpHandler itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
namespace ASP
{
    /// <summary>
    /// Forum list page. Its only content template places a header placeholder, drawn by a render
    /// delegate, and an empty forumListHolder into ForumPageContent.
    /// </summary>
    public class products_community_modules_forum_default_aspx : EVBERA.Web.Community.Forum.Default, System.Web.SessionState.IRequiresSessionState, IHttpHandler
    {

        /// <summary>
        /// Same once-per-class guard as the management page: the first instance sets it after
        /// filling __fileDependencies.
        /// </summary>
        private static bool __initialized;

        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public products_community_modules_forum_default_aspx()
        {
            this.AppRelativeVirtualPath = "~/Products/Community/Modules/Forum/Default.aspx";
            if ((__initialized == false))
            {
                // The same eleven files as the management page, with this page's own .aspx in slot
                // 5.
                string[] __tempVar1 = new string[11];
                __tempVar1[0] = "~/Masters/BaseTemplate.master";
                __tempVar1[1] = "~/Masters/BodyScripts.ascx";
                __tempVar1[2] = "~/Masters/HeadStyles.ascx";
                __tempVar1[3] = "~/Masters/CommonStyles.ascx";
                __tempVar1[4] = "~/Masters/FirstScripts.ascx";
                __tempVar1[5] = "~/Products/Community/Modules/Forum/Default.aspx";
                __tempVar1[6] = "~/Masters/HeadScripts.ascx";
                __tempVar1[7] = "~/Masters/ThemeStyles.ascx";
                __tempVar1[8] = "~/Products/Community/Master/Community.Master";
                __tempVar1[9] = "~/Products/Community/Modules/Forum/Forum.Master";
                __tempVar1[10] = "~/Masters/CommonBodyScripts.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(__tempVar1);
                __initialized = true;
            }
        }

        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Attaches a render delegate, so at render time __Render_headerHolder writes the
        /// placeholder's output instead of rendering child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControl_headerHolder()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this._headerHolder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "_headerHolder";
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render_headerHolder));
            return @__ctrl;
        }

        /// <summary>
        /// Writes a one-row, four-column table: thread, topic count, post count and recent update.
        /// The last three cells are fixed at 100, 100 and 180 pixels, so on a 1000-pixel-wide
        /// header the first cell gets about 620.
        /// </summary>
        private void __Render_headerHolder(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            __w.Write("\r\n        <div class=\"forum_columnHeader\">\r\n            <table width=\"100%\" style=\"h" +
                    "eight: 100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                <tr>\r\n    " +
                    "                <td style=\"padding-left: 5px;\" valign=\"middle\">\r\n                  " +
                    "      ");
            __w.Write(ForumResource.Thread);
            __w.Write("\r\n                    </td>\r\n                    <td style=\"width: 100px;\" alig" +
                    "n=\"center\"\r\n                        valign=\"middle\">\r\n                        ");
            __w.Write(ForumResource.TopicCount);
            __w.Write("\r\n                    </td>\r\n                    <td style=\"width: 100px;\" alig" +
                    "n=\"center\"\r\n                        valign=\"middle\">\r\n                        ");
            __w.Write(ForumResource.PostCount);
            __w.Write("\r\n                    </td>\r\n                    <td style=\"width: 180px;\" valign=\"" +
                    "middle\">\r\n                        ");
            __w.Write(ForumResource.RecentUpdate);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        " +
                    "</div>\r\n    ");
        }

        /// <summary>
        /// Created empty and stored in the inherited forumListHolder field, so list rows appear
        /// only if other code adds controls to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlforumListHolder()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.forumListHolder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "forumListHolder";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the header placeholder before the list placeholder, which fixes their order on the
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.PlaceHolder __ctrl1 = this.__BuildControl_headerHolder();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.PlaceHolder __ctrl2 = this.__BuildControlforumListHolder();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Only ForumPageContent is filled here, so ForumPageHeader shows whatever default content
        /// Forum.Master gives it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(products_community_modules_forum_default_aspx __ctrl)
        {
            __ctrl.MasterPageFile = "~/Products/Community/Modules/Forum/Forum.Master";
            __ctrl.EnableViewState = false;
            __ctrl.Title = "Untitled Page";
            __ctrl.EnableEventValidation = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            base.InitializeCulture();
            object __wrappedTemplate0 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            this.AddContentTemplate("ForumPageContent", ((System.Web.UI.ITemplate)(__wrappedTemplate0)));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // Same sequence as the other pages: base setup, control tree, then the shared
            // dependencies.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// A fixed per-class constant used in view state hashing; it differs from the other pages'
        /// values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return -1491997367;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
namespace ASP
{
    /// <summary>
    /// New-post page. It writes a title banner into ForumTitleContent and an empty _newPostHolder
    /// placeholder into ForumPageContent.
    /// </summary>
    public class products_community_modules_forum_newpost_aspx : EVBERA.Web.Community.Forum.NewPost, System.Web.SessionState.IRequiresSessionState, IHttpHandler
    {

        private static bool __initialized;

        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public products_community_modules_forum_newpost_aspx()
        {
            this.AppRelativeVirtualPath = "~/Products/Community/Modules/Forum/NewPost.aspx";
            if ((__initialized == false))
            {
                // The same set of files as the list page, in a different order, with this page's
                // own path in slot 2.
                string[] __tempVar1 = new string[11];
                __tempVar1[0] = "~/Masters/BaseTemplate.master";
                __tempVar1[1] = "~/Masters/BodyScripts.ascx";
                __tempVar1[2] = "~/Products/Community/Modules/Forum/NewPost.aspx";
                __tempVar1[3] = "~/Masters/HeadStyles.ascx";
                __tempVar1[4] = "~/Masters/CommonStyles.ascx";
                __tempVar1[5] = "~/Masters/FirstScripts.ascx";
                __tempVar1[6] = "~/Masters/HeadScripts.ascx";
                __tempVar1[7] = "~/Masters/ThemeStyles.ascx";
                __tempVar1[8] = "~/Products/Community/Master/Community.Master";
                __tempVar1[9] = "~/Products/Community/Modules/Forum/Forum.Master";
                __tempVar1[10] = "~/Masters/CommonBodyScripts.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(__tempVar1);
                __initialized = true;
            }
        }

        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Gives the title container a render delegate instead of child controls, so
        /// __Render__control2 produces its whole output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl)
        {
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control2));
        }

        /// <summary>
        /// Writes the header block with PageTitle HTML-encoded. A title such as a&lt;b becomes
        /// a&amp;lt;b and shows as text instead of being read as markup.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            __w.Write("\r\n    <div class=\"forumsHeaderBlock header-with-menu\" style=\"margin-bottom: 16px;" +
                    "\">\r\n        <span class=\"main-title-icon forums\"></span>\r\n        <span class=\"he" +
                    "ader\">");
            __w.Write(HttpUtility.HtmlEncode(this.PageTitle));
            __w.Write("</span>\r\n    </div>\r\n");
        }

        /// <summary>
        /// Created empty and stored in the inherited _newPostHolder field; any form content here
        /// comes from controls added to it elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControl_newPostHolder()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this._newPostHolder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "_newPostHolder";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.PlaceHolder __ctrl1 = this.__BuildControl_newPostHolder();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Unlike the list and management pages, this page leaves EnableViewState and Title at
        /// their defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(products_community_modules_forum_newpost_aspx __ctrl)
        {
            __ctrl.MasterPageFile = "~/Products/Community/Modules/Forum/Forum.Master";
            __ctrl.EnableEventValidation = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Culture is set before the templates are registered, as on the other pages, so the
            // banner's resource-driven parts use it.
            base.InitializeCulture();
            object __wrappedTemplate0 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            this.AddContentTemplate("ForumTitleContent", ((System.Web.UI.ITemplate)(__wrappedTemplate0)));
            object __wrappedTemplate1 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            this.AddContentTemplate("ForumPageContent", ((System.Web.UI.ITemplate)(__wrappedTemplate1)));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // Base setup, tree, then dependencies, in that order; __BuildControlTree needs the
            // base page initialised first.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Fixed per-class constant used in view state hashing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 1320464874;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
namespace ASP
{
    /// <summary>
    /// Page for creating a thread category with its first thread. A title banner comes from a
    /// resource string. The whole form is plain HTML written by one render delegate, with no server
    /// controls behind it.
    /// </summary>
    public class products_community_modules_forum_newforum_aspx : EVBERA.Web.Community.Forum.NewForum, System.Web.SessionState.IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Guards the one-time build of the shared dependency object, as in the other page classes.
        /// </summary>
        private static bool __initialized;

        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public products_community_modules_forum_newforum_aspx()
        {
            this.AppRelativeVirtualPath = "~/Products/Community/Modules/Forum/NewForum.aspx";
            if ((__initialized == false))
            {
                // The same eleven files as the other pages, ordered differently, with this page's
                // own .aspx in slot 10.
                string[] __tempVar1 = new string[11];
                __tempVar1[0] = "~/Masters/BaseTemplate.master";
                __tempVar1[1] = "~/Masters/BodyScripts.ascx";
                __tempVar1[2] = "~/Masters/CommonBodyScripts.ascx";
                __tempVar1[3] = "~/Masters/HeadStyles.ascx";
                __tempVar1[4] = "~/Masters/CommonStyles.ascx";
                __tempVar1[5] = "~/Masters/FirstScripts.ascx";
                __tempVar1[6] = "~/Masters/HeadScripts.ascx";
                __tempVar1[7] = "~/Masters/ThemeStyles.ascx";
                __tempVar1[8] = "~/Products/Community/Master/Community.Master";
                __tempVar1[9] = "~/Products/Community/Modules/Forum/Forum.Master";
                __tempVar1[10] = "~/Products/Community/Modules/Forum/NewForum.aspx";
                __fileDependencies = this.GetWrappedFileDependencies(__tempVar1);
                __initialized = true;
            }
        }

        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Title container gets a render delegate; the banner text is a fixed resource string, not
        /// a page property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl)
        {
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control2));
        }

        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            __w.Write("\r\n    <div class=\"forumsHeaderBlock header-with-menu\" style=\"margin-bottom: 16px;" +
                    "\">\r\n        <span class=\"main-title-icon forums\"></span>\r\n        <span class=\"he" +
                    "ader\">");
            __w.Write(ForumResource.AddThreadCategoryTitle);
            __w.Write("</span>\r\n    </div>\r\n");
        }

        /// <summary>
        /// The form is written by a render delegate, so the page holds no references to its inputs
        /// and reads none of them on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl)
        {
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control3));
        }

        /// <summary>
        /// Writes, in order: a hidden callback field, an empty message panel, the category list,
        /// name and description fields for the category and the thread, the create and cancel
        /// buttons, and a hidden success note. Every element id is a fixed string.
        /// </summary>
        private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            __w.Write("\r\n    <input type=\"hidden\" id=\"forum_fmCallback\" value=\"\" />            \r\n  " +
                    "  <div id=\"forum_fmContent\">    \r\n        <div id=\"forum_fmMessage\" class=\'infoP" +
                    "anel alert\' style=\'margin: 10px 0;\'>\r\n        </div>\r\n        <div class=\"headerP" +
                    "anel-splitter\" id=\"forum_fmCategoryList\">\r\n            ");
            // GetCategoryList's string is written as is into the forum_fmCategoryList div, so it
            // must already be HTML.
            __w.Write(GetCategoryList());
            __w.Write("\r\n        </div>\r\n        <div class=\"headerPanel-splitter requiredField\" id=\"" +
                    "forum_fmCaregoryNameBox\">\r\n            <span class=\"requiredErrorText\"></span>\r\n    " +
                    "        <div class=\"headerPanelSmall-splitter headerPanelSmall\">\r\n                <" +
                    "b>");
            // Field labels come from resource strings followed by a literal colon, for example the
            // category name label then ":".
            __w.Write(ForumResource.ThreadCategoryName);
            __w.Write(":</b>\r\n            </div>\r\n            <div>\r\n                <input class=\"te" +
                    "xtEdit\" style=\"width: 100%;\" type=\"text\" id=\"forum_fmCategoryName\" value=\"\" />\r\n   " +
                    "         </div>\r\n        </div>\r\n        <div class=\"headerPanel-splitter\" id=\"" +
                    "forum_fmCaregoryDescriptionBox\">\r\n            <div class=\"headerPanelSmall-spli" +
                    "tter\">\r\n                <b>");
            __w.Write(ForumResource.ThreadCategoryDescription);
            __w.Write(":</b>\r\n            </div>\r\n            <div>\r\n                <textarea st" +
                    "yle=\"width: 100%; height: 100px; resize: none;\" id=\"forum_fmCategoryDescription\"><" +
                    "/textarea>\r\n            </div>\r\n        </div>\r\n        <div class=\"headerPane" +
                    "l-splitter requiredField\">\r\n            <span class=\"requiredErrorText\"></span>\r" +
                    "\n            <div class=\"headerPanelSmall-splitter headerPanelSmall\">\r\n               " +
                    " <b>");
            __w.Write(ForumResource.ThreadName);
            __w.Write(":</b>\r\n            </div>\r\n            <div>\r\n                <input class=\"" +
                    "textEdit\" style=\"width: 100%;\" type=\"text\" id=\"forum_fmThreadName\" value=\"\" />\r\n " +
                    "           </div>\r\n        </div>\r\n        <div class=\"headerPanel-splitter\">\r\n" +
                    "            <div class=\"headerPanelSmall-splitter\">\r\n                <b>");
            __w.Write(ForumResource.ThreadDescription);
            // The create button runs ForumMakerProvider.SaveThreadCategory from its onclick, so
            // that script object must exist on the page when the button is clicked.
            __w.Write(":</b>\r\n            </div>\r\n            <div>\r\n                <textarea style=" +
                    "\"width: 100%; height: 100px; resize: none;\" id=\"forum_fmThreadDescription\"></text" +
                    "area>\r\n            </div>\r\n        </div>\r\n        <div class=\"big-button-cont" +
                    "ainer\">\r\n            <a id=\"createThreadCategoryBth\" class=\"button blue big\" onc" +
                    "lick=\"ForumMakerProvider.SaveThreadCategory();\">\r\n                ");
            __w.Write(ForumResource.CreateButton);
            // The cancel button calls ForumManager.BlockButtons and then ForumManager.CancelForum,
            // both from inline script in onclick.
            __w.Write("\r\n            </a>\r\n            <span class=\"splitter-buttons\"></span>\r\n       " +
                    "     <a class=\"button gray big\" onclick=\"ForumManager.BlockButtons(); ForumManager." +
                    "CancelForum(\'");
            __w.Write("\')\">\r\n                ");
            __w.Write(ForumResource.CancelButton);
            __w.Write("\r\n            </a>\r\n        </div>\r\n    </div>\r\n    <div id=\"forum_fmInfo\" styl" +
                    "e=\"padding: 20px 0px; text-align: center; display: none;\">\r\n        ");
            // The success message sits inside forum_fmInfo, which starts hidden with display:
            // none.
            __w.Write(ForumResource.SuccessfullyCreateForumMessage);
            __w.Write("\r\n    </div>\r\n");
        }

        /// <summary>
        /// Registers the banner under ForumTitleContent and the form under ForumPageContent; view
        /// state and Title stay at their defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(products_community_modules_forum_newforum_aspx __ctrl)
        {
            __ctrl.MasterPageFile = "~/Products/Community/Modules/Forum/Forum.Master";
            // Event validation is on; the form above posts nothing back through server controls.
            __ctrl.EnableEventValidation = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Culture is set before the templates are registered, so the labels the render
            // delegates read come from resources for that culture.
            base.InitializeCulture();
            object __wrappedTemplate0 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            this.AddContentTemplate("ForumTitleContent", ((System.Web.UI.ITemplate)(__wrappedTemplate0)));
            object __wrappedTemplate1 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            this.AddContentTemplate("ForumPageContent", ((System.Web.UI.ITemplate)(__wrappedTemplate1)));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // Base setup, tree, then the dependencies prepared by the first constructor, in that
            // order.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            // Fixed per-class constant used in view state hashing.
            return -310507376;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
