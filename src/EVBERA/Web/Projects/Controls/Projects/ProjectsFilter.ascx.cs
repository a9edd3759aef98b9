using System.Web;
using System.Web.UI.WebControls;
using EVBERA.Projects.Core.Domain;
using EVBERA.Web.Projects.Classes;
using EVBERA.Web.Projects.Resources;
using EVBERA.Web.Projects.Configuration;

namespace EVBERA.Web.Projects.Controls.Projects
{
    [CachedResource("/Products/Projects/Server/Controls/Projects/templates.js")]
    public partial class ProjectsFilter : System.Web.UI.UserControl
    {
    }
}
