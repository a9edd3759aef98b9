/*
 * Code-behind of two file-list user controls. ContentList loads the EmptyFolder control into its
 * EmptyScreenFolder placeholder on each load. EmptyFolder gives its markup the previewable and
 * editable extensions as comma-separated text.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using EVBERA.Web.Core.Files;

namespace EVBERA.Web.Files.Controls
{
    /// <summary>Code-behind of ~/Products/Files/Controls/ContentList/ContentList.ascx.</summary>
    public class ContentList : UserControl
    {
        public const string Location = "~/Products/Files/Controls/ContentList/ContentList.ascx";

        protected PlaceHolder EmptyScreenFolder;

        public bool AddFilterContainer { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The control is loaded from EmptyFolder.Location and added anew on every request,
            // postbacks included.
            EmptyScreenFolder.Controls.Add(LoadControl(EmptyFolder.Location));
        }
    }

    /// <summary>Code-behind of ~/Products/Files/Controls/EmptyFolder/EmptyFolder.ascx.</summary>
    public class EmptyFolder : UserControl
    {
        public const string Location = "~/Products/Files/Controls/EmptyFolder/EmptyFolder.ascx";

        protected PlaceHolder EmptyScreenFolder;

        protected string ExtsWebPreviewed
        {
            // Joins in list order with ", ", so the text starts ".docx, .doc, .odt".
            get { return string.Join(", ", FileUtility.ExtsWebPreviewed); }
        }

        protected string ExtsWebEdited
        {
            get { return string.Join(", ", FileUtility.ExtsWebEdited); }
        }
    }
}
