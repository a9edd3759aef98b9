/*
 * Builds a master page that is itself nested in ~/Masters/BaseTemplate.master. The constructor
 * declares the five regions content pages may fill. FrameworkInitialize then sets the parent
 * master and registers eight templates for the parent's regions, each produced by one
 * __BuildControl__controlN method. Those methods create plain PlaceHolders, stored in inherited
 * fields, and ContentPlaceHolders, which instantiate the matching content-page template when one
 * is supplied. Two regions render through delegates: the header adds an app meta tag unless the
 * configuration is in custom mode, and the paging region writes a hidden pager table.
 */
using System;
using System.Web;
using EVBERA.Core;
using EVBERA.Web.Projects.Masters;
using EVBERA.Web.Projects.Resources;
using EVBERA.Web.Studio.Masters;
namespace ASP
{
    public class products_projects_masters_basictemplate_master : EVBERA.Web.Projects.Masters.BasicTemplate
    {
        /// <summary>
        /// Static flag set by the first instance constructed, and true for every later one, since
        /// it is shared by the type.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public products_projects_masters_basictemplate_master()
        {
            this.AppRelativeVirtualPath = "~/Products/Projects/Masters/BasicTemplate.Master";
            if ((global::ASP.products_projects_masters_basictemplate_master.@__initialized == false))
            {
                global::ASP.products_projects_masters_basictemplate_master.@__initialized = true;
            }
            // These names are the lower-cased IDs of the five ContentPlaceHolders built below
            // (BTHeaderContent, AdditionalColumns, FilterContent, commonHolder, BTPageContent). A
            // content page's Content blocks must target one of them.
            this.ContentPlaceHolders.Add("btheadercontent");
            this.ContentPlaceHolders.Add("additionalcolumns");
            this.ContentPlaceHolders.Add("filtercontent");
            this.ContentPlaceHolders.Add("commonholder");
            this.ContentPlaceHolders.Add("btpagecontent");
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

        #region Property

        /// <summary>
        /// Narrows Master to BaseTemplate. The cast throws InvalidCastException if the parent set
        /// in FrameworkInitialize is ever a master of another type.
        /// </summary>
        public new EVBERA.Web.Studio.Masters.BaseTemplate Master
        {
            get
            {
                return ((EVBERA.Web.Studio.Masters.BaseTemplate)(base.Master));
            }
        }
        #endregion

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The parent master is assigned before the templates are registered. Each key passed
            // to AddContentTemplate below names a region of that parent, not of this master.
            MasterPageFile = "~/Masters/BaseTemplate.master";
            base.AddContentTemplate("HeaderContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
            base.AddContentTemplate("CreateButtonContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3)));
            base.AddContentTemplate("SidePanel", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4)));
            base.AddContentTemplate("AdditionalColumns", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5)));
            base.AddContentTemplate("TitleContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6)));
            base.AddContentTemplate("FilterContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7)));
            base.AddContentTemplate("PageContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8)));
            base.AddContentTemplate("PagingContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9)));
            // Runs after the templates are registered. It contributes only whitespace literals, so
            // all visible output of this master reaches the page through the parent's regions.
            this.@__BuildControlTree(this);
        }
        /// <summary>
        /// Adds only the line breaks that separate the Content blocks. No controls are added at
        /// this level.
        /// </summary>
        private void __BuildControlTree(global::ASP.products_projects_masters_basictemplate_master @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

        }

        #region Templates

        /// <summary>
        /// Holds the template a content page supplies for BTHeaderContent. It can be set through
        /// Template_BTHeaderContent or filled from ContentTemplates while the placeholder is built.
        /// </summary>
        private System.Web.UI.ITemplate __Template_BTHeaderContent;

        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::EVBERA.Web.Projects.Masters.BasicTemplate))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual global::System.Web.UI.ITemplate Template_BTHeaderContent
        {
            get
            {
                return this.__Template_BTHeaderContent;
            }
            set
            {
                this.__Template_BTHeaderContent = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlBTHeaderContent()
        {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.BTHeaderContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "BTHeaderContent";


            if ((this.ContentTemplates != null))
            {
                System.Web.UI.ITemplate contentTemplate;
                contentTemplate = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["BTHeaderContent"]));
                if ((contentTemplate != null))
                {
                    this.__Template_BTHeaderContent = contentTemplate;
                }
            }
            if ((this.__Template_BTHeaderContent != null))
            {
                // Instantiates the content page's controls inside this placeholder, so they render
                // wherever the placeholder sits in the parent's HeaderContent region.
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_BTHeaderContent);
            }
            return @__ctrl;
        }

