using System;

namespace EVBERA.Web.Projects.Classes.Log
{
    /// <summary>An entry of the projects' activity log.</summary>
    public class LogEntry
    {
        public string ProjectTitle { get; set; }

        public Guid UserId { get; set; }

        public DateTime Date { get; set; }

        public string Action { get; set; }
    }
}
