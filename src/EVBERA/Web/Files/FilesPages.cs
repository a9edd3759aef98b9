/*
 * Code-behind of the Files product's pages, each a BasePage. FileChoice and SaveAs load the shared
 * ContentList control into their CommonContainerHolder. FileChoice reads its query (fileExt,
 * documentType, editor) into typed properties that fall back to a default on missing or malformed
 * values, and asks the list for a filter container only when a document type is given. App only
 * tells whether a file is to be converted.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using EVBERA.Files.Core;
using EVBERA.Web.Core;
using EVBERA.Web.Files.Controls;
using EVBERA.Web.Files.Resources;

namespace EVBERA.Web.Files
{
    /// <summary>Code-behind of ~/Products/Files/Share.aspx.</summary>
    public class Share : BasePage
    {
        protected PlaceHolder CommonContainerHolder;
    }

    /// <summary>Code-behind of ~/Products/Files/App.aspx.</summary>
    public class App : BasePage
    {
        protected CheckBox ConvertCheck;
        protected Button ButtonConvert;
        protected TextBox InputName;
        protected Button ButtonCreateDocument;
        protected Button ButtonCreateSpreadsheet;
        protected Button ButtonCreatePresentation;
        protected PlaceHolder CommonContainerHolder;

        /// <summary>The request names a file to convert (query parameter fileId).</summary>
        protected bool IsConvert
        {
            // A fileId parameter that is present but empty counts as no conversion.
            get { return !string.IsNullOrEmpty(Request.QueryString["fileId"]); }
        }
    }

    /// <summary>Code-behind of ~/Products/Files/FileChoice.aspx.</summary>
    public class FileChoice : BasePage
    {
        protected PlaceHolder CommonContainerHolder;

        protected string RequestExt
        {
            get { return Request.QueryString["fileExt"]; }
        }

        protected FilterType RequestType
        {
            get
            {
                FilterType filterType;
                // Parsing ignores case and takes member names or numbers; Enum.TryParse also
                // accepts a number that names no member, which IsDefined then rejects, so such a
                // value gives None, as does a missing one, while documentType=documentsonly gives
                // DocumentsOnly.
                return Enum.TryParse(Request.QueryString["documentType"], true, out filterType) && Enum.IsDefined(typeof(FilterType), filterType)
                           ? filterType
                           : FilterType.None;
            }
        }

        protected bool FromEditor
        {
            get
            {
                bool fromEditor;
                // Only "true" in any letter case makes this true; a missing, malformed or "false"
                // value gives false.
                return bool.TryParse(Request.QueryString["editor"], out fromEditor) && fromEditor;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            var contentList = (ContentList)LoadControl(ContentList.Location);
            // A documentType that is missing, unknown or explicitly None leaves the filter
            // container off.
            contentList.AddFilterContainer = RequestType != FilterType.None;
            CommonContainerHolder.Controls.Add(contentList);
        }

        protected string GetTypeString(FilterType filterType)
        {
            // Kinds without their own string, None included, give an empty string.
            switch (filterType)
            {
                case FilterType.DocumentsOnly:
                    return FilesUCResource.TypeDocument;
                case FilterType.SpreadsheetsOnly:
                    return FilesUCResource.TypeSpreadsheet;
                case FilterType.PresentationsOnly:
                    return FilesUCResource.TypePresentation;
                default:
                    return string.Empty;
            }
        }
    }

    /// <summary>Code-behind of ~/Products/Files/SaveAs.aspx.</summary>
    public class SaveAs : BasePage
    {
        protected PlaceHolder CommonContainerHolder;

        protected string RequestFileTitle
        {
            get { return Request.QueryString["title"]; }
        }

        protected string RequestUrl
        {
            get { return Request.QueryString["url"]; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // AddFilterContainer is not set here, so it keeps its default of false.
            CommonContainerHolder.Controls.Add(LoadControl(ContentList.Location));
        }
    }

    /// <summary>Code-behind of ~/Products/Files/OpenPrivate.aspx.</summary>
    public class OpenPrivate : BasePage
    {
        protected PlaceHolder OpenPrivateHolder;
    }

    /// <summary>Code-behind of ~/Products/Files/Warmup.aspx: a bare page with an empty form.</summary>
    public class Warmup : BasePage
    {
        protected HtmlForm form1;
    }
}
