<%@ Page Language="C#" MasterPageFile="~/Products/Community/Modules/News/News.Master" AutoEventWireup="true" EnableViewState="false" CodeBehind="Default.aspx.cs" Inherits="EVBERA.Web.Community.News.Default" %>
<%@ Import Namespace="EVBERA.Web.Community.News" %>
<%@ Import Namespace="EVBERA.Web.Community.News.Code" %>
<%@ Import Namespace="EVBERA.Web.Community.Product" %>
<%@ Import Namespace="EVBERA.Web.Community.Modules.News.Resources" %>
<%@ Register TagPrefix="scl" Namespace="EVBERA.Web.Studio.UserControls.Common.Comments" Assembly="EVBERA.Web.Studio" %>
<%@ Register TagPrefix="sc" Namespace="EVBERA.Web.Studio.Controls.Common" Assembly="EVBERA.Web.Studio" %>
<%@ Register TagPrefix="uc" TagName="FeedView" Src="Controls/FeedView.ascx" %>
<%@ Register TagPrefix="uc" TagName="FeedItem" Src="Controls/FeedItem.ascx" %>

<asp:Content ContentPlaceHolderID="NewsTitleContent" runat="server">
    <% if (!string.IsNullOrEmpty(EventTitle)) { %>
    <div class="eventsHeaderBlock header-with-menu" style="margin-bottom: 16px;">
        <span class="main-title-icon events"></span>
        <span class="header"><%= HttpUtility.HtmlEncode(EventTitle) %></span>
        <% if (!CommunitySecurity.IsOutsider()) { %><asp:Literal ID="SubscribeLinkBlock" runat="server" />
        <span class="menu-small"></span>
        <% } %>
    </div>
    <% } %></asp:Content>

<asp:Content ContentPlaceHolderID="NewsContents" runat="server">

    <asp:Panel ID="MessageShow" runat="server" Visible="false"></asp:Panel>

    <asp:Panel ID="ContentView" runat="server" CssClass="ContentView">
        <asp:Repeater ID="FeedRepeater" runat="server">
            <HeaderTemplate>
                <table class="tableBase" cellpadding="10" cellspacing="0">
                    <colgroup>
                        <col style="width: 80px;"/>
                        <col style="width: 80px;"/>
                        <col/>
                        <col style="width: 150px;"/>
                    </colgroup>
                    <tbody>
            </HeaderTemplate>
            <ItemTemplate>
                <tr class="news-row">
                    <uc:FeedItem ID="FeedControl" runat="server"
                        Feed="<%# Container.DataItem as Feed %>"
                        FeedType='<%# Request["type"] %>'
                        FeedLink='<%# string.Format("~/Products/Community/Modules/News/Default.aspx?docid={0}{1}", (Container.DataItem as Feed).Id, Info.UserIdAttribute) %>'
                        IsEditVisible="<%# CommunitySecurity.CheckPermissions(NewsConst.Action_Add) %>"
                        EditUrlWithParam="<%# FeedItemUrlWithParam %>" />
                </tr>
            </ItemTemplate>
            <FooterTemplate>
                    </tbody>
                </table>
            </FooterTemplate>
        </asp:Repeater>
    </asp:Panel>

    <asp:Panel ID="FeedView" runat="server" Visible="false">
        <div id="viewItem">
            <uc:FeedView ID="FeedViewCtrl" runat="server" />
            <scl:CommentsList ID="commentList" runat="server" Simple="true" Style="width: 100%;" />
            <asp:HiddenField ID="hdnField" runat="server" />
        </div>
    </asp:Panel>

</asp:Content>

<asp:Content ContentPlaceHolderID="NewsPagingContent" runat="server">

    <% if (FeedsCount > 0) { %>
        <div class="navigationLinkBox news">
            <table id="tableForNavigation" cellpadding="0" cellspacing="0">
                <tbody>
                <tr>
                    <td>
                        <div style="clear: right; display: inline-block;">
                            <sc:PageNavigator ID="pgNavigator" runat="server" EntryCount="1" />
                        </div>
                    </td>
                    <td style="text-align:right;">
                        <span class="gray-text"><%= NewsResource.Total %>: </span>
                        <span class="gray-text" style="margin-right: 20px;"><%= FeedsCount %></span>
                        <span class="gray-text"><%= NewsResource.ShowOnPage %>: </span>
                        <select class="<%= FeedsCount > 1 ? "top-align display-none" : "display-none" %>">
                            <option value="20">20</option>
                            <option value="50">50</option>
                            <option value="75">75</option>
                            <option value="100">100</option>
                        </select>
                    </td>
                </tr>
                </tbody>
            </table>
        </div>
    <% } %></asp:Content>
