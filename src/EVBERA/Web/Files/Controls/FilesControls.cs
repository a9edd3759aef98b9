using System.Web.UI;
using System.Web.UI.WebControls;

namespace EVBERA.Web.Files.Controls
{
    /// <summary>Code-behind of ~/Products/Files/Controls/ContentList/ContentList.ascx.</summary>
    public class ContentList : UserControl
    {
        protected PlaceHolder EmptyScreenFolder;

        public bool AddFilterContainer { get; set; }
    }

    /// <summary>Code-behind of ~/Products/Files/Controls/EmptyFolder/EmptyFolder.ascx.</summary>
    public class EmptyFolder : UserControl
    {
        protected PlaceHolder EmptyScreenFolder;

        protected string ExtsWebPreviewed
        {
            get { return ""; }
        }

        protected string ExtsWebEdited
        {
            get { return ""; }
        }
    }
}
