/*
 * Static tables of file extensions: the extension each FileType is created with, and the
 * extensions the web can preview and the ones it can edit, kept in a fixed order that joined text
 * shows them in.
 */
using System.Collections.Generic;

namespace EVBERA.Web.Core.Files
{
    public enum FileType
    {
        Document,
        Spreadsheet,
        Presentation
    }

    public static class FileUtility
    {
        public static readonly Dictionary<FileType, string> InternalExtension = new Dictionary<FileType, string>
        {
            { FileType.Document, ".docx" },
            { FileType.Spreadsheet, ".xlsx" },
            { FileType.Presentation, ".pptx" }
        };

        public static readonly List<string> ExtsWebPreviewed = new List<string>
        {
            ".docx", ".doc", ".odt", ".rtf", ".txt", ".html", ".pdf", ".xlsx", ".xls", ".ods", ".csv", ".pptx", ".ppt", ".odp"
        };

        /// <summary>
        /// Every extension here also appears in ExtsWebPreviewed.
        /// </summary>
        public static readonly List<string> ExtsWebEdited = new List<string>
        {
            ".docx", ".odt", ".rtf", ".txt", ".html", ".xlsx", ".ods", ".csv", ".pptx", ".odp"
        };
    }
}
