<%@ Control Language="C#" AutoEventWireup="true" Inherits="EVBERA.Web.Community.News.Controls.FeedView" %>
<div class="feed-info gray-text">
    <span><%= HttpUtility.HtmlEncode(Feed.TypeName) %></span>
    <span><%= Feed.Date.ToString("g") %></span>
    <span><%= HttpUtility.HtmlEncode(Feed.CreatorName) %></span>
</div>
<div class="feed-text" style="white-space: pre-wrap;"><%= HttpUtility.HtmlEncode(Feed.Text) %></div>
<% if (Feed.Answers.Count > 0) { %>
<ul class="poll-answers">
    <% foreach (var answer in Feed.Answers) { %>
    <li><%= HttpUtility.HtmlEncode(answer) %></li>
    <% } %>
</ul>
<% } %>
