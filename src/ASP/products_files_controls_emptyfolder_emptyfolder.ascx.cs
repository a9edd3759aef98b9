/*
 * Renders an empty-folder screen. When the framework initializes the control, it builds one
 * PlaceHolder child, stores it in the inherited EmptyScreenFolder field, and installs a render
 * delegate. That delegate writes the placeholder first and then four hint panels (create, upload,
 * open, edit), with their text taken from resource format strings. The create hint is filled with
 * the internal extensions for documents, spreadsheets and presentations, and the open and edit
 * hints with ExtsWebPreviewed and ExtsWebEdited from the base class.
 */
using System.Web;
using EVBERA.Web.Core.Files;
using EVBERA.Web.Files.Controls;
using EVBERA.Web.Files.Resources;
using EVBERA.Web.Studio.Utility;
namespace ASP
{
    public class products_files_controls_emptyfolder_emptyfolder_ascx : EVBERA.Web.Files.Controls.EmptyFolder
    {
        /// <summary>
        /// Static flag set by the first instance constructed, and true for every later one, since
        /// it is shared by the type.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public products_files_controls_emptyfolder_emptyfolder_ascx()
        {
            // Ties the instance to its markup file, so relative paths resolve against that file's
            // folder.
            this.AppRelativeVirtualPath = "~/Products/Files/Controls/EmptyFolder/EmptyFolder.ascx";
            if ((global::ASP.products_files_controls_emptyfolder_emptyfolder_ascx.@__initialized == false))
            {
                global::ASP.products_files_controls_emptyfolder_emptyfolder_ascx.@__initialized = true;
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
        /// The base initialization runs first, and the tree is built afterwards, so
        /// EmptyScreenFolder is assigned before any later lifecycle step can use it.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        /// <summary>
        /// Adds the placeholder as the only parsed child, so it sits at index 0. The render
        /// delegate then replaces default child rendering, so the placeholder is output only where
        /// __Render__control1 calls it.
        /// </summary>
        private void @__BuildControlTree(global::ASP.products_files_controls_emptyfolder_emptyfolder_ascx @__ctrlTree)
        {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = this.@__BuildControlEmptyScreenFolder();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrlTree));
            @__parser.AddParsedSubObject(@__ctrl);

            @__ctrlTree.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            // Index 0 relies on the placeholder being the first child added in __BuildControlTree.
            // Adding another child ahead of it would render the wrong control here.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\r\n\r\n<div id=\"hintCreatePanel\" class=\"hintDescriptionPanel\">\r\n    <div class=\"popup-corner\"></div>\r\n    ");
            // Arguments {0}, {1} and {2} are the document, spreadsheet and presentation extensions
            // in that order. A resource string that references {3} would make string.Format throw
            // a FormatException.
            @__w.Write(string.Format(EVBERA.Web.Files.Resources.FilesUCResource.TooltipCreate, FileUtility.InternalExtension[FileType.Document], FileUtility.InternalExtension[FileType.Spreadsheet], FileUtility.InternalExtension[FileType.Presentation]));
            @__w.Write("\r\n    ");
            // The learn-more anchor is written only when the help link is non-empty. Its href is
            // that link with a fixed getting-started path appended.
            if (!string.IsNullOrEmpty(CommonLinkUtility.GetHelpLink(true))) { 
            @__w.Write("\r\n    <a href=\"");
            @__w.Write(CommonLinkUtility.GetHelpLink(true) + "/gettingstarted/documents.aspx");
            @__w.Write("\" target=\"_blank\">");
            @__w.Write(EVBERA.Web.Files.Resources.FilesUCResource.ButtonLearnMore);
            @__w.Write("</a>\r\n    ");
}
            @__w.Write("\r\n</div>\r\n<div id=\"hintUploadPanel\" class=\"hintDescriptionPanel\">\r\n    <div class=\"popup-corner\"></div>\r\n    ");
            @__w.Write(EVBERA.Web.Files.Resources.FilesUCResource.TooltipUpload);
            @__w.Write("\r\n</div>\r\n<div id=\"hintOpenPanel\" class=\"hintDescriptionPanel\">\r\n    <div class=\"popup-corner\"></div>\r\n    ");
            @__w.Write(string.Format(EVBERA.Web.Files.Resources.FilesUCResource.TooltipOpen, ExtsWebPreviewed));
            @__w.Write("\r\n</div>\r\n<div id=\"hintEditPanel\" class=\"hintDescriptionPanel\">\r\n    <div class=\"popup-corner\"></div>\r\n    ");
            @__w.Write(string.Format(EVBERA.Web.Files.Resources.FilesUCResource.TooltipEdit, ExtsWebEdited));
            @__w.Write("\r\n</div>\r\n");

        }
        /// <summary>
        /// Storing the placeholder in EmptyScreenFolder lets code in the base class add content to
        /// the same instance that gets rendered.
        /// </summary>
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlEmptyScreenFolder()
        {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.EmptyScreenFolder = @__ctrl;
            @__ctrl.ID = "EmptyScreenFolder";
            return @__ctrl;
        }
    }
}
