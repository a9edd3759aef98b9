namespace EVBERA.CRM.ApiModels
{
    /// <summary>An item offered by a list's filter.</summary>
    public class ListItemView
    {
    }
}
