/*
 * Checks which links the Community master's menu shows to four visitors: the administrator, a
 * plain member, an outsider and an anonymous visitor. MenuLinks turns each link into a path from
 * the site root so that the lists can be compared. The administrator's list is compared without
 * order and every link in it must open with 200. The other lists are compared in rendered order.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace EVBERA.Web.Studio.Tests
{
    [Collection("site")]
    public class CommunityTests
    {
        private const string Modules = "/Products/Community/Modules/";

        private readonly Site _site;

        public CommunityTests(Site site)
        {
            _site = site;
        }

        /// <summary>The addresses of the Community master's menu links on the page, from the site's root.</summary>
        private string[] MenuLinks(string page, string user)
        {
            // The pattern takes the href of an anchor directly inside each menu-item div. The href
            // is resolved against the page's own address under a placeholder host, and only the
            // path is kept. For example, "../News/Default.aspx" on Forum/Default.aspx becomes
            // /Products/Community/Modules/News/Default.aspx.
            return Regex.Matches(_site.Html(Modules + page, user), "<div class=\"menu-item\">\\s*<a href=\"([^\"]+)\"").Cast<Match>()
                .Select(m => new Uri(new Uri("http://site" + Modules + page), m.Groups[1].Value).AbsolutePath).ToArray();
        }

        [Fact]
        public void CommunityMasterLinksTheModulesAndTheAddPagesEachVisitorMayUse()
        {
            var navigation = new[] { "Bookmarking/Default.aspx", "Bookmarking/FavouriteBookmarks.aspx", "News/Default.aspx", "Forum/Default.aspx", "Wiki/ListCategories.aspx", "Blogs/AddBlog.aspx" };
            var memberAdds = new[] { "Bookmarking/CreateBookmark.aspx", "News/EditNews.aspx", "News/EditPoll.aspx" };
            var admin = MenuLinks("Forum/Default.aspx", Site.Admin);
            // The administrator sees the member's add links plus NewForum and the management
            // centre. Both sides are sorted, so only the set of links is checked.
            Assert.Equal(memberAdds.Concat(new[] { "Forum/NewForum.aspx" }).Concat(navigation).Concat(new[] { "Forum/ManagementCenter.aspx" }).Select(p => Modules + p).OrderBy(p => p), admin.OrderBy(p => p));
            foreach (var link in admin) Assert.Equal(HttpStatusCode.OK, _site.Get(link, Site.Admin).StatusCode);

            // A member sees the add links first, then the navigation, in this exact order.
            Assert.Equal(memberAdds.Concat(navigation).Select(p => Modules + p), MenuLinks("News/Default.aspx", _site.AddUser("member.menu@portal.local")));
            // An outsider gets the navigation links only.
            Assert.Equal(navigation.Select(p => Modules + p), MenuLinks("Wiki/ListCategories.aspx", _site.AddUser("outsider.menu@portal.local", outsider: true)));
            // An anonymous visitor gets the same navigation on each module page.
            foreach (var page in navigation) Assert.Equal(navigation.Select(p => Modules + p), MenuLinks(page, null));
        }
    }
}
