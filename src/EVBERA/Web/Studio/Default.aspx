<%@ Page Language="C#" MasterPageFile="~/Masters/BaseTemplate.master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="EVBERA.Web.Studio._Default" %>
<%@ Import Namespace="EVBERA.Web.Studio.PublicResources" %>

<asp:Content ContentPlaceHolderID="TitleContent" runat="server">
    <div id="studio_currentUser">
    <% if (CurrentUser.ID != Guid.Empty) { %>
        <%= HttpUtility.HtmlEncode(CurrentUser.DisplayName) %>
    <% } else { %>
        <a href="Default.aspx?after_auth=true"><%= Resource.SignIn %></a>
    <% } %>
    </div>
</asp:Content>

<asp:Content ContentPlaceHolderID="PageContent" runat="server">
    <ul id="studio_products">
        <li><a href="Products/Projects/Default.aspx"><%= Resource.ProductProjects %></a></li>
        <li><a href="Products/Files/App.aspx"><%= Resource.ProductFiles %></a></li>
        <li><a href="Products/Community/Modules/Bookmarking/Default.aspx"><%= Resource.ProductBookmarks %></a></li>
        <li><a href="Products/Community/Modules/News/Default.aspx"><%= Resource.ProductNews %></a></li>
        <li><a href="Products/Community/Modules/Forum/Default.aspx"><%= Resource.ProductForum %></a></li>
        <li><a href="Products/Community/Modules/Wiki/ListCategories.aspx"><%= Resource.ProductWiki %></a></li>
        <li><a href="Products/Community/Modules/Blogs/AddBlog.aspx"><%= Resource.ProductBlogs %></a></li>
        <li><a href="addons/calendar/Default.aspx"><%= Resource.ProductCalendar %></a></li>
        <li><a href="Products/CRM/Invoices.aspx"><%= Resource.ProductCRM %></a></li>
        <li><a href="UserControls/Settings/branding.aspx"><%= Resource.BrandingSettings %></a></li>
    </ul>
</asp:Content>
