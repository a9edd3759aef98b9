namespace EVBERA.Web.Community.News
{
    public partial class Default
    {
        protected System.Web.UI.WebControls.Literal SubscribeLinkBlock;

        protected System.Web.UI.WebControls.Panel MessageShow;

        protected System.Web.UI.WebControls.Panel ContentView;

        protected System.Web.UI.WebControls.Repeater FeedRepeater;

        protected System.Web.UI.WebControls.Panel FeedView;

        protected EVBERA.Web.Community.News.Controls.FeedView FeedViewCtrl;

        protected EVBERA.Web.Studio.UserControls.Common.Comments.CommentsList commentList;

        protected System.Web.UI.WebControls.HiddenField hdnField;

        protected EVBERA.Web.Studio.Controls.Common.PageNavigator pgNavigator;
    }
}
