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
            { FileType.Document, "" },
            { FileType.Spreadsheet, "" },
            { FileType.Presentation, "" }
        };
    }
}
