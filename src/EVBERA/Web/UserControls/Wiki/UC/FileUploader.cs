using System.Web.UI.HtmlControls;
using EVBERA.Web.Core;

namespace EVBERA.Web.UserControls.Wiki.UC
{
    /// <summary>
    /// Code-behind of ~/Products/Community/Modules/Wiki/WikiUC/fckeditor/editor/plugins/FileUploader.aspx.
    /// </summary>
    public class FileUploader : BasePage
    {
        protected HtmlForm frmUpload;
    }
}
