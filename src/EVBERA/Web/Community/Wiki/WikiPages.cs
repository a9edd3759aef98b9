/*
 * Serves two wiki pages. Diff shows how one stored version of a page differs from another, line by
 * line. ListCategories lists category names under their first letters, spread over a fixed number
 * of columns, and binds CategoryDictionary and CategoryInfo into its repeater. Diff reads both
 * versions from WikiStore, splits them into lines, and emits list items marked unchanged, removed
 * or added by walking a longest-common-subsequence table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using EVBERA.Web.Community.Modules.Wiki.Resources;
using EVBERA.Web.Core;

namespace EVBERA.Web.Community.Wiki
{
    public class CategoryInfo
    {
        public string CategoryName { get; set; }

        public string CategoryUrl { get; set; }
    }

    public class CategoryDictionary
    {
        public string HeadName { get; set; }

        public List<CategoryInfo> Categories { get; set; }
    }

    /// <summary>
    /// Code-behind of ~/Products/Community/Modules/Wiki/Diff.aspx?page=NAME&amp;ov=OLD&amp;nv=NEW:
    /// the line-by-line difference of two versions of a page.
    /// </summary>
    public class Diff : BasePage
    {
        protected Literal litDiff;
        protected Panel pDiff;
        protected LinkButton cmdCancel;

        protected int OldVer { get; set; }

        protected int NewVer { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            cmdCancel.Text = WikiResource.CancelButton;
            if (!IsPostBack && Request.UrlReferrer != null)
            {
                // The referrer is recorded only on the first request. ViewState keeps it across
                // the cancel postback, whose own referrer would be this page.
                ViewState["back"] = Request.UrlReferrer.ToString();
            }

            int version;
            OldVer = int.TryParse(Request.QueryString["ov"], out version) ? version : 0;
            NewVer = int.TryParse(Request.QueryString["nv"], out version) ? version : 0;
            var oldBody = WikiStore.GetPageBody(Request.QueryString["page"], OldVer);
            var newBody = WikiStore.GetPageBody(Request.QueryString["page"], NewVer);
            if (oldBody == null || newBody == null)
            {
                pDiff.Controls.Clear();
                pDiff.Controls.Add(new Literal { Text = HttpUtility.HtmlEncode(WikiResource.DiffVersionNotFound) });
                return;
            }
            litDiff.Text = DiffLines(Lines(oldBody), Lines(newBody));
        }

        protected void cmdCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect((string)ViewState["back"] ?? "ListCategories.aspx");
        }

        private static string[] Lines(string body)
        {
            // An empty body gives no lines rather than one empty line, so an empty version shows
            // as all removed or all added. CRLF endings become \n first so that both versions
            // split alike.
            return body.Length == 0 ? new string[0] : body.Replace("\r\n", "\n").Split('\n');
        }

        /// <summary>Both versions' lines as list items, walking their longest common subsequence.</summary>
        private static string DiffLines(string[] a, string[] b)
        {
            // common[i, j] is the length of the longest common subsequence of a[i..] and b[j..].
            var common = new int[a.Length + 1, b.Length + 1];
            for (var i = a.Length - 1; i >= 0; i--)
            {
                for (var j = b.Length - 1; j >= 0; j--)
                {
                    // Equal lines extend the match from the next pair; otherwise the longer result
                    // from skipping a line of a or a line of b wins. For example, a = [x, y] and b
                    // = [y] give common[1,0] = 1 and common[0,0] = 1.
                    common[i, j] = a[i] == b[j] ? common[i + 1, j + 1] + 1 : Math.Max(common[i + 1, j], common[i, j + 1]);
                }
            }

            var html = new StringBuilder();
            int x = 0, y = 0;
            while (x < a.Length || y < b.Length)
            {
                if (x < a.Length && y < b.Length && a[x] == b[y])
                {
                    AppendLine(html, "unchanged", a[x++]);
                    y++;
                }
                else if (y == b.Length || x < a.Length && common[x + 1, y] >= common[x, y + 1])
                {
                    // A line of a is removed when b is used up, or when skipping it keeps at least
                    // as long a common run as skipping b's line. Ties favour removal, so removed
                    // lines print before added ones. In the example, x is removed because
                    // common[1,0] = 1 ≥ common[0,1] = 0, and then y matches.
                    AppendLine(html, "removed", a[x++]);
                }
                else
                {
                    // Otherwise b's line is counted as added, which also covers the case where a
                    // is used up.
                    AppendLine(html, "added", b[y++]);
                }
            }
            return html.ToString();
        }

        private static void AppendLine(StringBuilder html, string kind, string line)
        {
            // Line text is HTML-encoded, so markup in a page body shows as plain text.
            html.AppendFormat("<li class=\"{0}\">{1}</li>", kind, HttpUtility.HtmlEncode(line));
        }
    }

    /// <summary>
    /// Code-behind of ~/Products/Community/Modules/Wiki/ListCategories.aspx: the category names
    /// grouped by first letter, the groups split in order over the table's columns.
    /// </summary>
    public class ListCategories : BasePage
    {
        private const int Columns = 3;

        protected Repeater rptCategoryList;
        protected PlaceHolder EmptyContent;

        protected bool HasCategories { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Names are sorted case-insensitively in the current culture and then grouped by their
            // upper-cased first character, so "apple" and "Apple" both fall under A.
            var groups = WikiStore.GetCategoryNames()
                .OrderBy(name => name, StringComparer.CurrentCultureIgnoreCase)
                .GroupBy(name => name.Substring(0, 1).ToUpper())
                .Select(letter => new CategoryDictionary
                {
                    HeadName = letter.Key,
                    Categories = letter.Select(name => new CategoryInfo
                    {
                        CategoryName = name,
                        // The wiki page that lists a category's pages is named "Category:" and the category.
                        CategoryUrl = "Default.aspx?page=" + HttpUtility.UrlEncode("Category:" + name)
                    }).ToList()
                })
                .ToList();
            HasCategories = groups.Count > 0;
            if (!HasCategories)
            {
                EmptyContent.Controls.Add(new Literal { Text = HttpUtility.HtmlEncode(WikiResource.NoCategories) });
                return;
            }
            // Group i goes to column i * 3 / count, which fills the columns in order with nearly
            // equal numbers of groups. For example, 7 groups land in columns 0, 0, 0, 1, 1, 2, 2.
            // With 2 groups they land in columns 0 and 1, and column 2 stays empty.
            rptCategoryList.DataSource = Enumerable.Range(0, Columns)
                .Select(column => groups.Where((letter, i) => i * Columns / groups.Count == column).ToList());
            rptCategoryList.DataBind();
        }
    }
}
