namespace EVBERA.Web.Community.News.Code
{
    public class Feed
    {
        public long Id { get; set; }
    }
}
