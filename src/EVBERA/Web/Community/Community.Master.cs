/*
 * Builds the community section's side navigation and create-button menu at load time. Page_Load
 * works out each link's visibility, from an administrator check kept in a local or from per-action
 * permission checks, and hands it to AddLink, which adds nothing for hidden links. Every link is
 * resolved under one modules root, so changing where the modules live needs only ModulesPath.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using EVBERA.Web.Community.Bookmarking;
using EVBERA.Web.Community.Modules.Blogs.Resources;
using EVBERA.Web.Community.Modules.Bookmarking.UserControls.Resources;
using EVBERA.Web.Community.Modules.Forum.Resources;
using EVBERA.Web.Community.Modules.News.Resources;
using EVBERA.Web.Community.Modules.Wiki.Resources;
using EVBERA.Web.Community.News;
using EVBERA.Web.Community.Product;

namespace EVBERA.Web.Community
{
    public class CommunityMasterPage : System.Web.UI.MasterPage
    {
        protected System.Web.UI.WebControls.ContentPlaceHolder CommunityPageHeader;

        protected System.Web.UI.WebControls.PlaceHolder CommunityCreateButtonContent;

        protected System.Web.UI.WebControls.PlaceHolder _sideNavigation;

        protected System.Web.UI.WebControls.ContentPlaceHolder CommunitySidePanel;

        protected System.Web.UI.WebControls.ContentPlaceHolder CommunityTitleContent;

        protected System.Web.UI.WebControls.ContentPlaceHolder CommunityPageContent;

        protected System.Web.UI.WebControls.ContentPlaceHolder CommunityPagingContent;

        /// <summary>
        /// Prefixed to each page path in AddLink; for example "News/EditNews.aspx" becomes
        /// "~/Products/Community/Modules/News/EditNews.aspx".
        /// </summary>
        private const string ModulesPath = "~/Products/Community/Modules/";

        /// <summary>
        /// Fills the side navigation with the modules' pages, and the create button's content with
        /// the add pages that the visitor may use, by the rules those pages check.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Read once and reused for both the forum management link and the forum category add
            // link.
            var isAdmin = CommunitySecurity.IsAdministrator();
            AddLink(_sideNavigation, "Bookmarking/Default.aspx", BookmarkingUCResource.BookmarksLink, true);
            AddLink(_sideNavigation, "Bookmarking/FavouriteBookmarks.aspx", BookmarkingUCResource.FavouriteBookmarksTitle, true);
            AddLink(_sideNavigation, "News/Default.aspx", NewsResource.NewsLink, true);
            AddLink(_sideNavigation, "Forum/Default.aspx", ForumResource.ForumsLink, true);
            AddLink(_sideNavigation, "Forum/ManagementCenter.aspx", ForumResource.ManagementCenterLink, isAdmin);
            AddLink(_sideNavigation, "Wiki/ListCategories.aspx", WikiResource.CategoriesLink, true);
            // Unlike the create-button entries, this add-blog link is shown to every visitor with
            // no permission check.
            AddLink(_sideNavigation, "Blogs/AddBlog.aspx", BlogsResource.AddBlogLink, true);

            // Links appear in call order, because each visible one is appended to the holder's
            // controls.
            AddLink(CommunityCreateButtonContent, "Bookmarking/CreateBookmark.aspx", BookmarkingUCResource.AddBookmarkLink, CommunitySecurity.CheckPermissions(CreateBookmark.AddAction));
            AddLink(CommunityCreateButtonContent, "News/EditNews.aspx", NewsResource.AddNewsTitle, CommunitySecurity.CheckPermissions(NewsConst.Action_Add));
            AddLink(CommunityCreateButtonContent, "News/EditPoll.aspx", NewsResource.AddPollTitle, CommunitySecurity.CheckPermissions(NewsConst.Action_Add));
            AddLink(CommunityCreateButtonContent, "Forum/NewForum.aspx", ForumResource.AddThreadCategoryTitle, isAdmin);
        }

        private static void AddLink(System.Web.UI.Control holder, string page, string text, bool visible)
        {
            // Hidden links are skipped entirely, not added and then hidden, so they never reach
            // the rendered page.
            if (!visible) return;
            // The text is HTML-encoded before it is set, so markup characters in resource strings
            // show literally; each link gets its own menu-item panel.
            holder.Controls.Add(new Panel { CssClass = "menu-item", Controls = { new HyperLink { NavigateUrl = ModulesPath + page, Text = HttpUtility.HtmlEncode(text) } } });
        }
    }
}
