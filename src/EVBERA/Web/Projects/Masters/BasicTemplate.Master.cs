using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EVBERA.Common.Web;
using EVBERA.Web.Projects.Classes;
using EVBERA.Web.Studio.UserControls.Statistics;

namespace EVBERA.Web.Projects.Masters
{
    public partial class BasicTemplate : System.Web.UI.MasterPage
    {
    }
}
