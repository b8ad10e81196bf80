/*
 * Declares the COM-visible reporting contracts through which connection data and design results
 * are streamed out as a sequence of calls. An IReporter is given an IDataReporterCallback, an
 * IDesignReporterCallback or both, which receive titles, values, bitmaps, tables, checks and
 * equations. IConnectionDataReport.Run takes the same data callback. Tables arrive as IDataTable,
 * whose columns expose a title, an EColumnDataType and an object payload, with a per-row indexer
 * interface for each data kind. Every interface is dual, with fixed Guids and DispIds, so
 * late-bound callers depend on those numbers staying unchanged.
 */
using Bentley.SXPlatform.Core.Drawing;
using System;

namespace ConnectionDesignFramework.Reports
{
    public interface IConnectionDataReport
    {
        void Run(IDataReporterCallback Reporter);
    }

    /// <summary>
    /// The Guid is this interface's COM identity; changing it, or any DispId below, breaks clients
    /// already bound to the old values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("DA8B4CF0-1BB4-45BC-8606-55FBCBC36760")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IDataColumn
    {
        [System.Runtime.InteropServices.DispId(1)]
        string Title { get; }

        /// <summary>
        /// The five EColumnDataType values match by name the five per-row interfaces declared
        /// below: IIntegerData, IDoubleData, IStringData, IBooleanData and IQuantityData.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        EColumnDataType DataType { get; }

        /// <summary>
        /// Data is typed object, so the interface itself does not tie the payload's type to
        /// DataType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        object Data { get; }

        [System.Runtime.InteropServices.DispId(4)]
        string SuperTitle { get; }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("C07F23CA-9618-4E96-A446-9E403E5DF15E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IDataTable
    {
        [System.Runtime.InteropServices.DispId(1)]
        int ColumnCount { get; }
        [System.Runtime.InteropServices.DispId(2)]
        int RowCount { get; }
        /// <summary>
        /// Indexes columns, not rows; a single RowCount is declared for the whole table.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        IDataColumn this[int Index] { get; }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("1BECD048-B18A-4E44-9FB7-72E645D6C49E")]
    public interface IDataReporterCallback
    {
        /// <summary>
        /// The image is passed as a file name rather than as pixel data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void Bitmap(string Description, string FileName);
        [System.Runtime.InteropServices.DispId(2)]
        void Data(string Data);
        [System.Runtime.InteropServices.DispId(3)]
        void DataTable(string Name, IDataTable Data);
        /// <summary>
        /// TitleBegin takes the title text but TitleEnd takes none, so an implementation that needs
        /// to know which title is closing has to track it itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        void TitleBegin(string Title);
        [System.Runtime.InteropServices.DispId(5)]
        void TitleEnd();
        [System.Runtime.InteropServices.DispId(6)]
        void Value(string Name, string Value);
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("435D15E4-CC88-41E8-BD91-BD3DC1779BCF")]
    public interface IBooleanData
    {
        /// <summary>
        /// Each per-row data interface exposes only a Row indexer with no count of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        bool this[int Row] { get; }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("9D3D42E0-3BEA-417F-A8EA-4D317FCA9B30")]
    public interface IIntegerData
    {
        [System.Runtime.InteropServices.DispId(1)]
        int this[int Row] { get; }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("F6B20860-D0D9-4D64-995A-B2D2E5FFC351")]
    public interface IDoubleData
    {
        /// <summary>
        /// This indexer carries DispId 2, whereas the sibling data interfaces use 1, so late-bound
        /// callers dispatch to 2 here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        double this[int Row] { get; }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("8617F5ED-18B9-4C5A-82B9-1AB63908CCDD")]
    public interface IStringData
    {
        [System.Runtime.InteropServices.DispId(1)]
        string this[int Row] { get; }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("6256B2A2-F148-461B-9A92-0B8931D2DB80")]
    public interface IQuantityData
    {
        /// <summary>
        /// Quantity values are returned as strings, unlike the double returned by IDoubleData.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        string this[int Row] { get; }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("CC81F726-71D0-46BF-AAD6-00AFFADFBACB")]
    public interface IReporter
    {
        /// <summary>
        /// Include takes a Guid identifier; the other three members choose which callbacks receive
        /// output, with DataAndDesign taking both at once.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void Include(Guid ID);
        [System.Runtime.InteropServices.DispId(2)]
        void Data(IDataReporterCallback Reporter);
        [System.Runtime.InteropServices.DispId(3)]
        void Design(IDesignReporterCallback Reporter);
        [System.Runtime.InteropServices.DispId(4)]
        void DataAndDesign(IDataReporterCallback DataReporter, IDesignReporterCallback DesignReporter);
    }

    /// <summary>
    /// Enum members have no explicit values, so they are numbered by position: MainTitle 0, Title
    /// 1, SubTitle 2. Reordering them changes the numbers COM clients receive.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("F0FF0BDF-BD69-492F-99E9-CD70274225AA")]
    public enum ETitleType
    {
        MainTitle,
        Title,
        SubTitle
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("D4A1EDE0-999C-4629-AED9-BF14418782EB")]
    public enum EColumnDataType
    {
        Integer,
        Double,
        String,
        Boolean,
        Quantity
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("80468C36-BA20-42A9-8A34-BC304B16E6E9")]
    public enum EParagraphType
    {
        /// <summary>
        /// Numbered by position as well, from Main 0 to Equation 5; Begin receives these values as
        /// the paragraph kind.
        /// </summary>
        Main,
        Text,
        GeometryCheck,
        DesignCapacity,
        Warning,
        Equation
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("C18996C2-93E7-4C37-B176-34539C1795DE")]
    public interface IDesignReporterCallback
    {
        /// <summary>
        /// Begin names a paragraph kind but End takes no argument, so matching each End to its
        /// Begin is left to the callback.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void Begin(EParagraphType Paragraph, string Name);
        [System.Runtime.InteropServices.DispId(2)]
        void End();
        /// <summary>
        /// Capacity, the two checks and IntermediateResult take objects from the Design namespace
        /// rather than plain values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        void Capacity(Design.ICapacity Capacity);
        [System.Runtime.InteropServices.DispId(4)]
        void DoubleCheck(Design.IDoubleCheck DoubleCheck);
        [System.Runtime.InteropServices.DispId(5)]
        void IntegerCheck(Design.IIntegerCheck IntegerCheck);
        [System.Runtime.InteropServices.DispId(6)]
        void IntermediateResult(Design.IIntermediateResult IntermediateResult);
        [System.Runtime.InteropServices.DispId(7)]
        void DataTable(string Name, IDataTable Data);
        [System.Runtime.InteropServices.DispId(8)]
        void Ratio(string Title, double Ratio);
        [System.Runtime.InteropServices.DispId(9)]
        void Title(string Title, ETitleType TitleType);
        [System.Runtime.InteropServices.DispId(10)]
        void Text(string Text);
        /// <summary>
        /// Unlike IDataReporterCallback.Bitmap, this takes a single string with no separate
        /// description.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        void Bitmap(string Bitmaps);
        [System.Runtime.InteropServices.DispId(12)]
        void Equations(string Title, Design.IDesignLog DesignLog);
        [System.Runtime.InteropServices.DispId(13)]
        void DataValue(string Data, string Value);
        /// <summary>
        /// The only member that returns a value: the callback supplies an IGraphicsRenderer from
        /// the Bentley.SXPlatform.Core.Drawing namespace imported above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        IGraphicsRenderer CreateGraphicsRenderer();
    }
}
