<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Milestones.aspx.cs" Inherits="EVBERA.Web.Projects.Milestones" MasterPageFile="Masters/BasicTemplate.Master" EnableEventValidation="true" ValidateRequestMode="Disabled" %>
<%@ MasterType TypeName="EVBERA.Web.Projects.Masters.BasicTemplate" %>
