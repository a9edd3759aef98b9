// STAND-IN: this module stands in for the portal's sign-in service, which is not part of this
// fragment. It takes HTTP Basic credentials, looks the user name up as a user's e-mail and makes
// that user the request's account. The password is not checked. No or unknown credentials leave
// the request anonymous, except on a request that carries after_auth=true (where the portal sends
// visitors to sign in): that one is answered 401 with a Basic challenge, so that a browser asks
// for the e-mail and a password and sends them with its later requests.
using System;
using System.Security.Principal;
using System.Text;
using System.Web;

namespace EVBERA.Core
{
    public class BasicSignInModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.AuthenticateRequest += (sender, e) =>
            {
                var context = ((HttpApplication)sender).Context;
                var header = context.Request.Headers["Authorization"];
                if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return;
                string credentials;
                try
                {
                    credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                }
                catch (FormatException)
                {
                    return;
                }
                var user = CoreContext.UserManager.GetUserByEmail(credentials.Split(':')[0]);
                if (user.ID == Guid.Empty) return;
                context.User = new GenericPrincipal(new GenericIdentity(user.ID.ToString(), "Basic"), new string[0]);
            };
            application.PostAuthenticateRequest += (sender, e) =>
            {
                var context = ((HttpApplication)sender).Context;
                if (SecurityContext.IsAuthenticated || context.Request.QueryString["after_auth"] != "true") return;
                context.Response.StatusCode = 401;
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"EVBERA\", charset=\"UTF-8\"");
                ((HttpApplication)sender).CompleteRequest();
            };
        }

        public void Dispose()
        {
        }
    }
}
