/*
 * Handles a page that receives uploads. For a POST, Page_Load switches the response to plain text,
 * checks the caller and the first uploaded file, and sets both a status code and an answer: either
 * an error text or the stored file's name. Render then writes only that answer in place of the
 * page. Any other method leaves the answer null, so the page renders as usual. An accepted file is
 * copied whole into memory and saved through WikiStore under its bare name with the current
 * account's ID.
 */
using System;
using System.IO;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using EVBERA.Core;
using EVBERA.Web.Community.Modules.Wiki.Resources;
using EVBERA.Web.Community.Product;
using EVBERA.Web.Community.Wiki;
using EVBERA.Web.Core;

namespace EVBERA.Web.UserControls.Wiki.UC
{
    /// <summary>
    /// Code-behind of ~/Products/Community/Modules/Wiki/WikiUC/fckeditor/editor/plugins/FileUploader.aspx.
    /// A GET renders the page; a member's POST stores its file and answers with the file's name.
    /// </summary>
    public class FileUploader : BasePage
    {
        protected HtmlForm frmUpload;

        /// <summary>
        /// Stays null unless a POST was handled; Render uses that to choose between the page and
        /// the plain answer.
        /// </summary>
        private string _answer;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.HttpMethod != "POST") return;

            Response.ContentType = "text/plain";
            // Only the first uploaded file is considered; any others are ignored.
            var file = Request.Files.Count > 0 ? Request.Files[0] : null;
            // Outsiders are refused before the file is checked, so an outsider's POST without a
            // file gets 403, not 400.
            if (CommunitySecurity.IsOutsider())
            {
                Response.StatusCode = 403;
                _answer = WikiResource.UploadDenied;
            }
            else if (file == null || string.IsNullOrEmpty(file.FileName))
            {
                Response.StatusCode = 400;
                _answer = WikiResource.UploadNoFile;
            }
            else
            {
                var content = new MemoryStream();
                // The whole upload is buffered in memory before saving, so its size is bounded by
                // what the process can hold.
                file.InputStream.CopyTo(content);
                // Path.GetFileName strips any directory part of the posted name; for example,
                // C:\docs\a.png becomes a.png. That bare name is both the stored name and the
                // response.
                _answer = Path.GetFileName(file.FileName);
                WikiStore.SaveFile(_answer, content.ToArray(), SecurityContext.CurrentAccount.ID);
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (_answer == null)
            {
                base.Render(writer);
            }
            else
            {
                // The answer is written as is, with the text/plain content type set in Page_Load.
                writer.Write(_answer);
            }
        }
    }
}
