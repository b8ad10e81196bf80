/*
 * Sort direction of a table column: ascending, descending or none.
 */
namespace Bentley.SXPlatform.DesktopControls.DisplayTable
{
    public enum ColumnSortingDirection
    {
        Ascending,
        Descending,
        None
    }
}
