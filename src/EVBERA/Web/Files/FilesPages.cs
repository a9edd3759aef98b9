using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using EVBERA.Files.Core;
using EVBERA.Web.Core;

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

        protected bool IsConvert
        {
            get { return false; }
        }
    }

    /// <summary>Code-behind of ~/Products/Files/FileChoice.aspx.</summary>
    public class FileChoice : BasePage
    {
        protected PlaceHolder CommonContainerHolder;

        protected string RequestExt
        {
            get { return ""; }
        }

        protected FilterType RequestType
        {
            get { return FilterType.None; }
        }

        protected bool FromEditor
        {
            get { return false; }
        }

        protected string GetTypeString(FilterType filterType)
        {
            return "";
        }
    }

    /// <summary>Code-behind of ~/Products/Files/SaveAs.aspx.</summary>
    public class SaveAs : BasePage
    {
        protected PlaceHolder CommonContainerHolder;

        protected string RequestFileTitle
        {
            get { return ""; }
        }

        protected string RequestUrl
        {
            get { return ""; }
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
