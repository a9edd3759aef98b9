/*
 * Declares an ASP.NET page class that adds no members, so all behavior comes from
 * System.Web.UI.Page.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using EVBERA.Web.Studio;
using EVBERA.Core;
using EVBERA.Web.Community.News.Code;

namespace EVBERA.Web.Community.News
{
    /// <summary>
    /// Not declared partial, so no other file can add control fields to this class.
    /// </summary>
    public class _default : System.Web.UI.Page
    {
    }
}
