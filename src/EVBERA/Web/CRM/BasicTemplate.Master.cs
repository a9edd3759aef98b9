using System.Web.UI;
using EVBERA.CRM.Core;
using EVBERA.Common.Data;
using EVBERA.Web.CRM.Classes;
using EVBERA.Web.Studio.UserControls.Common;
using EVBERA.Common.Web;
using EVBERA.Web.Studio.UserControls.Statistics;

namespace EVBERA.Web.CRM
{
    public partial class BasicTemplate : MasterPage
    {
        
        
    }
}
