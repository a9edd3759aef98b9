/*
 * Builds the file list control of the files module. It renders most of its markup through a render
 * delegate and keeps only one real child control, the EmptyScreenFolder placeholder, which is
 * drawn at a fixed spot inside that markup. The markup holds the breadcrumb bar, search text taken
 * from resources, an optional filter box, the list container and the show-more button. The base
 * class fills EmptyScreenFolder and decides through AddFilterContainer whether the filter block
 * appears.
 */
namespace ASP {
    using EVBERA.Web.Files.Resources;
    
    
    public class products_files_controls_contentlist_contentlist_ascx : EVBERA.Web.Files.Controls.ContentList {
        
        /// <summary>
        /// Flag only; this control sets up no dependency list.
        /// </summary>
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public products_files_controls_contentlist_contentlist_ascx() {
            this.AppRelativeVirtualPath = "~/Products/Files/Controls/ContentList/ContentList.ascx";
            if ((ASP.products_files_controls_contentlist_contentlist_ascx.@__initialized == false)) {
                ASP.products_files_controls_contentlist_contentlist_ascx.@__initialized = true;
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

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlEmptyScreenFolder() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            // Kept in the inherited member so base-class code can add the empty-folder content
            // before rendering.
            this.EmptyScreenFolder = @__ctrl;
            @__ctrl.ID = "EmptyScreenFolder";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.products_files_controls_contentlist_contentlist_ascx @__ctrl) {
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlEmptyScreenFolder();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // With a render delegate in place, the children are not rendered in order on their
            // own; __Render__control1 decides where each one is written.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        /// <summary>
        /// parameterContainer is this control, so its Controls list is the one filled in
        /// __BuildControlTree.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n\r\n<div id=\"filesBreadCrumbs\">\r\n    <a class=\"to-parent-folder\">\r\n        <span class=\"link up\">&nbsp;</span>\r\n    </a>\r\n    <a id=\"linkCurrentFolder\"></a>\r\n    <span class=\"to-parent-folder-dropdown\">\r\n        <span class=\"to-parent-folder-link\"><span class=\"inner-ellipsis\"></span></span>\r\n        <input id=\"promptRenameParentFolder\" type=\"text\" maxlength=\"170\" class=\"textEdit input-rename\">\r\n        <input type=\"hidden\" name=\"entry_data\" data-entryType=\"folder\" data-parent_folder_id=\"\" data-deny_download=\"\" data-deny_sharing=\"\" data-access=\"\" data-shared=\"\" data-id=\"\" data-create_by_id=\"\" data-title=\"\" data-folder_id=\"\" data-provider_key=\"\" data-provider_id=\"\"/>\r\n    </span>\r\n    <span class=\"search-bread-crumbs gray-text\">");
            // Resource text is written into the HTML exactly as stored.
            __w.Write(EVBERA.Web.Files.Resources.FilesUCResource.TitleSearchIn);
            __w.Write("</span>\r\n    <a id=\"searchBreadCrumbs\" class=\"search-bread-crumbs files-clear-filter link\"></a>\r\n    <span id=\"searchBreadCrumbsSub\" class=\"search-bread-crumbs gray-text\">\r\n        ");
            // The resource string gets an opening anchor tag as {0} and "</a>" as {1}. For
            // example, a format "Search {0}here only{1}" would output a link around "here only".
            // The anchor's title comes from a second resource.
            __w.Write(string.Format(EVBERA.Web.Files.Resources.FilesUCResource.TitleSearchSubfolder, "<a id=\"filesWithoutSubfolders\" class=\"link baseLinkAction\" title=\"" + EVBERA.Web.Files.Resources.FilesUCResource.TitleSearchWithoutSubfolder + "\" >", "</a>"));
            __w.Write("\r\n    </span>\r\n</div>\r\n\r\n\r\n<div id=\"mainContent\">\r\n    ");
            // The filter block appears only when the base class sets AddFilterContainer.
            if (base.AddFilterContainer) {
                __w.Write("\r\n    <div class=\"files-filter\"><div class=\"files-folder-filter\"></div></div>\r\n    ");
            }
            __w.Write("\r\n    <ul id=\"filesMainContent\" class=\"user-select-none\"></ul>\r\n    <div id=\"pageNavigatorHolder\">\r\n        <a class=\"button blue gray\">");
            __w.Write(EVBERA.Web.Files.Resources.FilesUCResource.ShowMore);
            __w.Write("</a>\r\n    </div>\r\n    <div id=\"emptyContainer\">\r\n        ");
            // Takes the child by index 0, so putting any other child before EmptyScreenFolder
            // would render that control here instead.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n    </div>\r\n</div>\r\n\r\n\r\n<div id=\"entryTooltip\" class=\"studio-action-panel\"></div>\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
