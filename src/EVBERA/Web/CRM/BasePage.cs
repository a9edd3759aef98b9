namespace EVBERA.Web.CRM
{
    /// <summary>Base of the CRM pages.</summary>
    public class BasePage : EVBERA.Web.Studio.MainPage
    {
    }
}
