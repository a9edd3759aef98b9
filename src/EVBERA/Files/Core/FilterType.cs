namespace EVBERA.Files.Core
{
    public enum FilterType
    {
        None = 0,
        DocumentsOnly = 1,
        SpreadsheetsOnly = 2,
        PresentationsOnly = 3
    }
}
