/*
 * Builds the news master, a nested master that sits inside the community master and offers four
 * placeholders of its own to news pages. __BuildControlTree registers four templates for the outer
 * master's slots. When the outer master instantiates one of them, the matching builder creates a
 * ContentPlaceHolder, looks up the news page's template for it in ContentTemplates and
 * instantiates it inside. The main news content is not placed straight in its outer slot. Instead
 * it goes inside a Container whose header is an empty PlaceHolder and whose body wraps the
 * NewsContents placeholder.
 */
namespace ASP {
    
    
    public class products_community_modules_news_news_master : EVBERA.Web.Community.News.NewsMaster {
        
        /// <summary>
        /// Backing fields for the four page templates; each builder overwrites its field whenever
        /// ContentTemplates is set.
        /// </summary>
        private System.Web.UI.ITemplate __Template_HeadContent;
        
        private System.Web.UI.ITemplate __Template_NewsTitleContent;
        
        private System.Web.UI.ITemplate __Template_NewsContents;
        
        private System.Web.UI.ITemplate __Template_NewsPagingContent;
        
        /// <summary>
        /// Only a flag here; this master keeps no dependency list.
        /// </summary>
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public products_community_modules_news_news_master() {
            this.AppRelativeVirtualPath = "~/Products/Community/Modules/News/News.Master";
            if ((ASP.products_community_modules_news_news_master.@__initialized == false)) {
                ASP.products_community_modules_news_news_master.@__initialized = true;
            }
            // Declares the IDs that news pages may target; a new placeholder added below also
            // needs an entry here, or content aimed at it is rejected.
            this.ContentPlaceHolders.Add("headcontent");
            this.ContentPlaceHolders.Add("newstitlecontent");
            this.ContentPlaceHolders.Add("newscontents");
            this.ContentPlaceHolders.Add("newspagingcontent");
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

        /// <summary>
        /// TemplateContainer tells binding expressions inside the template that their container is
        /// the news master type. Single means the template's controls are created once and can be
        /// referenced directly.
        /// </summary>
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.Community.News.NewsMaster))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_HeadContent {
            get {
                return this.__Template_HeadContent;
            }
            set {
                this.__Template_HeadContent = value;
            }
        }

        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.Community.News.NewsMaster))]
        public virtual System.Web.UI.ITemplate Template_NewsTitleContent {
            get {
                return this.__Template_NewsTitleContent;
            }
            set {
                this.__Template_NewsTitleContent = value;
            }
        }

        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.Community.News.NewsMaster))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_NewsContents {
            get {
                return this.__Template_NewsContents;
            }
            set {
                this.__Template_NewsContents = value;
            }
        }

        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainer(typeof(EVBERA.Web.Community.News.NewsMaster))]
        public virtual System.Web.UI.ITemplate Template_NewsPagingContent {
            get {
                return this.__Template_NewsPagingContent;
            }
            set {
                this.__Template_NewsPagingContent = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlHeadContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.HeadContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HeadContent";
            // When ContentTemplates exists, the field is replaced by the lookup result. A template
            // assigned earlier through Template_HeadContent is therefore discarded, and if the
            // news page gives no HeadContent block the field becomes null.
            if ((this.ContentTemplates != null)) {
                this.__Template_HeadContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["HeadContent"]));
            }
            if ((this.__Template_HeadContent != null)) {
                // Runs the news page's template inside this placeholder; with a null template the
                // placeholder is left empty.
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_HeadContent);
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlHeadContent();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlNewsTitleContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.NewsTitleContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "NewsTitleContent";
            if ((this.ContentTemplates != null)) {
                this.__Template_NewsTitleContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["NewsTitleContent"]));
            }
            if ((this.__Template_NewsTitleContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_NewsTitleContent);
            }
            return @__ctrl;
        }

        /// <summary>
        /// Body of the outer "CommunityTitleContent" slot, wrapping the NewsTitleContent
        /// placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlNewsTitleContent();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControl__control5() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlNewsContents() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.NewsContents = @__ctrl;
            @__ctrl.ID = "NewsContents";
            // Same replace-then-instantiate rule as HeadContent: a missing NewsContents block
            // leaves the container body empty.
            if ((this.ContentTemplates != null)) {
                this.__Template_NewsContents = ((System.Web.UI.ITemplate)(this.ContentTemplates["NewsContents"]));
            }
            if ((this.__Template_NewsContents != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_NewsContents);
            }
            return @__ctrl;
        }

        /// <summary>
        /// Body for MainNewsContainer whose only child is the NewsContents placeholder, so a news
        /// page's main content renders inside the container body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControl__control6() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlNewsContents();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private EVBERA.Web.Studio.Controls.Common.Container __BuildControlMainNewsContainer() {
            EVBERA.Web.Studio.Controls.Common.Container @__ctrl;
            @__ctrl = new EVBERA.Web.Studio.Controls.Common.Container();
            this.MainNewsContainer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MainNewsContainer";
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            @__ctrl.Header = @__ctrl1;
            System.Web.UI.WebControls.PlaceHolder @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            @__ctrl.Body = @__ctrl2;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            EVBERA.Web.Studio.Controls.Common.Container @__ctrl1;
            @__ctrl1 = this.__BuildControlMainNewsContainer();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlNewsPagingContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.NewsPagingContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "NewsPagingContent";
            if ((this.ContentTemplates != null)) {
                this.__Template_NewsPagingContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["NewsPagingContent"]));
            }
            if ((this.__Template_NewsPagingContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_NewsPagingContent);
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlNewsPagingContent();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.products_community_modules_news_news_master @__ctrl) {
            // The outer master is the community master, so a news page ends up two master levels
            // deep.
            @__ctrl.MasterPageFile = "~/Products/Community/Master/Community.Master";
            // Slot mapping: CommunityPageHeader gets HeadContent, CommunityTitleContent gets
            // NewsTitleContent, CommunityPageContent gets MainNewsContainer with NewsContents
            // inside, and CommunityPagingContent gets NewsPagingContent.
            this.AddContentTemplate("CommunityPageHeader", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
            this.AddContentTemplate("CommunityTitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3)));
            this.AddContentTemplate("CommunityPageContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4)));
            this.AddContentTemplate("CommunityPagingContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace only, since a content page for the outer master may hold nothing else
            // outside its content blocks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization first, then the tree; unlike the pages, no dependencies are
            // attached and the validation mode is not changed.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
