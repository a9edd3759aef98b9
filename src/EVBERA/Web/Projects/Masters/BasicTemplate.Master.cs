using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EVBERA.Web.Projects.Classes;

namespace EVBERA.Web.Projects.Masters
{
    public partial class BasicTemplate : System.Web.UI.MasterPage
    {
    }
}
