<%@ Page Language="C#" MasterPageFile="~/Products/Community/Modules/Forum/Forum.Master" EnableViewState="false" Title="Untitled Page" EnableViewStateMac="true" EnableEventValidation="true" ValidateRequestMode="Disabled" CodeBehind="UserTopics.aspx.cs" Inherits="EVBERA.Web.Community.Forum.UserTopics" %>

<asp:Content ContentPlaceHolderID="ForumPageContent" runat="server">
    <div class="clearFix">
        <asp:PlaceHolder ID="topicListHolder" runat="server" />
    </div>
</asp:Content>

<asp:Content ContentPlaceHolderID="ForumPagingContent" runat="server">
    <div class="clearFix" style="padding-top: 20px;">
        <asp:PlaceHolder ID="bottomPageNavigatorHolder" runat="server" />
    </div>
</asp:Content>
