using System;
using System.Web;
using System.Web.UI;

namespace EVBERA.Web.UserControls.Forum.Common
{
    /// <summary>Registers the forum's script on the page that holds it.</summary>
    public class ForumScriptProvider : Control
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Page.RegisterBodyScripts("~/Products/Community/Modules/Forum/forum.js");
        }
    }
}
