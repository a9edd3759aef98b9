using System;

namespace EVBERA.Core.Users
{
    /// <summary>
    /// A portal user as the users table holds it. The empty user (ID Guid.Empty) stands for an
    /// anonymous visitor or an unknown id.
    /// </summary>
    public class UserInfo
    {
        public Guid ID { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public bool IsAdmin { get; set; }

        public bool IsOutsider { get; set; }

        public string DisplayName
        {
            get { return (FirstName + " " + LastName).Trim(); }
        }

        public UserInfo()
        {
            Email = FirstName = LastName = "";
        }
    }
}
