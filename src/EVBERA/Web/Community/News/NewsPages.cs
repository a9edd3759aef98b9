using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using EVBERA.Web.Core;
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

    /// <summary>Code-behind of ~/Products/Community/Modules/News/EditNews.aspx.</summary>
    public class EditNews : BasePage
    {
        protected TextBox feedName;
        protected DropDownList feedType;
        protected LinkButton lbCancel;
        protected string _text = "";

        protected string PageTitle
        {
            get { return ""; }
        }

        protected void CancelFeed(object sender, EventArgs e)
        {
        }
    }

    /// <summary>Code-behind of ~/Products/Community/Modules/News/EditPoll.aspx.</summary>
    public class EditPoll : BasePage
    {
        protected Label _errorMessage;
        protected PollFormMaster _pollMaster;
        protected HyperLink lbCancel;

        protected string PageTitle
        {
            get { return ""; }
        }
    }
}
