/*
 * Bundles what a table view needs: per-column settings in ColumnConfiguration, and a
 * DisplayTableStructure that holds the cell grid, one ID per row, an ID description and the
 * selection. The structure keeps the arrays it is given exactly as passed. Its row count comes
 * from the ID array and its column count from the column array, not from the dimensions of Data.
 * Nothing here checks that Data's dimensions match those two lengths.
 */
namespace Bentley.SXPlatform.Constructs.DisplayTable
{
    public struct ColumnConfiguration
    {
        public string Header { get; private set; }
        public ColumnCellJustification Alignment { get; private set; }
        public double Width { get; private set; }
        public ColumnDataType DataType { get;  private set; }
        public string DisplayUnit { get;  private set; }
        public DataFormatterDelegate DataFormatter { get;  private set; }

        /// <summary>
        /// The full constructor; every shorter overload forwards here, passing default (null) for
        /// whichever of display unit and formatter it omits. The chained this() zeroes the struct
        /// first, so the auto-property setters may be called inside a struct constructor.
        /// </summary>
        public ColumnConfiguration(string header, ColumnCellJustification alignment, double width, ColumnDataType dataType, string displayUnit, DataFormatterDelegate dataFormatter)
            : this()
        {
            Header = header;
            Alignment = alignment;
            Width = width;
            DataType = dataType;
            DisplayUnit = displayUnit;
            DataFormatter = dataFormatter;
        }
        public ColumnConfiguration(string header, ColumnCellJustification alignment, double width, ColumnDataType dataType, string displayUnit) :this(header, alignment, width, dataType, displayUnit, default( DataFormatterDelegate))
        { }
        public ColumnConfiguration(string header, ColumnCellJustification alignment, double width, ColumnDataType dataType) : this(header, alignment, width, dataType, default(string), default(DataFormatterDelegate))
        { }
        public ColumnConfiguration(string header, ColumnCellJustification alignment, double width, ColumnDataType dataType, DataFormatterDelegate dataFormatter) : this(header, alignment, width, dataType, default(string), dataFormatter)
        { }
    }

    public class DisplayTableStructure
    {
        public DisplayTableStructure(ColumnConfiguration[] columns, string[] ids, object[,] data, string IDdescription, SelectedRowsID selectedRowsID)
        {
            Columns = columns;
            IDs = ids;
            Data = data;
            this.IDdescription = IDdescription;
            SelectedRowsID = selectedRowsID;
        }
        public object[,] Data { get;  private set; }
        public string[] IDs { get; private set; }
        public ColumnConfiguration[] Columns { get;  private set; }
        /// <summary>
        /// With a null column array this throws NullReferenceException; RowCount does the same with
        /// a null ID array.
        /// </summary>
        public int ColumnCount {
            get { return Columns.Length; }
        }
        public int RowCount {
            get { return IDs.Length; }
        }

        public string IDdescription { get; private set; }
        public SelectedRowsID SelectedRowsID { get; private set; }
    }

}
