/*
 * Worksheet types: cell justification with a default, data column editor and value kinds, and an
 * internal delegate mapping a row index to an object. The enums also list mouse-down targets
 * (title, cell comment, cell data) and thumb states.
 */
namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    internal enum CellJustification
    {
        Default,
        Left,
        Center,
        Right
    }

    public enum DataColumnEditorType
    {
        TextBox,
        ChechBox,
        ComboBox
    }

    public enum DataColumnValueType
    {
        Int,
        Double,
        Bool,
        Text,
        Quantity,
        Id,
        Other
    }

    internal delegate object GetDisplayedItemDelegate(int RowIndex);

    internal enum MouseDownPressedType
    {
        None,
        Title,
        CellComment,
        CellData
    }

    public enum ThumbState
    {
        None,
        Addition,
        Edition
    }
}
