using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using EVBERA.Common.Data;
using EVBERA.Core.Users;

namespace EVBERA.Core
{
    /// <summary>
    /// The portal's core services: its settings (web.config appSettings), its users and its one
    /// tenant.
    /// </summary>
    public static class CoreContext
    {
        public static readonly CoreConfiguration Configuration = new CoreConfiguration();

        public static readonly UserManager UserManager = new UserManager();

        public static readonly TenantManager TenantManager = new TenantManager();
    }

    public class CoreConfiguration
    {
        public bool CustomMode
        {
            get { return string.Equals(ConfigurationManager.AppSettings["core.custom-mode"], "true", StringComparison.OrdinalIgnoreCase); }
        }
    }

    public class UserManager
    {
        private const string Columns = "SELECT id, email, first_name, last_name, is_admin, is_outsider FROM users ";

        private static UserInfo ToUser(IDataRecord r)
        {
            return new UserInfo
            {
                ID = new Guid(r.GetString(0)),
                Email = r.GetString(1),
                FirstName = r.GetString(2),
                LastName = r.GetString(3),
                IsAdmin = r.GetInt64(4) != 0,
                IsOutsider = r.GetInt64(5) != 0
            };
        }

        /// <summary>The user with this id; the empty user for an unknown or empty id.</summary>
        public UserInfo GetUsers(Guid id)
        {
            if (id == Guid.Empty) return new UserInfo();
            return DbManager.ExecuteList(Columns + "WHERE id = ?", ToUser, id).FirstOrDefault() ?? new UserInfo();
        }

        /// <summary>The user whose e-mail this is (case-insensitive); the empty user if none.</summary>
        public UserInfo GetUserByEmail(string email)
        {
            return DbManager.ExecuteList(Columns + "WHERE lower(email) = lower(?)", ToUser, email ?? "").FirstOrDefault() ?? new UserInfo();
        }
    }

    public class Tenant
    {
        public int TenantId { get; set; }
    }

    public class TenantManager
    {
        public Tenant GetCurrentTenant()
        {
            return new Tenant { TenantId = int.Parse(ConfigurationManager.AppSettings["core.tenant-id"] ?? "1") };
        }
    }

    /// <summary>
    /// The account the request runs under: the user the sign-in module put on the request, else
    /// the empty user. It is read once a request.
    /// </summary>
    public static class SecurityContext
    {
        private const string AccountKey = "core.current-account";

        public static UserInfo CurrentAccount
        {
            get
            {
                var context = HttpContext.Current;
                Guid id;
                if (context == null || context.User == null || !context.User.Identity.IsAuthenticated
                    || !Guid.TryParse(context.User.Identity.Name, out id))
                {
                    return new UserInfo();
                }
                var account = context.Items[AccountKey] as UserInfo;
                if (account == null || account.ID != id)
                {
                    context.Items[AccountKey] = account = CoreContext.UserManager.GetUsers(id);
                }
                return account;
            }
        }

        public static bool IsAuthenticated
        {
            get { return CurrentAccount.ID != Guid.Empty; }
        }
    }
}
