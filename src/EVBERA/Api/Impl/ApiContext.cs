using EVBERA.Core;

namespace EVBERA.Api.Impl
{
    public static class ApiContext
    {
        public static bool IsAuthenticated
        {
            get { return SecurityContext.IsAuthenticated; }
        }
    }
}
