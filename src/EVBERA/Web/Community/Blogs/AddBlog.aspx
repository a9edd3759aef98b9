<%@ Page Language="C#" MasterPageFile="~/Products/Community/Master/Community.Master" AutoEventWireup="true" CodeBehind="AddBlog.aspx.cs" Inherits="EVBERA.Web.Community.Blogs.AddBlog" %>
<%@ Import Namespace="EVBERA.Web.Community.Modules.Blogs.Resources" %>
<%@ Register TagPrefix="sc" Namespace="EVBERA.Web.Studio.Controls.Common" Assembly="EVBERA.Web.Studio" %>

<asp:Content ContentPlaceHolderID="CommunityPageContent" runat="server">
    <sc:Container ID="mainContainer" runat="server">
        <asp:Panel ID="pnlHeader" runat="server">
            <div><b><%= BlogsResource.BlogTitle %>:</b></div>
            <asp:TextBox ID="txtTitle" runat="server" />
        </asp:Panel>
        <div><b><%= BlogsResource.BlogText %>:</b></div>
        <textarea id="blogText" name="blog_text"><%= HttpUtility.HtmlEncode(_text) %></textarea>
        <div><b><%= BlogsResource.BlogTags %>:</b></div>
        <asp:TextBox ID="txtTags" runat="server" />
        <asp:PlaceHolder ID="PlaceHolderPreview" runat="server" />
        <asp:LinkButton ID="lbCancel" runat="server"><%= BlogsResource.CancelButton %></asp:LinkButton>
    </sc:Container>
</asp:Content>
