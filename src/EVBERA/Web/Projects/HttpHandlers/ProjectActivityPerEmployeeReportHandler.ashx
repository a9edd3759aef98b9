<%@ WebHandler Language="C#" Class="EVBERA.Web.Projects.HttpHandlers.ProjectActivityPerEmployeeReportHandler" %>
