using System.Configuration;
using EVBERA.Web.Core;

namespace EVBERA.Web.Studio
{
    /// <summary>Base of the Studio's own pages.</summary>
    public class MainPage : BasePage
    {
        /// <summary>Whether the introduction help card shows (setting web.introduction-help-card).</summary>
        protected bool ShowIntroductionHelpCard
        {
            get { return ConfigurationManager.AppSettings["web.introduction-help-card"] == "true"; }
        }
    }
}
