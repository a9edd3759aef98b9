/*
 * Serves the news module's editing pages: EditNews for news items and announcements, EditPoll for
 * polls. Each Page_Load loads the feed named by docID. It redirects to Default.aspx when the user
 * lacks permission or the id names no feed of the page's kind. On postback it validates the form,
 * saves through FeedStorage and redirects to the saved feed's view.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EVBERA.Core;
using EVBERA.Web.Core;
using EVBERA.Web.Community.Modules.News.Resources;
using EVBERA.Web.Community.News.Code;
using EVBERA.Web.Community.Product;
using EVBERA.Web.Studio.Controls.Common;
using EVBERA.Web.Studio.UserControls.Common.PollForm;

namespace EVBERA.Web.Community.News
{
    public static class NewsConst
    {
        public const string Action_Add = "news.add";
    }

    /// <summary>Code-behind of ~/Products/Community/Modules/News/News.Master.</summary>
    public class NewsMaster : MasterPage
    {
        protected ContentPlaceHolder HeadContent;
        protected ContentPlaceHolder NewsTitleContent;
        protected ContentPlaceHolder NewsContents;
        protected Container MainNewsContainer;
        protected ContentPlaceHolder NewsPagingContent;
    }

    /// <summary>
    /// Code-behind of ~/Products/Community/Modules/News/EditNews.aspx: adds a news item, or edits
    /// the one of ?docID=; members only. submitNewsData posts the form back to store it.
    /// </summary>
    public class EditNews : BasePage
    {
        protected TextBox feedName;
        protected DropDownList feedType;
        protected LinkButton lbCancel;
        /// <summary>
        /// Holds the body text: on first load it comes from the stored feed, and on save it comes
        /// from the news_text form field.
        /// </summary>
        protected string _text = "";
        private Feed _feed;

        protected string PageTitle
        {
            get { return _feed == null ? NewsResource.AddNewsTitle : NewsResource.EditNewsTitle; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            long id;
            _feed = long.TryParse(Request["docID"], out id) ? FeedStorage.GetFeed(id) : null;
            // A docID that fails to parse leaves _feed null and so also redirects. An id that
            // names a poll is sent away too, because only EditPoll accepts polls.
            if (!CommunitySecurity.CheckPermissions(NewsConst.Action_Add) || (Request["docID"] != null && (_feed == null || _feed.FeedType == FeedType.Poll)))
            {
                Response.Redirect("Default.aspx");
            }
            Page.RegisterBodyScripts("~/Products/Community/Modules/News/news.js");
            // A postback whose __EVENTTARGET is the cancel button skips saving.
            if (IsPostBack && Request.Form["__EVENTTARGET"] != lbCancel.UniqueID)
            {
                Save();
            }
            else if (!IsPostBack)
            {
                // The type list is built from the enum without Poll, and each entry carries its
                // display name and its number.
                feedType.DataSource = Enum.GetValues(typeof(FeedType)).Cast<FeedType>().Where(type => type != FeedType.Poll)
                    .Select(type => new { TypeName = Feed.GetTypeName(type), id = (int)type });
                feedType.DataBind();
                if (_feed != null)
                {
                    feedName.Text = _feed.Caption;
                    feedType.SelectedValue = ((int)_feed.FeedType).ToString();
                    _text = _feed.Text;
                }
            }
        }

        private void Save()
        {
            _text = Request.Form["news_text"] ?? "";
            // A blank or space-only caption adds an error class to the required field in the
            // browser and stores nothing, while the typed body stays in _text.
            if (feedName.Text.Trim().Length == 0)
            {
                Page.RegisterInlineScript("document.querySelector(\"#actionNewsPage .requiredField\").className += \" requiredFieldError\";", false);
                return;
            }
            var feed = _feed ?? new Feed { Creator = SecurityContext.CurrentAccount.ID, Date = DateTime.Now };
            FeedType type;
            // A value that fails to parse, or one that is Poll, becomes News, so this page cannot
            // turn an item into a poll. For example, "2" gives Announcement.
            feed.FeedType = Enum.TryParse(feedType.SelectedValue, out type) && type != FeedType.Poll ? type : FeedType.News;
            feed.Caption = feedName.Text.Trim();
            feed.Text = _text;
            // SaveFeed returns the new or the existing id, so adding and editing both land on the
            // feed's view.
            Response.Redirect("Default.aspx?docid=" + FeedStorage.SaveFeed(feed));
        }

        protected void CancelFeed(object sender, EventArgs e)
        {
            Response.Redirect(_feed == null ? "Default.aspx" : "Default.aspx?docid=" + _feed.Id);
        }
    }

    /// <summary>
    /// Code-behind of ~/Products/Community/Modules/News/EditPoll.aspx: adds a poll, or edits the
    /// one of ?docID=; members only. submitPollData posts the form back to store it.
    /// </summary>
    public class EditPoll : BasePage
    {
        protected Label _errorMessage;
        protected PollFormMaster _pollMaster;
        protected HyperLink lbCancel;
        private Feed _feed;

        protected string PageTitle
        {
            get { return _feed == null ? NewsResource.AddPollTitle : NewsResource.EditPollTitle; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            long id;
            _feed = long.TryParse(Request["docID"], out id) ? FeedStorage.GetFeed(id) : null;
            if (!CommunitySecurity.CheckPermissions(NewsConst.Action_Add) || (Request["docID"] != null && (_feed == null || _feed.FeedType != FeedType.Poll)))
            {
                Response.Redirect("Default.aspx");
            }
            Page.RegisterBodyScripts("~/Products/Community/Modules/News/news.js");
            lbCancel.NavigateUrl = _feed == null ? "Default.aspx" : "Default.aspx?docid=" + _feed.Id;
            if (!IsPostBack)
            {
                if (_feed != null)
                {
                    _pollMaster.Question = _feed.Caption;
                    _pollMaster.Answers = _feed.Answers;
                }
                // A first load only fills the form; the code after this point runs only on
                // postback.
                return;
            }
            // A poll needs a question and at least two answers. With fewer, the error is shown and
            // nothing is saved.
            if (_pollMaster.Question.Length == 0 || _pollMaster.Answers.Count < 2)
            {
                _errorMessage.Text = NewsResource.PollErrorMessage;
                return;
            }
            // A new poll gets the Poll type here. On edit only caption and answers change, so the
            // stored type, text, creator and date are kept.
            var feed = _feed ?? new Feed { FeedType = FeedType.Poll, Creator = SecurityContext.CurrentAccount.ID, Date = DateTime.Now };
            feed.Caption = _pollMaster.Question;
            feed.Answers = _pollMaster.Answers;
            Response.Redirect("Default.aspx?docid=" + FeedStorage.SaveFeed(feed));
        }
    }
}
