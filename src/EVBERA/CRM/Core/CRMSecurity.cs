using EVBERA.Core;

namespace EVBERA.CRM.Core
{
    public static class CRMSecurity
    {
        public static bool IsAdmin
        {
            get { return SecurityContext.CurrentAccount.IsAdmin; }
        }
    }
}
