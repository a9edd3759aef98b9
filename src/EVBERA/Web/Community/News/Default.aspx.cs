using System.Web;
using EVBERA.Core;
using System.Web.UI;
using EVBERA.Web.Core;
using EVBERA.Web.Studio;
using EVBERA.Web.Community.News.Code;
using System.Web.UI.WebControls;
using EVBERA.Web.Community.Product;

namespace EVBERA.Web.Community.News
{
    public partial class Default : BasePage
    {
    }
}
