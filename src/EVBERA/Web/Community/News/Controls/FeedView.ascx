<%@ Control Language="C#" AutoEventWireup="true" Inherits="EVBERA.Web.Community.News.Controls.FeedView" %>
