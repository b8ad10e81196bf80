namespace Bentley.SXPlatform.Constructs
{
    /// <summary>
    /// An edit box of the control array or of the ribbon, by the type of value it edits.
    /// </summary>
    public interface IEditBoxItem
    {
        EditorDataType EditorDataType { get; }
    }

    public enum EditorDataType
    {
        Integer,
        Double,
        Quantity,
        String
    }

    public enum IconSize
    {
        Large,
        Medium,
        Small
    }

    public enum NavigationArrowDirection
    {
        Left,
        Right,
        Up,
        Down
    }

    /// <summary>
    /// Unkwown is the default: a column that gives none.
    /// </summary>
    public enum ColumnCellJustification
    {
        Unkwown,
        Default,
        Left,
        Center,
        Right
    }

    public enum TextJustification
    {
        Left,
        Center,
        Right
    }
}
