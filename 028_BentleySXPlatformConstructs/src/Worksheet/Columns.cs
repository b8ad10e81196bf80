/*
 * Defines the runtime description of a worksheet column. A base class carries the display
 * settings, and one subclass per data type adds a typed LinkedData linker and reports its
 * ColumnDataType. The reflection builder and the array builder both produce these objects. The
 * list column also carries a value list, and the quantity column carries QuantityData.
 */
using Bentley.Structural.Units;
using System;
using System.Collections;
using Bxp = Bentley.SXPlatform.Constructs;

namespace Bentley.SXPlatform.Constructs.Worksheet
{
    public abstract class ColumnData
    {
        protected abstract ColumnDataType GetColumnDataType();

        public string PropertyName { get; set; }

        public string Title { get; set; }

        public bool AutoAdjustWidth { get; set; }

        public double Width { get; set; }

        public ColumnCellJustification CellJustification { get; set; }

        public bool Readonly { get; set; }

        public bool IsNullable { get; set; }

        public object DefaultValue { get; set; }

        public string Help { get; set; }

        /// <summary>
        /// Computed from the subclass on every read, so it cannot be set and always matches the
        /// concrete type.
        /// </summary>
        public ColumnDataType DataType => GetColumnDataType();

        /// <summary>
        /// Only requires a non-empty title; no other setting is checked.
        /// </summary>
        public bool IsValid()
        {
            return string.IsNullOrEmpty(Title) == false;
        }

        public override string ToString()
        {
            // Returns null when Title has not been set.
            return Title;
        }
    }

    public class BoolColumnData : ColumnData
    {
        protected override ColumnDataType GetColumnDataType()
        {
            return ColumnDataType.Bool;
        }

        public IDynamicPropertyLinker<Boolean> LinkedData { get; set; }
    }

    public class DoubleColumnData : ColumnData
    {
        protected override ColumnDataType GetColumnDataType()
        {
            return ColumnDataType.Double;
        }

        public IDynamicPropertyLinker<Double> LinkedData { get; set; }
    }

    public class IdColumnData : ColumnData
    {
        protected override ColumnDataType GetColumnDataType()
        {
            return ColumnDataType.Id;
        }

        /// <summary>
        /// Id columns use an object linker, so the id value may be of any type.
        /// </summary>
        public IDynamicPropertyLinker<object> LinkedData { get; set; }
    }

    public class IntColumnData : ColumnData
    {
        protected override ColumnDataType GetColumnDataType()
        {
            return ColumnDataType.Int;
        }

        public IDynamicPropertyLinker<Int32> LinkedData { get; set; }
    }

    public class ListColumnData : ColumnData
    {
        protected override ColumnDataType GetColumnDataType()
        {
            return ColumnDataType.List;
        }

        public IDynamicPropertyLinker<object> LinkedData { get; set; }

        /// <summary>
        /// Choices offered in the cell. The reflection builder fills it with DisplayedKeyValuePair
        /// items for enums, or with the result of a values method.
        /// </summary>
        public IEnumerable ValueList { get; set; }
    }

    public class QuantityColumnData : ColumnData
    {
        protected override ColumnDataType GetColumnDataType()
        {
            return ColumnDataType.Quantity;
        }

        public IDynamicPropertyLinker<Quantity> LinkedData { get; set; }

        /// <summary>
        /// Sample value and show-units flag used for quantity cells.
        /// </summary>
        public QuantityData QuantityData { get; set; }
    }

    public class StringColumnData : ColumnData
    {
        protected override ColumnDataType GetColumnDataType()
        {
            return ColumnDataType.String;
        }

        public IDynamicPropertyLinker<String> LinkedData { get; set; }
    }
}
