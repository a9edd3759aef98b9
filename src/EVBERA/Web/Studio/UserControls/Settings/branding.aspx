<%@ Page Language="C#" MasterPageFile="~/Masters/BaseTemplate.master" AutoEventWireup="true" CodeBehind="branding.aspx.cs" Inherits="EVBERA.Web.Studio.UserControls.Settings.Branding" %>
<%@ Import Namespace="EVBERA.Web.Studio.PublicResources" %>

<asp:Content ContentPlaceHolderID="PageContent" runat="server">
    <dl id="studio_branding">
        <dt><%= Resource.BrandingHelpLink %></dt><dd id="brandingHelpLink"><%= HttpUtility.HtmlEncode(HelpLink) %></dd>
        <dt><%= Resource.BrandingCurrentBrand %></dt><dd id="brandingCurrentBrand"><%= HttpUtility.HtmlEncode(CurrentBrand) %></dd>
        <dt><%= Resource.BrandingCustomerId %></dt><dd id="brandingCustomerId"><%= HttpUtility.HtmlEncode(CurrentCustomerId) %></dd>
        <dt><%= Resource.BrandingTenantId %></dt><dd id="brandingTenantId"><%= CurrentTenantId %></dd>
    </dl>
</asp:Content>
