namespace EVBERA.Projects.Core.Domain.Reports
{
    public enum ReportType
    {
        ProjectActivityPerEmployee = 0
    }

    public class ReportTemplate
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public ReportType ReportType { get; set; }
    }
}
