using System.Web.UI;
using EVBERA.CRM.Core;
using EVBERA.Common.Data;

namespace EVBERA.Web.CRM
{
    public partial class BasicTemplate : MasterPage
    {
        
        
    }
}