        #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControlBTHeaderContent();
            @__parser.AddParsedSubObject(@__ctrl1);


            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }

        /// <summary>
        /// Writes the content page's header controls first, then the optional meta tag after them.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    ");
            // In custom mode the meta tag is skipped entirely, and the user lookup and URL
            // building never run.
            if (!EVBERA.Core.CoreContext.Configuration.CustomMode)
            {  

            // Keeps the scheme, host and port of the rewritten request URL, clears the path to the
            // root, and replaces any query. For example, an email of j.doe+1 is URL-encoded to
            // j.doe%2b1, giving a query of email=j.doe%2b1.
            var uriBuilder = new UriBuilder(Request.GetUrlRewriter());
            uriBuilder.Path = "";
            uriBuilder.Query = "email=" + HttpUtility.UrlEncode(CoreContext.UserManager.GetUsers(SecurityContext.CurrentAccount.ID).Email); 

               
            @__w.Write("\r\n    <meta name=\"apple-itunes-app\" content=\"app-id=APP_ID_PLACEHOLDER, app-argument=");
            // HtmlEncode(object) writes the builder's ToString, which is the full URI. Encoding it
            // keeps characters such as & from breaking the attribute value.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(uriBuilder));
            @__w.Write("\" />\r\n    ");
}
        }

        #region Templates

        /// <summary>
        /// Holds the content page's template for AdditionalColumns, filled by property or from
        /// ContentTemplates in __BuildControlAdditionalColumns.
        /// </summary>
        private System.Web.UI.ITemplate __Template_AdditionalColumns;

        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::EVBERA.Web.Projects.Masters.BasicTemplate))]
        public virtual global::System.Web.UI.ITemplate Template_AdditionalColumns
        {
            get
            {
                return this.__Template_AdditionalColumns;
            }
            set
            {
                this.__Template_AdditionalColumns = value;
            }
        }

        #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControlcreateButtonPanel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlcreateButtonPanel()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.createButtonPanel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "createButtonPanel";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControlprojectsNavigationPanel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlprojectsNavigationPanel()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.projectsNavigationPanel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "projectsNavigationPanel";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControlAdditionalColumns();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlAdditionalColumns()
        {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.AdditionalColumns = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "AdditionalColumns";


            if ((this.ContentTemplates != null))
            {
                System.Web.UI.ITemplate contentTemplate;
                contentTemplate = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["AdditionalColumns"]));
                if ((contentTemplate != null))
                {
                    this.__Template_AdditionalColumns = contentTemplate;
                }
            }
            if ((this.__Template_AdditionalColumns != null))
            {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_AdditionalColumns);
            }
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div class=\"project-info-container display-none\"></div>\r\n"));

        }

        #region Templates

        /// <summary>
        /// Holds the content page's template for FilterContent, filled by property or from
        /// ContentTemplates in __BuildControlFilterContent.
        /// </summary>
        private System.Web.UI.ITemplate __Template_FilterContent;

        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::EVBERA.Web.Projects.Masters.BasicTemplate))]
        public virtual global::System.Web.UI.ITemplate Template_FilterContent
        {
            get
            {
                return this.__Template_FilterContent;
            }
            set
            {
                this.__Template_FilterContent = value;
            }
        }

        #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div id=\"filterContainer\">\r\n        <div id=\"ProjectsAdvansedFilter\"></div>\r\n    </div>\r\n    <div id=\"groupActionContainer\">\r\n        <div class=\"header-menu-spacer\"> </div>\r\n    </div>\r\n    "));
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControlFilterContent();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlFilterContent()
        {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.FilterContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "FilterContent";


            if ((this.ContentTemplates != null))
            {
                System.Web.UI.ITemplate contentTemplate;
                contentTemplate = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["FilterContent"]));
                if ((contentTemplate != null))
                {
                    this.__Template_FilterContent = contentTemplate;
                }
            }
            if ((this.__Template_FilterContent != null))
            {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_FilterContent);
            }
            return @__ctrl;
        }

        #region Templates

        /// <summary>
        /// Holds the content page's template for commonHolder, filled by property or from
        /// ContentTemplates in __BuildControlcommonHolder.
        /// </summary>
        private System.Web.UI.ITemplate __Template_commonHolder;

        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::EVBERA.Web.Projects.Masters.BasicTemplate))]
        public virtual global::System.Web.UI.ITemplate Template_commonHolder
        {
            get
            {
                return this.__Template_commonHolder;
            }
            set
            {
                this.__Template_commonHolder = value;
            }
        }

        #endregion

        #region Templates

        /// <summary>
        /// Holds the content page's template for BTPageContent, filled by property or from
        /// ContentTemplates in __BuildControlBTPageContent.
        /// </summary>
        private System.Web.UI.ITemplate __Template_BTPageContent;

        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::EVBERA.Web.Projects.Masters.BasicTemplate))]
        public virtual global::System.Web.UI.ITemplate Template_BTPageContent
        {
            get
            {
                return this.__Template_BTPageContent;
            }
            set
            {
                this.__Template_BTPageContent = value;
            }
        }

        #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1;
            @__ctrl1 = this.@__BuildControlcommonHolder();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl2;
            @__ctrl2 = this.@__BuildControl_projectNavigatePanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl3;
            @__ctrl3 = this.@__BuildControlBTPageContent();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl4;
            @__ctrl4 = this.@__BuildControl_commonPopupHolder();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlcommonHolder()
        {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.commonHolder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "commonHolder";


            if ((this.ContentTemplates != null))
            {
                System.Web.UI.ITemplate contentTemplate;
                contentTemplate = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["commonHolder"]));
                if ((contentTemplate != null))
                {
                    this.__Template_commonHolder = contentTemplate;
                }
            }
            if ((this.__Template_commonHolder != null))
            {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_commonHolder);
            }
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControl_projectNavigatePanel()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this._projectNavigatePanel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "_projectNavigatePanel";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlBTPageContent()
        {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.BTPageContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "BTPageContent";


            if ((this.ContentTemplates != null))
            {
                System.Web.UI.ITemplate contentTemplate;
                contentTemplate = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["BTPageContent"]));
                if ((contentTemplate != null))
                {
                    this.__Template_BTPageContent = contentTemplate;
                }
            }
            if ((this.__Template_BTPageContent != null))
            {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_BTPageContent);
            }
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControl_commonPopupHolder()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this._commonPopupHolder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "_commonPopupHolder";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl)
        {

            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control9));
        }

        /// <summary>
        /// Writes the pager table hidden with display:none. The Total and ShowOnPage labels come
        /// from resources, totalCount starts empty, and countOfRows starts at 25.
        /// </summary>
        private void @__Render__control9(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n    <table id=\"tableForNavigation\" cellpadding=\"0\" cellspacing=\"0\" style=\"display: none\">\r\n        <tbody>\r\n        <tr>\r\n            <td>\r\n                <div id=\"divForTaskPager\" class=\"divPager\">\r\n                </div>\r\n            </td>\r\n            <td style=\"text-align:right;\">\r\n                <span class=\"gray-text\">");
            @__w.Write(EVBERA.Web.Projects.Resources.ProjectsCommonResource.Total);
            @__w.Write(" : </span>\r\n                <span class=\"gray-text\" style=\"margin-right: 20px;\" id=\"totalCount\"></span>\r\n                <span class=\"gray-text\">");
            @__w.Write(EVBERA.Web.Projects.Resources.ProjectsCommonResource.ShowOnPage);
            @__w.Write(" : </span>\r\n                <span id=\"countOfRows\" class=\"top-align link dotline\">25</span> \r\n            </td>\r\n        </tr>\r\n        </tbody>\r\n    </table>\r\n");

        }
    }
}
