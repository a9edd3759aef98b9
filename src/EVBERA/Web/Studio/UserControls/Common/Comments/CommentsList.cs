using System.Web.UI.WebControls;

namespace EVBERA.Web.Studio.UserControls.Common.Comments
{
    public class CommentsList : WebControl
    {
        public bool Simple { get; set; }
    }
}
