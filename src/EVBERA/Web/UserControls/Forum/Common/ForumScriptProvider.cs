using System.Web.UI;

namespace EVBERA.Web.UserControls.Forum.Common
{
    public class ForumScriptProvider : Control
    {
    }
}
