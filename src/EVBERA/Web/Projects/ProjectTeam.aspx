<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ProjectTeam.aspx.cs" Inherits="EVBERA.Web.Projects.ProjectTeam" MasterPageFile="~/Products/Projects/Masters/BasicTemplate.Master" EnableEventValidation="true" ValidateRequestMode="Disabled" %>
<%@ MasterType TypeName="EVBERA.Web.Projects.Masters.BasicTemplate" %>
