<%@ Control Language="C#" AutoEventWireup="true" Inherits="EVBERA.Web.Community.News.Controls.FeedItem" %>
<%@ Import Namespace="EVBERA.Web.Community.Modules.News.Resources" %>
<td class="news-date"><%= Feed.Date.ToShortDateString() %></td>
<td class="news-type"><%= HttpUtility.HtmlEncode(Feed.TypeName) %></td>
<td class="news-caption">
    <a href="<%= HttpUtility.HtmlAttributeEncode(Link) %>"><%= HttpUtility.HtmlEncode(Feed.Caption) %></a>
    <% if (IsEditVisible) { %>
    <a class="news-edit" href="<%= EditUrl %>"><%= NewsResource.EditLink %></a>
    <% } %>
</td>
<td class="news-author"><%= HttpUtility.HtmlEncode(Feed.CreatorName) %></td>
