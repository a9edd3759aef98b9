using System.Web.UI;

namespace EVBERA.Web.CRM
{
    /// <summary>Base of the CRM user controls.</summary>
    public class BaseUserControl : UserControl
    {
    }
}
