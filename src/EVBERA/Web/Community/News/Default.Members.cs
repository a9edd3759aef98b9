namespace EVBERA.Web.Community.News
{
    public partial class Default
    {
        public class FeedsInfo
        {
            public string UserIdAttribute { get; set; }
        }

        protected FeedsInfo Info = new FeedsInfo { UserIdAttribute = "" };

        protected string EventTitle { get; set; }

        protected string FeedItemUrlWithParam { get; set; }

        protected int FeedsCount { get; set; }
    }
}
