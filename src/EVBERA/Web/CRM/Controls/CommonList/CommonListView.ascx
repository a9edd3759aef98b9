<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CommonListView.ascx.cs" Inherits="EVBERA.Web.CRM.Controls.CommonList.CommonListView" %>

<div id="<%= EntityType.ToString().ToLower() %>List" class="crm-common-list"></div>
