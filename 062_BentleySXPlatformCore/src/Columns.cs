using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Core
{
    /// <summary>A table of rows (the loads of a connection).</summary>
    public interface ISpreadSheetData
    {
        int Count { get; }

        void Clear();
    }

    /// <summary>The cells of one column of a table, by row.</summary>
    public interface IQuantityColumn
    {
        Quantity this[int row] { get; set; }
    }

    public interface IDoubleColumn
    {
        double this[int row] { get; set; }
    }

    public interface IIntColumn
    {
        int this[int row] { get; set; }
    }

    public interface IStringColumn
    {
        string this[int row] { get; set; }
    }

    public interface IBoolColumn
    {
        bool this[int row] { get; set; }
    }
}
