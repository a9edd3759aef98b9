/*
 * Two page classes build the news edit page and the poll edit page on top of their base page
 * classes, filling two content regions of the News master. On its first construction, each class
 * builds the list of page, master and user-control files it depends on and keeps the wrapped
 * result in a static field shared by all its instances. FrameworkInitialize then builds the
 * control tree, attaches those dependencies and sets the request validation mode, in that order.
 * The title region writes the HTML-encoded PageTitle. The main region creates server controls and
 * renders them by child index between literal markup, so each render method relies on the order in
 * which its build method added the children.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EVBERA.Web.Community.Modules.News.Resources;
namespace ASP
{
    /// <summary>
    /// Serves the news edit page; IRequiresSessionState gives each request read and write access to
    /// session state, and the fields it fills (feedName, feedType, lbCancel) are declared on the
    /// base class.
    /// </summary>
    public class products_community_modules_news_editnews_aspx : EVBERA.Web.Community.News.EditNews, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        #pragma warning disable 1998
        
        /// <summary>
        /// Static, so the dependency list is built once per application domain for this type and
        /// then reused by every later instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency object; FrameworkInitialize passes it to
        /// AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public products_community_modules_news_editnews_aspx() {
            // Gives the page its app-relative path, which "~/" paths resolve against, for example
            // the master file path set in the tree builder.
            this.AppRelativeVirtualPath = "~/Products/Community/Modules/News/EditNews.aspx";
            if ((@__initialized == false)) {
                string[] dependencies;
                // The array size must match the assignments below; adding a dependency means
                // raising the size, or the extra index throws IndexOutOfRangeException.
                dependencies = new string[11];
                dependencies[0] = "~/Masters/BaseTemplate.master";
                dependencies[1] = "~/Masters/BodyScripts.ascx";
                dependencies[2] = "~/Masters/HeadStyles.ascx";
                dependencies[3] = "~/Masters/CommonStyles.ascx";
                dependencies[4] = "~/Masters/FirstScripts.ascx";
                dependencies[5] = "~/Products/Community/Modules/News/EditNews.aspx";
                dependencies[6] = "~/Masters/HeadScripts.ascx";
                dependencies[7] = "~/Masters/ThemeStyles.ascx";
                dependencies[8] = "~/Products/Community/Master/Community.Master";
                dependencies[9] = "~/Products/Community/Modules/News/News.Master";
                dependencies[10] = "~/Masters/CommonBodyScripts.ascx";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the wrapped list is stored, so an instance that sees true always
                // finds a non-null dependency object.
                @__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the configured profile is of another
                // type.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // The cast requires the running application instance to be of type global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            // The title template adds no child controls; its only output comes from the render
            // delegate.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }
        
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(@"
    <div class=""eventsHeaderBlock header-with-menu"" style=""margin-bottom: 16px;"">
        <span class=""main-title-icon events""></span>
        <span class=""header"">");
            // PageTitle is HTML-encoded, so a title containing "<b>" is shown as text rather than
            // parsed as markup.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.PageTitle));
            @__w.Write("</span>\r\n    </div>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlfeedName() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.feedName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "feedName";
            // These are raw HTML attributes written as given, not the control's CssClass or Style
            // properties.
            @__ctrl.Attributes.Add("class", "textEdit");
            @__ctrl.Attributes.Add("Style", "width: 100%");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlfeedType() {
            System.Web.UI.WebControls.DropDownList @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.feedType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "feedType";
            @__ctrl.Attributes.Add("class", "comboBox");
            @__ctrl.DataTextField = "TypeName";
            @__ctrl.DataValueField = "id";
            @__ctrl.CssClass = "display-none";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllbCancel() {
            System.Web.UI.WebControls.LinkButton @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCancel";
            @__ctrl.CssClass = "button gray big cancelFckEditorChangesButtonMarker";
            @__ctrl.CausesValidation = true;
            @__ctrl.OnClientClick = "NewsBlockButtons()";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderlbCancel));
            // Removing the handler before adding it means CancelFeed is attached exactly once,
            // even if this method runs again for the same control.
            this.lbCancel.Click -= new System.EventHandler(this.CancelFeed);
            this.lbCancel.Click += new System.EventHandler(this.CancelFeed);
            return @__ctrl;
        }
        
        private void @__RenderlbCancel(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The button's content is the resource text, written without HTML encoding.
            @__w.Write(NewsResource.CancelButton);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            // The order of AddParsedSubObject calls sets the indexes that the render method uses:
            // feedName is 0, feedType is 1, lbCancel is 2. Reordering these calls makes the wrong
            // control render in each slot.
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlfeedName();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlfeedType();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControllbCancel();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The delegate replaces default child rendering, so only the children the render
            // method writes by index appear in the output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(@"
    <div id=""actionNewsPage"" style=""margin-top: 15px;"">
    <div class=""headerPanel-splitter requiredField"">
        <span class=""requiredErrorText"">");
            @__w.Write(NewsResource.RequaredFieldValidatorCaption);
            @__w.Write(@"</span>
        <div class=""headerPanelSmall-splitter headerPanelSmall"" id=""newsCaption"">
            <b>");
            @__w.Write(NewsResource.NewsCaption);
            @__w.Write(":</b>\r\n        </div>\r\n        ");
            // Index 0 is the feedName text box.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    </div>\r\n    <div class=\"headerPanel-splitter\">\r\n        <div style=\"float: left; margin-right: 8px;\">\r\n            <b>");
            @__w.Write(NewsResource.NewsType);
            @__w.Write(":</b>\r\n        </div>\r\n        ");
            // Index 1 is the feedType drop-down.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n    </div>\r\n    <div class=\"headerPanel-splitter\">\r\n        <div class=\"headerPanelSmall-splitter\">\r\n            <b>");
            @__w.Write(NewsResource.NewsBody);
            // The body editor is plain markup, not a server control, so its posted value arrives
            // under the form key news_text rather than through view state.
            @__w.Write(":</b>\r\n        </div>\r\n        <textarea id=\"ckEditor\" name=\"news_text\" style=\"width:100%; height:400px;visibility:hidden;\" autocomplete=\"off\">");
            // _text is HTML-encoded inside the textarea, so stored markup reaches the browser as
            // the textarea's text rather than as page elements.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(_text));
            @__w.Write("</textarea>\r\n    </div>\r\n\r\n    <div class=\"big-button-container\" id=\"panel_buttons\">\r\n        <a id=\"lbSave\" class=\"button blue big\" onclick=\"submitNewsData(this)\">");
            @__w.Write(NewsResource.PostButton);
            @__w.Write("</a>\r\n        <span class=\"splitter-buttons\"></span>\r\n        ");
            // When _text is null or empty, as for a new item with no body yet, the preview button
            // gets the extra "disable" class; otherwise it is written without it. Both branches
            // use the same id and onclick.
            if (string.IsNullOrEmpty(_text)) {
                @__w.Write("\r\n        <a id=\"btnPreview\" class=\"button blue big disable\" onclick=\"GetPreviewFull();\">");
                @__w.Write(NewsResource.Preview);
                @__w.Write("</a>\r\n    ");
            }
            else {
                @__w.Write("\r\n        <a id=\"btnPreview\" class=\"button blue big\" onclick=\"GetPreviewFull();\">");
                @__w.Write(NewsResource.Preview);
                @__w.Write("</a>\r\n    ");
            }
            @__w.Write("\r\n\r\n        <span class=\"splitter-buttons\"></span>\r\n        ");
            // Index 2 is the lbCancel link button.
            parameterContainer.Controls[2].RenderControl(@__w);
            // The preview block starts hidden with display: none; the caption input and body div
            // inside it are empty here.
            @__w.Write("\r\n    </div>\r\n    </div>\r\n    <div id=\"feedPrevDiv\" style=\"display: none; padding-top: 20px\">\r\n        <div class=\"headerPanel\">\r\n            ");
            @__w.Write(NewsResource.FeedPrevCaption);
            @__w.Write("\r\n        </div>\r\n        <input id=\"feedPrevDiv_Caption\" class=\"feedPrevCaption\" />\r\n        <div id=\"feedPrevDiv_Body\" class=\"feedPrevBody clearFix longWordsBreak\">\r\n        </div>\r\n        <div style=\'margin-top:25px;\'><a class=\"button blue big\" href=\'javascript:void(0);\' onclick=\'HidePreview(); return false;\'>");
            @__w.Write(NewsResource.HideButton);
            @__w.Write("</a></div>\r\n    </div>\r\n\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.products_community_modules_news_editnews_aspx @__ctrl) {
            // The master file is set during tree building, early enough for the page to apply it.
            this.MasterPageFile = "~/Products/Community/Modules/News/News.Master";
            // View state is posted back with a MAC, so view state altered in the browser is
            // rejected on postback.
            this.EnableViewStateMac = true;
            // Event validation is on, so posted values are checked against the values that were
            // rendered.
            this.EnableEventValidation = true;
            // Called here, during tree building, before the templates are instantiated or
            // rendered.
            this.InitializeCulture();
            // Template names are keys matched against ContentPlaceHolder IDs in the master page; a
            // name with no matching placeholder makes the page fail when the master is applied.
            this.AddContentTemplate("NewsTitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2)));
            this.AddContentTemplate("NewsContents", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals outside the Content regions, added as direct children of the
            // page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant for this type; the poll page returns a different one.
            return -1940436419;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first, then the control tree is built, and only then are the file
            // dependencies added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Set after the tree is built; child controls left at the default Inherit take this
            // Disabled mode, so ASP.NET request validation does not run on their input.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing; the request is handled by the base page.
            base.ProcessRequest(context);
        }
        #pragma warning restore 1998
    }
    /// <summary>
    /// Serves the poll edit page with the same title template as the news page, a main region of
    /// error label, poll form and cancel link, and its own static dependency list.
    /// </summary>
    public class products_community_modules_news_editpoll_aspx : EVBERA.Web.Community.News.EditPoll, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        #pragma warning disable 1998
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public products_community_modules_news_editpoll_aspx() {
            this.AppRelativeVirtualPath = "~/Products/Community/Modules/News/EditPoll.aspx";
            if ((@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[11];
                dependencies[0] = "~/Masters/BaseTemplate.master";
                dependencies[1] = "~/Masters/BodyScripts.ascx";
                dependencies[2] = "~/Masters/HeadStyles.ascx";
                dependencies[3] = "~/Masters/CommonStyles.ascx";
                dependencies[4] = "~/Masters/FirstScripts.ascx";
                dependencies[5] = "~/Masters/HeadScripts.ascx";
                dependencies[6] = "~/Masters/ThemeStyles.ascx";
                dependencies[7] = "~/Products/Community/Master/Community.Master";
                dependencies[8] = "~/Products/Community/Modules/News/News.Master";
                // The same eleven files as the news page, in a different order, with this page's
                // own path in place of EditNews.aspx.
                dependencies[9] = "~/Products/Community/Modules/News/EditPoll.aspx";
                dependencies[10] = "~/Masters/CommonBodyScripts.ascx";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }
        
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(@"
    <div class=""eventsHeaderBlock header-with-menu"" style=""margin-bottom: 16px;"">
        <span class=""main-title-icon events""></span>
        <span class=""header"">");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.PageTitle));
            @__w.Write("</span>\r\n    </div>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl_errorMessage() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this._errorMessage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "_errorMessage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private EVBERA.Web.Studio.UserControls.Common.PollForm.PollFormMaster @__BuildControl_pollMaster() {
            EVBERA.Web.Studio.UserControls.Common.PollForm.PollFormMaster @__ctrl = new EVBERA.Web.Studio.UserControls.Common.PollForm.PollFormMaster();
            this._pollMaster = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "_pollMaster";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllbCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lbCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCancel";
            @__ctrl.CssClass = "button gray big";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderlbCancel));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the cancel caption as the link's inner content, unencoded.
        /// </summary>
        private void @__RenderlbCancel(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(NewsResource.CancelButton);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            // As on the news page, the add order fixes the indexes: error label 0, poll form 1,
            // cancel link 2.
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl_errorMessage();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            EVBERA.Web.Studio.UserControls.Common.PollForm.PollFormMaster @__ctrl2;
            @__ctrl2 = this.@__BuildControl_pollMaster();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.@__BuildControllbCancel();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <div  id=\"actionNewsPage\" style=\"margin-top: 15px;\">\r\n        ");
            // The error label renders above the poll form, inside the actionNewsPage block.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // The save button is a plain anchor that calls submitPollData in the browser; it is
            // not a server control and raises no server event.
            @__w.Write("\r\n        <div class=\"big-button-container\">\r\n            <a ID=\"lbSave\" class=\"button blue big\" onclick=\"submitPollData(this)\">");
            @__w.Write(NewsResource.SaveButton);
            @__w.Write("</a>\r\n            <span class=\"splitter-buttons\"></span>\r\n            ");
            // Index 2 is the lbCancel hyperlink, written after the save button and a splitter.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n        </div>\r\n    </div>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.products_community_modules_news_editpoll_aspx @__ctrl) {
            this.MasterPageFile = "~/Products/Community/Modules/News/News.Master";
            // This default title is set during FrameworkInitialize, so any title the page assigns
            // later replaces it.
            this.Title = "Untitled Page";
            this.EnableViewStateMac = true;
            // Event validation is on, so posted values are matched against the rendered ones.
            this.EnableEventValidation = true;
            this.InitializeCulture();
            this.AddContentTemplate("NewsTitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2)));
            this.AddContentTemplate("NewsContents", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed constant for this type, different from the news page's value.
            return -1364917475;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // As on the news page, Disabled is set after the tree is built and applies to child
            // controls left at Inherit.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        #pragma warning restore 1998
    }
}
