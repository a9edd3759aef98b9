using System.Web.UI;

namespace EVBERA.Web.Studio.UserControls.Common.PollForm
{
    public class PollFormMaster : Control
    {
    }
}
