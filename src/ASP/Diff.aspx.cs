/*
 * Builds the page that shows the differences between two wiki versions inside the Wiki.Master
 * master page. The constructor records the page's virtual path and, on the first construction
 * only, wraps its list of master and control files into a static dependency object that later
 * instances reuse. FrameworkInitialize then builds the control tree and attaches those
 * dependencies. The tree fills two content areas. The title area is written directly from OldVer
 * and NewVer at render time. The contents area holds the pDiff panel with the litDiff literal and
 * the cmdCancel button, and each is stored in its base-class field as it is created.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Services;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using EVBERA.Web.Community.Modules.Wiki.Resources;
    
    
    public class products_community_modules_wiki_diff_aspx : EVBERA.Web.Community.Wiki.Diff, System.Web.SessionState.IRequiresSessionState, IHttpHandler
    {
        
        /// <summary>
        /// Static, so it is shared by every instance: the dependency list is wrapped once and then
        /// reused for later requests.
        /// </summary>
        private static bool initialized;
        
        private static object fileDependencies;
        
        public products_community_modules_wiki_diff_aspx()
        {
            AppRelativeVirtualPath = "~/Products/Community/Modules/Wiki/Diff.aspx";
            if (!initialized)
            {
                var dependencies = new[]
                {
                    "~/Masters/BaseTemplate.master",
                    "~/Masters/BodyScripts.ascx",
                    "~/Products/Community/Modules/Wiki/Wiki.Master",
                    "~/Products/Community/Modules/Wiki/Diff.aspx",
                    "~/Masters/HeadStyles.ascx",
                    "~/Masters/CommonStyles.ascx",
                    "~/Masters/FirstScripts.ascx",
                    "~/Masters/HeadScripts.ascx",
                    "~/Masters/ThemeStyles.ascx",
                    "~/Products/Community/Master/Community.Master",
                    "~/Masters/CommonBodyScripts.ascx"
                };
                // The wrapped value is stored before the flag is set, so any instance that sees
                // initialized as true also has fileDependencies assigned.
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        private void BuildTitleContent(Control container)
        {
            // The container gets no child controls; at render time it calls RenderTitleContent in
            // place of rendering children.
            container.SetRenderMethodDelegate(RenderTitleContent);
        }
        
        private void RenderTitleContent(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n    <div class=\"header-with-menu\">");
            // The resource format gets OldVer as {0} and NewVer as {1}, so a format such as "{0}
            // -> {1}" with versions 3 and 5 gives "3 -> 5".
            writer.Write(string.Format(WikiResource.wikiDiffDescriptionFormat, OldVer, NewVer));
            writer.Write("</div>\r\n");
        }
        
        private Literal BuildDiffLiteral()
        {
            var literal = new Literal();
            // The field is assigned before the control is returned, so base-class code can set the
            // literal's text through litDiff.
            litDiff = literal;
            literal.ID = "litDiff";
            return literal;
        }
        
        private Panel BuildDiffPanel()
        {
            var panel = new Panel();
            pDiff = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pDiff";
            ((IAttributeAccessor)panel).SetAttribute("class", "wikiDiff");
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n        <ol>\r\n            "));
            // Whatever text litDiff holds is written between the opening and closing ol tags of
            // the panel.
            parser.AddParsedSubObject(BuildDiffLiteral());
            parser.AddParsedSubObject(new LiteralControl("\r\n        </ol>\r\n    "));
            return panel;
        }
        
        private LinkButton BuildCancelButton()
        {
            var button = new LinkButton();
            cmdCancel = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "cmdCancel";
            button.CssClass = "button gray big";
            // The click is handled by cmdCancel_Click, which comes from the base page class.
            button.Click += cmdCancel_Click;
            return button;
        }
        
        /// <summary>
        /// Children render in the order they are added: the diff panel first, then the button
        /// wrapper div.
        /// </summary>
        private void BuildContents(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildDiffPanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n    <div class=\"big-button-container\">\r\n        "));
            parser.AddParsedSubObject(BuildCancelButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n    </div>\r\n"));
        }
        
        private void BuildControlTree(products_community_modules_wiki_diff_aspx page)
        {
            // The master page must be set here, before content templates are added, because the
            // templates are matched to placeholders in that master.
            page.MasterPageFile = "~/Products/Community/Modules/Wiki/Wiki.Master";
            page.EnableViewStateMac = true;
            // Event validation is on, so postback events are checked against the values rendered.
            page.EnableEventValidation = true;
            InitializeCulture();
            // Each name must match a ContentPlaceHolder ID in the master page, or that content has
            // nowhere to go.
            AddContentTemplate("WikiTitleContent", new CompiledTemplateBuilder(BuildTitleContent));
            AddContentTemplate("WikiContents", new CompiledTemplateBuilder(BuildContents));
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
            // Runs after the tree is built, so changes to any listed master or control file
            // invalidate this page type.
            AddWrappedFileDependencies(fileDependencies);
            ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        public override int GetTypeHashCode()
        {
            return -500600921;
        }
        
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
