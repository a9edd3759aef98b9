using System.Web.UI;
using EVBERA.Web.Community.News.Code;

namespace EVBERA.Web.Community.News.Controls
{
    /// <summary>Code-behind of Controls/FeedItem.ascx: one row of the feed list.</summary>
    public class FeedItem : UserControl
    {
        public Feed Feed { get; set; }

        public string FeedType { get; set; }

        public string FeedLink { get; set; }

        public bool IsEditVisible { get; set; }

        public string EditUrlWithParam { get; set; }
    }

    /// <summary>Code-behind of Controls/FeedView.ascx: one feed shown whole.</summary>
    public class FeedView : UserControl
    {
        public Feed Feed { get; set; }
    }
}
