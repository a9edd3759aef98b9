/*
 * Builds a nested master page that names a parent master and fills seven of the parent's content
 * slots with its own markup. Inside those slots it opens six slots of its own for content pages to
 * fill. FrameworkInitialize calls __BuildControlTree, which registers one CompiledTemplateBuilder
 * for each parent slot; each builder wraps a __BuildControl__controlN method that runs only when
 * the parent instantiates that slot. Those methods call the per-control builders. These create
 * each control and store it in a base-class field. For a ContentPlaceHolder, they also look up the
 * content page's template in ContentTemplates by the slot ID and instantiate it there.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// products_crm_masters_basictemplate_master class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class products_crm_masters_basictemplate_master : EVBERA.Web.CRM.BasicTemplate {
        
        /// <summary>
        /// Holds the content page's template for the BTSidePanel slot. It is taken from
        /// ContentTemplates when the slot is built, or set through Template_BTSidePanel. It is null
        /// until either happens, and a null template leaves the slot empty.
        /// </summary>
        private System.Web.UI.ITemplate __Template_BTSidePanel;
        
        /// <summary>
        /// Template for the inner AdditionalColumns slot, filled the same way as the BTSidePanel
        /// field.
        /// </summary>
        private System.Web.UI.ITemplate __Template_AdditionalColumns;
        
        private System.Web.UI.ITemplate __Template_TitleContent;
        
        private System.Web.UI.ITemplate __Template_FilterContent;
        
        /// <summary>
        /// Template for BTPageContent, the slot that carries the main page body through
        /// PageContainer.
        /// </summary>
        private System.Web.UI.ITemplate __Template_BTPageContent;
        
        private System.Web.UI.ITemplate __Template_PagingContent;
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; the constructor
        /// sets it on the first construction.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public products_crm_masters_basictemplate_master() {
            // Records this master's own virtual path. Controls whose TemplateControl is this
            // master resolve relative URLs against this path's folder.
            this.AppRelativeVirtualPath = "~/Products/CRM/Masters/BasicTemplate.Master";
            if (!__initialized) {
                __initialized = true;
            }
            // Lower-case IDs of the six slots this master exposes, one for each ContentPlaceHolder
            // built below. Content pages' Content controls are checked against this list, so an ID
            // added to a builder also needs an entry here.
            this.ContentPlaceHolders.Add("btsidepanel");
            this.ContentPlaceHolders.Add("additionalcolumns");
            this.ContentPlaceHolders.Add("titlecontent");
            this.ContentPlaceHolders.Add("filtercontent");
            this.ContentPlaceHolders.Add("btpagecontent");
            this.ContentPlaceHolders.Add("pagingcontent");
        }
        
        /// <summary>
        /// Gets the Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Direct cast: a profile of another type throws InvalidCastException, and a null
                // Context.Profile comes back as null.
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
                // Cast to the site's global_asax type; an application instance of any other type
                // throws InvalidCastException.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Exposes the BTSidePanel template. TemplateInstance.Single marks the template as
        /// instantiated once, so its controls can be reached directly from the page. A value set
        /// here is replaced when __BuildControlBTSidePanel finds ContentTemplates non-null, and is
        /// used as-is otherwise.
        /// </summary>
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.CRM.BasicTemplate))]
        [System.Web.UI.TemplateInstance(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_BTSidePanel {
            get {
                return this.__Template_BTSidePanel;
            }
            set {
                this.__Template_BTSidePanel = value;
            }
        }
        
        /// <summary>
        /// Same read/write wrapper for the AdditionalColumns template; the builder may overwrite a
        /// value set here in the same way.
        /// </summary>
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.CRM.BasicTemplate))]
        [System.Web.UI.TemplateInstance(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_AdditionalColumns {
            get {
                return this.__Template_AdditionalColumns;
            }
            set {
                this.__Template_AdditionalColumns = value;
            }
        }
        
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.CRM.BasicTemplate))]
        [System.Web.UI.TemplateInstance(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_TitleContent {
            get {
                return this.__Template_TitleContent;
            }
            set {
                this.__Template_TitleContent = value;
            }
        }
        
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.CRM.BasicTemplate))]
        [System.Web.UI.TemplateInstance(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_FilterContent {
            get {
                return this.__Template_FilterContent;
            }
            set {
                this.__Template_FilterContent = value;
            }
        }
        
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.CRM.BasicTemplate))]
        [System.Web.UI.TemplateInstance(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_BTPageContent {
            get {
                return this.__Template_BTPageContent;
            }
            set {
                this.__Template_BTPageContent = value;
            }
        }
        
        /// <summary>
        /// Same wrapper for the PagingContent template, read by __BuildControlPagingContent when
        /// that slot is instantiated.
        /// </summary>
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.CRM.BasicTemplate))]
        [System.Web.UI.TemplateInstance(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_PagingContent {
            get {
                return this.__Template_PagingContent;
            }
            set {
                this.__Template_PagingContent = value;
            }
        }
        
        /// <summary>
        /// Gets the Master property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        public new EVBERA.Web.Studio.Masters.BaseTemplate Master {
            get {
                // Hides the base Master with a view typed to the parent named in
                // __BuildControlTree. The cast throws if the parent is not a BaseTemplate, and a
                // null base.Master comes back as null.
                return ((EVBERA.Web.Studio.Masters.BaseTemplate)(base.Master));
            }
        }
        #line hidden
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlCreateButton() {
            // Creates a named, initially empty container that code can reach through the
            // CreateButton field. Setting TemplateControl to this master makes relative paths
            // inside it resolve against this master's folder.
            System.Web.UI.WebControls.PlaceHolder placeHolder = new System.Web.UI.WebControls.PlaceHolder();
            this.CreateButton = placeHolder;
            placeHolder.TemplateControl = this;
            placeHolder.ID = "CreateButton";
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            // Builds the body of the parent's CreateButtonContent slot: newline-and-indent
            // literals around the CreateButton placeholder, reproducing the markup's whitespace.
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControlCreateButton());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlSideNavigation() {
            System.Web.UI.WebControls.PlaceHolder placeHolder = new System.Web.UI.WebControls.PlaceHolder();
            this.SideNavigation = placeHolder;
            placeHolder.TemplateControl = this;
            placeHolder.ID = "SideNavigation";
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlBTSidePanel() {
            // Stores the slot in the BTSidePanel field, then fills it from the content page. The
            // lookup key is the placeholder ID itself, so renaming the ID also changes which
            // Content block a page must declare.
            System.Web.UI.WebControls.ContentPlaceHolder placeHolder = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.BTSidePanel = placeHolder;
            placeHolder.TemplateControl = this;
            placeHolder.ID = "BTSidePanel";
            // ContentTemplates is null when no content page has supplied templates to this master.
            // In that case the field keeps whatever was set through Template_BTSidePanel.
            if (this.ContentTemplates != null) {
                this.__Template_BTSidePanel = ((System.Web.UI.ITemplate)(this.ContentTemplates["BTSidePanel"]));
            }
            // With no template, the placeholder stays empty rather than failing. For example, a
            // page that fills only BTPageContent gets an empty BTSidePanel here.
            if (this.__Template_BTSidePanel != null) {
                this.InstantiateInContentPlaceHolder(placeHolder, this.__Template_BTSidePanel);
            }
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            // Fills the parent's SidePanel slot with SideNavigation first and BTSidePanel after
            // it. Children render in the order they are added, so page-supplied side content
            // appears after the navigation.
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControlSideNavigation());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControlBTSidePanel());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlAdditionalColumns() {
            System.Web.UI.WebControls.ContentPlaceHolder placeHolder = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.AdditionalColumns = placeHolder;
            placeHolder.TemplateControl = this;
            placeHolder.ID = "AdditionalColumns";
            // AdditionalColumns is both this master's slot ID and the parent slot name it fills
            // (AddContentTemplate in __BuildControlTree); renaming one does not rename the other.
            if (this.ContentTemplates != null) {
                this.__Template_AdditionalColumns = ((System.Web.UI.ITemplate)(this.ContentTemplates["AdditionalColumns"]));
            }
            if (this.__Template_AdditionalColumns != null) {
                this.InstantiateInContentPlaceHolder(placeHolder, this.__Template_AdditionalColumns);
            }
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser = __ctrl;
            // Puts a slot with the same ID into the parent's AdditionalColumns slot; content pages
            // target this inner one.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControlAdditionalColumns());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlTitleContent() {
            // Creates the TitleContent slot and fills it from ContentTemplates["TitleContent"]
            // using the same null checks as the other slots.
            System.Web.UI.WebControls.ContentPlaceHolder placeHolder = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.TitleContent = placeHolder;
            placeHolder.ID = "TitleContent";
            if (this.ContentTemplates != null) {
                this.__Template_TitleContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["TitleContent"]));
            }
            if (this.__Template_TitleContent != null) {
                this.InstantiateInContentPlaceHolder(placeHolder, this.__Template_TitleContent);
            }
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControl__control6() {
            // Wraps the TitleContent slot in a plain PlaceHolder so it can be handed to
            // HeaderContainer as its Body.
            System.Web.UI.WebControls.PlaceHolder body = new System.Web.UI.WebControls.PlaceHolder();
            System.Web.UI.WebControls.ContentPlaceHolder titleContent = this.__BuildControlTitleContent();
            ((System.Web.UI.IParserAccessor)(body)).AddParsedSubObject(titleContent);
            return body;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private EVBERA.Web.Studio.Controls.Common.Container __BuildControlHeaderContainer() {
            // Creates a container stored in HeaderContainer. Only its Body is set, to the wrapper
            // from __BuildControl__control6, so the title slot is built and filled when this
            // method runs.
            EVBERA.Web.Studio.Controls.Common.Container container = new EVBERA.Web.Studio.Controls.Common.Container();
            this.HeaderContainer = container;
            container.TemplateControl = this;
            container.ID = "HeaderContainer";
            container.Body = this.__BuildControl__control6();
            return container;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            // Fills the parent's TitleContent slot with HeaderContainer. A page's TitleContent
            // template therefore ends up nested inside the container's body, not directly in the
            // parent slot.
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControlHeaderContainer());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlFilterContent() {
            // A page's FilterContent block is placed directly in a slot of the same ID inside the
            // parent's FilterContent slot, with no container around it.
            System.Web.UI.WebControls.ContentPlaceHolder placeHolder = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.FilterContent = placeHolder;
            placeHolder.TemplateControl = this;
            placeHolder.ID = "FilterContent";
            if (this.ContentTemplates != null) {
                this.__Template_FilterContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["FilterContent"]));
            }
            if (this.__Template_FilterContent != null) {
                this.InstantiateInContentPlaceHolder(placeHolder, this.__Template_FilterContent);
            }
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControlFilterContent());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlBTPageContent() {
            // BTPageContent is the inner slot for the page body. It reaches the parent through
            // PageContainer and the parent's PageContent slot, not through a slot of the same
            // name.
            System.Web.UI.WebControls.ContentPlaceHolder placeHolder = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.BTPageContent = placeHolder;
            placeHolder.ID = "BTPageContent";
            if (this.ContentTemplates != null) {
                this.__Template_BTPageContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["BTPageContent"]));
            }
            if (this.__Template_BTPageContent != null) {
                this.InstantiateInContentPlaceHolder(placeHolder, this.__Template_BTPageContent);
            }
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControl__control9() {
            // Uses the same wrapper pattern as __BuildControl__control6, here around BTPageContent
            // for use as PageContainer's Body.
            System.Web.UI.WebControls.PlaceHolder body = new System.Web.UI.WebControls.PlaceHolder();
            System.Web.UI.WebControls.ContentPlaceHolder pageContent = this.__BuildControlBTPageContent();
            ((System.Web.UI.IParserAccessor)(body)).AddParsedSubObject(pageContent);
            return body;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private EVBERA.Web.Studio.Controls.Common.Container __BuildControlPageContainer() {
            // Creates a container stored in PageContainer, with its Body set to the BTPageContent
            // wrapper; building it therefore also builds and fills BTPageContent.
            EVBERA.Web.Studio.Controls.Common.Container container = new EVBERA.Web.Studio.Controls.Common.Container();
            this.PageContainer = container;
            container.TemplateControl = this;
            container.ID = "PageContainer";
            container.Body = this.__BuildControl__control9();
            return container;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            // Fills the parent's PageContent slot with PageContainer surrounded by whitespace
            // literals.
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControlPageContainer());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlPagingContent() {
            // A page's PagingContent template lands in a slot of the same ID inside the parent's
            // PagingContent slot.
            System.Web.UI.WebControls.ContentPlaceHolder placeHolder = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.PagingContent = placeHolder;
            placeHolder.TemplateControl = this;
            placeHolder.ID = "PagingContent";
            if (this.ContentTemplates != null) {
                this.__Template_PagingContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["PagingContent"]));
            }
            if (this.__Template_PagingContent != null) {
                this.InstantiateInContentPlaceHolder(placeHolder, this.__Template_PagingContent);
            }
            return placeHolder;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            parser.AddParsedSubObject(this.__BuildControlPagingContent());
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(products_crm_masters_basictemplate_master __ctrl) {
            // Turning off view state on this master also stops every control under it from saving
            // view state. Anything those controls need after a postback must be rebuilt on each
            // request.
            __ctrl.EnableViewState = false;
            // Names the parent master. Each name passed to AddContentTemplate below must be a
            // ContentPlaceHolder ID in that parent.
            __ctrl.MasterPageFile = "~/Masters/BaseTemplate.master";
            // Each CompiledTemplateBuilder defers its builder method until the parent instantiates
            // the matching slot, so no controls are created here. For example, CreateButton is not
            // assigned until the parent builds CreateButtonContent.
            this.AddContentTemplate("CreateButtonContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
            this.AddContentTemplate("SidePanel", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3)));
            this.AddContentTemplate("AdditionalColumns", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4)));
            this.AddContentTemplate("TitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5)));
            this.AddContentTemplate("FilterContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7)));
            this.AddContentTemplate("PageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8)));
            this.AddContentTemplate("PagingContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10)));
            // These top-level literals hold only the whitespace between this master's Content
            // blocks.
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first; the control tree is then built, so the slots and
            // registered templates exist before later page lifecycle stages run.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
