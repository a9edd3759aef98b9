using System.Web;
using System.Web.UI;
using EVBERA.Web.Community.News.Code;

namespace EVBERA.Web.Community.News.Controls
{
    /// <summary>Code-behind of Controls/FeedItem.ascx: one row of the feed list.</summary>
    public class FeedItem : UserControl
    {
        public Feed Feed { get; set; }

        /// <summary>The list's ?type= filter, carried into the feed's link.</summary>
        public string FeedType { get; set; }

        public string FeedLink { get; set; }

        public bool IsEditVisible { get; set; }

        /// <summary>The edit page's query up to the feed's id.</summary>
        public string EditUrlWithParam { get; set; }

        protected string Link
        {
            get { return ResolveUrl(FeedLink) + (string.IsNullOrEmpty(FeedType) ? "" : "&type=" + HttpUtility.UrlEncode(FeedType)); }
        }

        protected string EditUrl
        {
            get { return (Feed.FeedType == Code.FeedType.Poll ? "EditPoll.aspx" : "EditNews.aspx") + EditUrlWithParam + Feed.Id; }
        }
    }

    /// <summary>Code-behind of Controls/FeedView.ascx: one feed shown whole.</summary>
    public class FeedView : UserControl
    {
        public Feed Feed { get; set; }
    }
}
