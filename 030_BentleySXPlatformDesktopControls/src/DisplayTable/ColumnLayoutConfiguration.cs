using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.DisplayTable;

namespace Bentley.SXPlatform.DesktopControls.DisplayTable
{
    /// <summary>
    /// Immutable once built; all properties have private setters, so one value is fixed per column
    /// header.
    /// </summary>
    public struct ColumnLayoutConfiguration
    {

        /// <summary>
        /// Chaining to this() zero-initialises the auto-property backing fields so the struct
        /// constructor may assign them.
        /// </summary>
        public ColumnLayoutConfiguration(ColumnCellJustification alignment, double width, string header, ColumnDataType dataType, DataFormatterDelegate dataFormatter) : this()
        {
            Alignment = alignment;
            Width = width;
            Header = header;
            DataFormatter = dataFormatter;
            DataType = dataType;
        }

        /// <summary>
        /// The header title for the column
        /// </summary>
        public string Header { get; private set; }

        /// <summary>
        /// The desired horizontal alignment for this column's data
        /// </summary>
        public ColumnCellJustification Alignment { get; private set; }

        /// <summary>
        /// The desired width for the column layout when not auto-sizing
        /// </summary>
        public double Width { get; private set; }

        /// <summary>
        /// A delegate that will be executed on each cell that corresponds to this column's data, 
        /// formatting it for displaying.
        /// </summary>
        public DataFormatterDelegate DataFormatter { get; private set; }

        /// <summary>
        /// The type of data that is allowed in the cells associated with this column
        /// </summary>
        public ColumnDataType DataType { get; private set; }



    }
}
