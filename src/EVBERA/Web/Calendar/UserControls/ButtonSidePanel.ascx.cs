using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using EVBERA.Core;
using EVBERA.Core.Users;
using EVBERA.Web.Core;
using EVBERA.Web.Studio.Utility;

namespace EVBERA.Web.Calendar.UserControls
{
    public partial class ButtonSidePanel : UserControl
    {
    }
}
