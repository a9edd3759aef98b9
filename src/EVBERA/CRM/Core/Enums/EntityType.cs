namespace EVBERA.CRM.Core.Enums
{
    /// <summary>The CRM entity kinds a list shows.</summary>
    public enum EntityType
    {
        Invoice = 1
    }
}
