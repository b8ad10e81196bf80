/*
 * Declares the style contracts of a preview report. IReportStyle saves a style to the report
 * settings XML and reads it back. The ISx interfaces expose the style values: page layout, text,
 * tables, images, notes, rich text and custom controls. The enums give the alignments and cell
 * borders those styles use.
 */
using System.Drawing;
using System.Xml.Linq;

namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    /// <summary>
    /// A report style that is saved to and read from the report settings XML.
    /// </summary>
    public interface IReportStyle
    {
        void Export(XElement parent);

        void Import(XElement parent);
    }

    /// <summary>
    /// Page-level settings: watermark, orientation, page size and margins, paper name, logo, and
    /// the header and footer text with the header's alignment.
    /// </summary>
    public interface ISxGeneralStyle
    {
        bool WaterMark { get; }
        bool Landscape { get; }
        int PageHeight { get; }
        int PageWidth { get; }
        int LeftMargin { get; }
        int RightMargin { get; }
        int TopMargin { get; }
        int BottomMargin { get; }
        string PrintPaper { get; }
        HeaderTextAlignment HeaderTextAlign { get; }
        string LogoPath { get; }
        string FooterText { get; }
        string HeaderText { get; }
    }

    public interface ISxTextStyle
    {
        Color BackColor { get; }
        Color ForeColor { get; }
        string Name { get; }
        /// <summary>
        /// Font is the only member of these style interfaces with a setter; every other style value
        /// is read-only through them.
        /// </summary>
        Font Font { get; set; }
        float Indent { get; }
    }

    public interface ISxTableStyle
    {
        Color BackColor { get; }
        bool HeaderRepeat { get; }
        float Indent { get; }
        int BorderWeight { get; }
    }

    public interface ISxImageStyle
    {
        int SizeType { get; }
        float Width { get; }
        float Height { get; }
        ItemAlignment Alignment { get; }
        bool HasBorder { get; }
        int BorderWidth { get; }
        Color BorderColor { get; }
        float Indent { get; }
    }

    public interface ISxNoteStyle
    {
        /// <summary>
        /// A note carries two nested text styles, one for its body and one for its header, besides
        /// its own border and layout values.
        /// </summary>
        ISxTextStyle NoteTextStyle { get; }
        ISxTextStyle HeaderStyle { get; }
        Color BorderColor { get; }
        int BorderWidth { get; }
        bool HasBorder { get; }
        ItemAlignment Alignment { get; }
        float Width { get; }
        bool IgnoreBorder { get; }
        float Indent { get; }
    }

    public interface ISxRtfStyle
    {
        Color BackColor { get; }
        Color BorderColor { get; }
        int BorderWidth { get; }
        bool HasBorder { get; }
        ItemAlignment Alignment { get; }
        float Width { get; }
        float Indent { get; }
    }

    public interface ISxCustomCtrlStyle
    {
        int SizeType { get; }
        float Width { get; }
        float Height { get; }
        ItemAlignment Alignment { get; }
        float Indent { get; }
    }

    /// <summary>
    /// Gives the description of a report table column.
    /// </summary>
    public interface IColumnDescriptionConverter
    {
        /// <summary>
        /// ConvertTo takes no argument, so the description it returns comes from the state of the
        /// converter object itself.
        /// </summary>
        ColumnDescription ConvertTo();
    }

    /// <summary>
    /// The alignment of a report item: stored as 0 left, 1 middle, 2 right.
    /// </summary>
    public enum ItemAlignment
    {
        Left,
        Center,
        End
    }

    /// <summary>
    /// Stored as 0 left, 1 center, 2 right.
    /// </summary>
    public enum HeaderTextAlignment
    {
        Left,
        Center,
        Right
    }

    public enum TextAlignType
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        Midcenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    [System.Flags]
    public enum TableCellBorder
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8,
        /// <summary>
        /// The values are single bits, so borders combine: All is 1|2|4|8 = 15, and a cell with
        /// only left and top borders is Left | Top = 5.
        /// </summary>
        All = Left | Right | Top | Bottom
    }
}
