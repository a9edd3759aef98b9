<%@ Page Language="C#" MasterPageFile="~/Products/Community/Modules/Forum/Forum.Master" EnableViewState="false" Title="Untitled Page" EnableViewStateMac="true" EnableEventValidation="true" ValidateRequestMode="Disabled" CodeBehind="EditTopic.aspx.cs" Inherits="EVBERA.Web.Community.Forum.EditTopic" %>

<asp:Content ContentPlaceHolderID="ForumPageContent" runat="server">
    <asp:PlaceHolder ID="topicEditorHolder" runat="server" />
</asp:Content>
