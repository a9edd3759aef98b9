using EVBERA.Core;
using EVBERA.Core.Users;

namespace EVBERA.Web.Studio
{
    /// <summary>
    /// The portal's start page: the signed-in visitor's name, or a sign-in link, and a link to
    /// the start page of each product.
    /// </summary>
    public partial class _Default : MainPage
    {
        protected UserInfo CurrentUser
        {
            get { return SecurityContext.CurrentAccount; }
        }
    }
}
