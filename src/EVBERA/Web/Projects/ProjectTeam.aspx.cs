/*
 * Declares a page class with no members, adding nothing beyond BasePage.
 */
using System.Web;
using EVBERA.Web.Projects.Classes;
using EVBERA.Web.Projects.Classes.Log;

namespace EVBERA.Web.Projects
{
    public class ProjectTeam : EVBERA.Web.Core.BasePage
    {
    }
}
