using System.Collections;
using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Constructs.Worksheet
{
    public enum ColumnDataType
    {
        String,
        Bool,
        Double,
        Int,
        List,
        Quantity,
        Id
    }

    /// <summary>
    /// A worksheet column given by its values (WorksheetStructureConstructor.CreateFromElements); a
    /// width of 0 lets the column adjust its width.
    /// </summary>
    public class ColumnConfiguration
    {
        public ColumnConfiguration(string title, ColumnDataType dataType, double width, string help, ColumnCellJustification cellJustification, bool readOnly, object defaultValue)
        {
            Title = title;
            DataType = dataType;
            Width = width;
            Help = help;
            CellJustification = cellJustification;
            Readonly = readOnly;
            DefaultValue = defaultValue;
        }

        public string Title { get; private set; }

        public ColumnDataType DataType { get; private set; }

        public double Width { get; private set; }

        public bool AutoAdjustWidth
        {
            get { return Width == 0; }
        }

        public string Help { get; private set; }

        public ColumnCellJustification CellJustification { get; private set; }

        public bool Readonly { get; private set; }

        public object DefaultValue { get; private set; }

        public bool IsNullable { get; set; }
    }

    /// <summary>
    /// A quantity column; the sample gives the kind and units of its values.
    /// </summary>
    public class QuantityColumnConfiguration : ColumnConfiguration
    {
        public QuantityColumnConfiguration(string title, Quantity sampleValue, double width, string help, ColumnCellJustification cellJustification, bool readOnly, object defaultValue)
            : base(title, ColumnDataType.Quantity, width, help, cellJustification, readOnly, defaultValue)
        {
            SampleValue = sampleValue;
        }

        public Quantity SampleValue { get; private set; }
    }

    /// <summary>
    /// A column whose value is picked from a list.
    /// </summary>
    public class ListColumnConfiguration : ColumnConfiguration
    {
        public ListColumnConfiguration(string title, IEnumerable valueList, double width, string help, ColumnCellJustification cellJustification, bool readOnly, object defaultValue)
            : base(title, ColumnDataType.List, width, help, cellJustification, readOnly, defaultValue)
        {
            ValueList = valueList;
        }

        public IEnumerable ValueList { get; private set; }
    }

    /// <summary>
    /// The comments column: the row property that holds the comment.
    /// </summary>
    public class CommentsConfiguration
    {
        public CommentsConfiguration(string name, IDynamicPropertyLinker<ICommentInfo> linkedData)
        {
            Name = name;
            LinkedData = linkedData;
        }

        public string Name { get; private set; }

        public IDynamicPropertyLinker<ICommentInfo> LinkedData { get; private set; }
    }

    /// <summary>
    /// A worksheet row whose cells are read by column index.
    /// </summary>
    public interface IRowData
    {
        object this[int index] { get; set; }
    }

    /// <summary>
    /// A row with a comment beside its cells.
    /// </summary>
    public interface IExtendedRowData : IRowData
    {
        ICommentInfo Comment { get; set; }
    }

    /// <summary>
    /// What an ExtendedRowDataPropertyLinker reads of a row: a cell, or the comment.
    /// </summary>
    public enum RowDataPropertyType
    {
        Indexing,
        Comment
    }

    public interface ICommentInfo
    {
        string Text { get; set; }

        CommentCategory Category { get; set; }

        double Width { get; set; }

        double Height { get; set; }
    }

    public enum CommentCategory
    {
        User,
        Loading,
        Operation
    }
}
