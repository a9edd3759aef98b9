using System.Web.UI;
using System.Web.UI.WebControls;

namespace EVBERA.Web.Files.Masters
{
    /// <summary>The files master, nested in the Studio master.</summary>
    public class BasicTemplate : MasterPage
    {
        protected ContentPlaceHolder BTHeaderContent;

        protected ContentPlaceHolder BTPageContent;
    }
}
