/*
 * Builds a nested master for forum pages on top of the parent Community.Master. It fills four of
 * the parent's slots and exposes four slots of its own for content pages. FrameworkInitialize runs
 * __BuildControlTree, which registers one CompiledTemplateBuilder for each parent slot; each
 * builder runs a __BuildControl__controlN method when the parent instantiates that slot. Those
 * methods create controls, store them in base-class fields, and fill each inner slot from
 * ContentTemplates under its own ID. Besides the slots, the master places a script provider, a
 * holder and a container in the parent's layout.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// products_community_modules_forum_forum_master class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class products_community_modules_forum_forum_master : EVBERA.Web.Community.Forum.ForumMasterPage {
        
        /// <summary>
        /// Template for the ForumPageHeader slot, taken from ContentTemplates when the slot is
        /// built or set through Template_ForumPageHeader. A null template means the slot renders
        /// empty.
        /// </summary>
        private System.Web.UI.ITemplate __Template_ForumPageHeader;
        
        private System.Web.UI.ITemplate __Template_ForumTitleContent;
        
        /// <summary>
        /// Template for ForumPageContent, the only forum slot that reaches the parent through
        /// ForumContainer.
        /// </summary>
        private System.Web.UI.ITemplate __Template_ForumPageContent;
        
        private System.Web.UI.ITemplate __Template_ForumPagingContent;
        
        /// <summary>
        /// Static flag shared across instances in the application domain, set on the first
        /// construction.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public products_community_modules_forum_forum_master() {
            // This master's own virtual path. Controls that have this master as TemplateControl
            // resolve relative URLs against its folder.
            this.AppRelativeVirtualPath = "~/Products/Community/Modules/Forum/Forum.Master";
            if (!__initialized) {
                __initialized = true;
            }
            // Lower-case IDs of the four slots built below. Content pages' Content controls are
            // checked against this list, so a new slot needs an entry here as well.
            this.ContentPlaceHolders.Add("forumpageheader");
            this.ContentPlaceHolders.Add("forumtitlecontent");
            this.ContentPlaceHolders.Add("forumpagecontent");
            this.ContentPlaceHolders.Add("forumpagingcontent");
        }
        
        /// <summary>
        /// Gets the Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Direct cast: a profile of another type throws InvalidCastException, and null
                // comes back as null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gets the ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global_asax ApplicationInstance {
            get {
                // Cast to global_asax; an application instance of another type throws
                // InvalidCastException.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Exposes the ForumPageHeader template with single instantiation. A value set here is
        /// replaced whenever ContentTemplates is non-null at build time.
        /// </summary>
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.Community.Forum.ForumMasterPage))]
        [System.Web.UI.TemplateInstance(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_ForumPageHeader {
            get {
                return this.__Template_ForumPageHeader;
            }
            set {
                this.__Template_ForumPageHeader = value;
            }
        }
        
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.Community.Forum.ForumMasterPage))]
        [System.Web.UI.TemplateInstance(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_ForumTitleContent {
            get {
                return this.__Template_ForumTitleContent;
            }
            set {
                this.__Template_ForumTitleContent = value;
            }
        }
        
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.Community.Forum.ForumMasterPage))]
        [System.Web.UI.TemplateInstance(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_ForumPageContent {
            get {
                return this.__Template_ForumPageContent;
            }
            set {
                this.__Template_ForumPageContent = value;
            }
        }
        
        /// <summary>
        /// Same wrapper for the ForumPagingContent template, read when that slot is instantiated.
        /// </summary>
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.Community.Forum.ForumMasterPage))]
        [System.Web.UI.TemplateInstance(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_ForumPagingContent {
            get {
                return this.__Template_ForumPagingContent;
            }
            set {
                this.__Template_ForumPagingContent = value;
            }
        }
        #line hidden
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private EVBERA.Web.UserControls.Forum.Common.ForumScriptProvider __BuildControl_scriptProvider() {
            // Stores the script provider in _scriptProvider. It is built first in the header slot,
            // so it comes before any page header content in the control tree and in render order.
            EVBERA.Web.UserControls.Forum.Common.ForumScriptProvider scriptProvider = new EVBERA.Web.UserControls.Forum.Common.ForumScriptProvider();
            this._scriptProvider = scriptProvider;
            scriptProvider.TemplateControl = this;
            scriptProvider.ID = "_scriptProvider";
            return scriptProvider;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlForumPageHeader() {
            // Fills the slot from ContentTemplates under its own ID. When ContentTemplates is
            // null, the template set through the property, if any, is used instead.
            System.Web.UI.WebControls.ContentPlaceHolder placeHolder = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.ForumPageHeader = placeHolder;
            placeHolder.TemplateControl = this;
            placeHolder.ID = "ForumPageHeader";
            if (this.ContentTemplates != null) {
                this.__Template_ForumPageHeader = ((System.Web.UI.ITemplate)(this.ContentTemplates["ForumPageHeader"]));
            }
            if (this.__Template_ForumPageHeader != null) {
                this.InstantiateInContentPlaceHolder(placeHolder, this.__Template_ForumPageHeader);
            }
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            // Builds the body of the parent's CommunityPageHeader slot: the script provider, then
            // the ForumPageHeader slot, separated by whitespace literals.
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControl_scriptProvider());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControlForumPageHeader());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlForumTitleContent() {
            // ForumTitleContent follows the same lookup-and-instantiate steps, keyed by
            // "ForumTitleContent".
            System.Web.UI.WebControls.ContentPlaceHolder placeHolder = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.ForumTitleContent = placeHolder;
            placeHolder.TemplateControl = this;
            placeHolder.ID = "ForumTitleContent";
            if (this.ContentTemplates != null) {
                this.__Template_ForumTitleContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["ForumTitleContent"]));
            }
            if (this.__Template_ForumTitleContent != null) {
                this.InstantiateInContentPlaceHolder(placeHolder, this.__Template_ForumTitleContent);
            }
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            // Places ForumTitleContent directly in the parent's CommunityTitleContent slot, with
            // no container around it.
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControlForumTitleContent());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControl_forumMakerHolder() {
            // Creates an empty placeholder reachable through the _forumMakerHolder field. It sits
            // ahead of ForumContainer in the parent's page-content slot, so anything added to it
            // renders first.
            System.Web.UI.WebControls.PlaceHolder placeHolder = new System.Web.UI.WebControls.PlaceHolder();
            this._forumMakerHolder = placeHolder;
            placeHolder.TemplateControl = this;
            placeHolder.ID = "_forumMakerHolder";
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControl__control5() {
            // Creates an unnamed, empty PlaceHolder that is handed to ForumContainer as its
            // Header, so the container gets a header with no controls.
            return new System.Web.UI.WebControls.PlaceHolder();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlForumPageContent() {
            // A page's ForumPageContent template is instantiated here and reaches the parent only
            // through ForumContainer's Body.
            System.Web.UI.WebControls.ContentPlaceHolder placeHolder = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.ForumPageContent = placeHolder;
            placeHolder.ID = "ForumPageContent";
            if (this.ContentTemplates != null) {
                this.__Template_ForumPageContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["ForumPageContent"]));
            }
            if (this.__Template_ForumPageContent != null) {
                this.InstantiateInContentPlaceHolder(placeHolder, this.__Template_ForumPageContent);
            }
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControl__control6() {
            // Wraps the ForumPageContent slot in a plain PlaceHolder so it can serve as
            // ForumContainer's Body.
            System.Web.UI.WebControls.PlaceHolder body = new System.Web.UI.WebControls.PlaceHolder();
            System.Web.UI.WebControls.ContentPlaceHolder pageContent = this.__BuildControlForumPageContent();
            ((System.Web.UI.IParserAccessor)(body)).AddParsedSubObject(pageContent);
            return body;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private EVBERA.Web.Studio.Controls.Common.Container __BuildControlForumContainer() {
            // Creates a container stored in ForumContainer. Header is set before Body, and
            // building the Body also builds and fills ForumPageContent.
            EVBERA.Web.Studio.Controls.Common.Container container = new EVBERA.Web.Studio.Controls.Common.Container();
            this.ForumContainer = container;
            container.TemplateControl = this;
            container.ID = "ForumContainer";
            container.Header = this.__BuildControl__control5();
            container.Body = this.__BuildControl__control6();
            return container;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            // Builds the parent's CommunityPageContent slot: the holder first, then the container,
            // with whitespace between them.
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControl_forumMakerHolder());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControlForumContainer());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlForumPagingContent() {
            // A page's ForumPagingContent template lands in a slot of the same ID inside the
            // parent's CommunityPagingContent slot.
            System.Web.UI.WebControls.ContentPlaceHolder placeHolder = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.ForumPagingContent = placeHolder;
            placeHolder.TemplateControl = this;
            placeHolder.ID = "ForumPagingContent";
            if (this.ContentTemplates != null) {
                this.__Template_ForumPagingContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["ForumPagingContent"]));
            }
            if (this.__Template_ForumPagingContent != null) {
                this.InstantiateInContentPlaceHolder(placeHolder, this.__Template_ForumPagingContent);
            }
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControlForumPagingContent());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(products_community_modules_forum_forum_master __ctrl) {
            // Names the parent master. The four names passed to AddContentTemplate below must be
            // ContentPlaceHolder IDs in that parent.
            __ctrl.MasterPageFile = "~/Products/Community/Master/Community.Master";
            // Builder methods are deferred until the parent instantiates each slot. For example,
            // _scriptProvider is not assigned until the parent builds CommunityPageHeader.
            this.AddContentTemplate("CommunityPageHeader", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
            this.AddContentTemplate("CommunityTitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3)));
            this.AddContentTemplate("CommunityPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4)));
            this.AddContentTemplate("CommunityPagingContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7)));
            // These top-level literals hold only the whitespace between this master's Content
            // blocks.
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization first, then the tree is built, so the slots and registered
            // templates exist before later lifecycle stages.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
