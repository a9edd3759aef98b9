using System.Web.UI.HtmlControls;
using EVBERA.Web.Core;

namespace EVBERA.Web.Mail
{
    /// <summary>Code-behind of ~/addons/mail/OAuth.aspx: a bare account-login page.</summary>
    public class OAuth : BasePage
    {
        protected HtmlForm form1;
    }
}
