<%@ Page Language="C#" MasterPageFile="~/Products/CRM/Masters/BasicTemplate.Master" AutoEventWireup="true" CodeBehind="Invoices.aspx.cs" Inherits="EVBERA.Web.CRM.Invoices" %>
<%@ Register TagPrefix="crm" TagName="CommonListView" Src="Controls/CommonList/CommonListView.ascx" %>

<asp:Content ContentPlaceHolderID="BTPageContent" runat="server">
    <asp:PlaceHolder ID="loaderHolder" runat="server" />
    <asp:PlaceHolder ID="CommonContainerHolder" runat="server">
        <crm:CommonListView runat="server" EntityType="Invoice" />
    </asp:PlaceHolder>
</asp:Content>
