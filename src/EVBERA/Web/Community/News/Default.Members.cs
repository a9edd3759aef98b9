/*
 * Page_Load chooses between the paged list and a single feed. A docid parameter sends it to
 * ShowFeed. Otherwise the type and uid query values become optional filters for the total and for
 * the current page. ShowFeed fills the feed view and the comment list. Both paths fall back to
 * ShowMessage, which hides the content panel and shows HTML-encoded text, when nothing is found.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using EVBERA.Core;
using EVBERA.Web.Community.Modules.News.Resources;
using EVBERA.Web.Community.News.Code;
using EVBERA.Web.Community.Product;

namespace EVBERA.Web.Community.News
{
    /// <summary>
    /// The feed list (20 a page, newest first, optionally of one ?type= and one ?uid=), or with
    /// ?docid= one feed with its comments.
    /// </summary>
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

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request["docid"] != null)
            {
                ShowFeed();
                return;
            }
            FeedType type;
            Guid uid;
            // A missing or unparsable type becomes null, meaning no filter. Parsing ignores case,
            // and a numeric string such as "3" also parses, because Enum.TryParse accepts numbers.
            var typeFilter = Enum.TryParse(Request["type"], true, out type) ? type : (FeedType?)null;
            var userFilter = Guid.TryParse(Request["uid"], out uid) ? uid : (Guid?)null;
            if (userFilter != null)
            {
                Info.UserIdAttribute = "&uid=" + uid;
            }
            FeedItemUrlWithParam = "?docID=";
            FeedsCount = FeedStorage.GetFeedsCount(typeFilter, userFilter);
            // The total is given to the navigator before its Offset and EntryCountOnPage are read
            // for the page query below.
            pgNavigator.EntryCount = FeedsCount;
            FeedRepeater.DataSource = FeedStorage.GetFeeds(typeFilter, userFilter, pgNavigator.Offset, pgNavigator.EntryCountOnPage);
            FeedRepeater.DataBind();
            if (FeedsCount == 0)
            {
                ShowMessage(NewsResource.NoFeedsMessage);
            }
        }

        private void ShowFeed()
        {
            long id;
            var feed = long.TryParse(Request["docid"], out id) ? FeedStorage.GetFeed(id) : null;
            if (feed == null)
            {
                ShowMessage(NewsResource.FeedNotFoundMessage);
                return;
            }
            ContentView.Visible = false;
            FeedView.Visible = true;
            FeedViewCtrl.Feed = feed;
            hdnField.Value = feed.Id.ToString();
            EventTitle = feed.Caption;
            commentList.Items = FeedStorage.GetComments(feed.Id);
            // Outsiders and anonymous visitors, whose account ID is empty, can read comments but
            // cannot add them.
            commentList.CanAdd = !CommunitySecurity.IsOutsider();
            // After storing the comment the page redirects to its own URL. The new comment then
            // appears from a fresh GET, and refreshing the browser does not post it again.
            commentList.AddComment += (sender, e) =>
            {
                FeedStorage.AddComment(feed.Id, SecurityContext.CurrentAccount.ID, (string)e.CommandArgument);
                Response.Redirect(Request.RawUrl);
            };
        }

        private void ShowMessage(string message)
        {
            ContentView.Visible = false;
            MessageShow.Visible = true;
            MessageShow.Controls.Add(new Literal { Text = HttpUtility.HtmlEncode(message) });
        }
    }
}
