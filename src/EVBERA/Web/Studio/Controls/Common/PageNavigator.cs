using System;
using System.Web;
using System.Web.UI;

namespace EVBERA.Web.Studio.Controls.Common
{
    /// <summary>
    /// Links to the pages of EntryCount entries, EntryCountOnPage a page; the page number travels
    /// in the query parameter ParamName of the current address. Renders nothing for one page.
    /// </summary>
    public class PageNavigator : Control
    {
        private int _currentPageNumber;

        public int EntryCount { get; set; }

        public int EntryCountOnPage { get; set; }

        public string ParamName { get; set; }

        public PageNavigator()
        {
            EntryCountOnPage = 20;
            ParamName = "p";
        }

        /// <summary>The page shown, from the query string unless set; 1 at the least.</summary>
        public int CurrentPageNumber
        {
            get
            {
                if (_currentPageNumber > 0) return _currentPageNumber;
                int number;
                return int.TryParse(HttpContext.Current.Request.QueryString[ParamName], out number) && number > 1 ? number : 1;
            }
            set { _currentPageNumber = value; }
        }

        /// <summary>How many entries the pages before the current one hold.</summary>
        public int Offset
        {
            get { return (CurrentPageNumber - 1) * EntryCountOnPage; }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            var pages = (EntryCount + EntryCountOnPage - 1) / EntryCountOnPage;
            if (pages <= 1) return;
            var request = HttpContext.Current.Request;
            var query = HttpUtility.ParseQueryString(request.Url.Query);
            writer.Write("<div class=\"pagerNavigationLinkBox\">");
            for (var i = 1; i <= pages; i++)
            {
                if (i == CurrentPageNumber)
                {
                    writer.Write("<span class=\"pagerCurrentPosition\">{0}</span>", i);
                    continue;
                }
                query[ParamName] = i.ToString();
                writer.Write("<a class=\"pagerNavigationLink\" href=\"{0}?{1}\">{2}</a>",
                    request.Path, HttpUtility.HtmlAttributeEncode(query.ToString()), i);
            }
            writer.Write("</div>");
        }
    }
}
