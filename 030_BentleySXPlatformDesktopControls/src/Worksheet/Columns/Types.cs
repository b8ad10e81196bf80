/*
 * Internal column enums: the data value operator kinds, and left, center or right text alignment.
 */
namespace Bentley.SXPlatform.DesktopControls.Worksheet.Columns
{
    internal enum DataValueOperatorType
    {
        Add,
        Sub,
        Mult,
        Div,
        Equal,
        Signed
    }

    internal enum TextAligment
    {
        Left,
        Center,
        Right
    }
}
