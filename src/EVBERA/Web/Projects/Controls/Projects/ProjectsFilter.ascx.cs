using System.Web;
using System.Web.UI.WebControls;
using EVBERA.Web.Projects.Classes;
using EVBERA.Web.Projects.Resources;

namespace EVBERA.Web.Projects.Controls.Projects
{
    [CachedResource("/Products/Projects/Server/Controls/Projects/templates.js")]
    public partial class ProjectsFilter : System.Web.UI.UserControl
    {
    }
}
