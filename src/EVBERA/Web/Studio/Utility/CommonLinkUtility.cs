using System.Configuration;

namespace EVBERA.Web.Studio.Utility
{
    public static class CommonLinkUtility
    {
        /// <summary>The help centre's address (setting web.help-center); empty when none is set.</summary>
        public static string GetHelpLink(bool inCurrentCulture = true)
        {
            return (ConfigurationManager.AppSettings["web.help-center"] ?? "").TrimEnd('/');
        }
    }
}
