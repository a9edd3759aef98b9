using EVBERA.Web.Projects.Masters;

namespace EVBERA.Web.Projects
{
    /// <summary>Base of the projects pages that live in the projects master.</summary>
    public class BasePage : EVBERA.Web.Core.BasePage
    {
        public new BasicTemplate Master
        {
            get { return (BasicTemplate)base.Master; }
        }
    }
}
