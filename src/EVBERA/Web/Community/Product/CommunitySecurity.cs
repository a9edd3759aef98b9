using System;
using EVBERA.Core;

namespace EVBERA.Web.Community.Product
{
    /// <summary>
    /// The community modules' rules, read from the current account's user record: members may
    /// act, outsiders and anonymous visitors may not; administrators may do all.
    /// </summary>
    public static class CommunitySecurity
    {
        public static bool IsOutsider()
        {
            var user = SecurityContext.CurrentAccount;
            return user.IsOutsider || user.ID == Guid.Empty;
        }

        public static bool IsAdministrator()
        {
            return SecurityContext.CurrentAccount.IsAdmin;
        }

        public static bool CheckPermissions(string action)
        {
            return IsAdministrator() || !IsOutsider();
        }
    }
}
