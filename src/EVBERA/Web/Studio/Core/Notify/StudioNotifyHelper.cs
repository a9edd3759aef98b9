using System.Web;

namespace EVBERA.Web.Studio.Core.Notify
{
    public static class StudioNotifyHelper
    {
        /// <summary>Session key of an invitation to registration that is still to be sent.</summary>
        private const string RegisterInviteKey = "studio.register-invite";

        /// <summary>Takes a pending invitation to registration out of the session.</summary>
        public static void CheckRegisterInviteInSession()
        {
            var session = HttpContext.Current.Session;
            if (session != null && session[RegisterInviteKey] != null)
            {
                session.Remove(RegisterInviteKey);
            }
        }
    }
}
