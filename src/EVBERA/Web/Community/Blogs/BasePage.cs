namespace EVBERA.Web.Community.Blogs
{
    /// <summary>Base of the blog pages.</summary>
    public class BasePage : EVBERA.Web.Core.BasePage
    {
    }
}
