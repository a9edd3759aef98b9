namespace EVBERA.Web.Projects.Controls.Projects
{
    /// <summary>Code-behind of ~/Products/Projects/Controls/Projects/ProjectAction.ascx.</summary>
    public class ProjectAction : System.Web.UI.UserControl
    {
    }
}
