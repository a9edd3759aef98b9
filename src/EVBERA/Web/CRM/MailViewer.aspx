<%@ Page Language="C#" MasterPageFile="~/Products/CRM/Masters/BasicTemplate.Master" AutoEventWireup="true" CodeBehind="MailViewer.aspx.cs" Inherits="EVBERA.Web.CRM.MailViewer" %>
