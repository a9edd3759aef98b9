using System.Web.UI.WebControls;

namespace EVBERA.Web.Projects
{
    /// <summary>Code-behind of ~/Products/Projects/Tasks.aspx.</summary>
    public class Tasks : BasePage
    {
    }

    /// <summary>Code-behind of ~/Products/Projects/Messages.aspx.</summary>
    public class Messages : BasePage
    {
    }

    /// <summary>Code-behind of ~/Products/Projects/Projects.aspx.</summary>
    public class Projects : BasePage
    {
    }

    /// <summary>Code-behind of ~/Products/Projects/Default.aspx.</summary>
    public class Dashboard : BasePage
    {
    }

    /// <summary>Code-behind of ~/Products/Projects/TimeTracking.aspx.</summary>
    public class TimeTracking : BasePage
    {
    }

    /// <summary>Code-behind of ~/Products/Projects/ProjectTemplates.aspx.</summary>
    public class ProjectTemplates : BasePage
    {
        protected PlaceHolder _content;
    }
}
