namespace Facets
{
    /// <summary>
    /// One table copied between fiscal-period databases, as AddToListTableCopied collects them.
    /// The code adds entries to the list and reads none of their members, so the class has none.
    /// </summary>
    public class TableCopied
    {
    }
}
