using System.Web.UI;

namespace EVBERA.Web.Core
{
    /// <summary>
    /// Base of the portal's pages. Mono's System.Web has no Control.ValidateRequestMode, which
    /// the pages set; this property takes the value instead.
    /// </summary>
    public class BasePage : Page
    {
        public new ValidateRequestMode ValidateRequestMode { get; set; }
    }
}
