/*
 * Adds nothing to ReportHandler, so all of its request handling is inherited from that base class.
 */
using System.Web;
using EVBERA.Projects.Core.Domain.Reports;
using EVBERA.Web.Projects.Classes;

namespace EVBERA.Web.Projects.HttpHandlers
{
    public class ProjectActivityPerEmployeeReportHandler : ReportHandler
    {
      
    }
}
