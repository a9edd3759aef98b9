<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CalendarSidePanel.ascx.cs" Inherits="EVBERA.Web.Calendar.UserControls.CalendarSidePanel" %>



<div class="page-menu">

    <div id="calendarSidePanelCalendar"></div>

</div>
