/*
 * Stores a spreadsheet-style table whose rows are ILoadsV2M3AxRecord objects and exposes it in
 * three ways: as typed column accessors built on first use, as a generic IDataTable of 42 indexed
 * display columns, and through repository save and load. Each public column property wraps a
 * private get/set pair that reads or writes one record property at a given row. Every view of the
 * table therefore goes through the records held by the base table. The IDataTable indexer wraps
 * those same column objects in DataColumm instances that carry a display label and a group, and it
 * turns the two int columns into arrays of dropdown strings. CreateDescriptor declares the
 * repository column names and types, and SaveToRepository and ReadFromRepository hand the whole
 * table to a SpreadSheetTableDataTransporter.
 */
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using System;
using System.Text;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// Each row holds 42 values: one string, 24 Quantity values, 15 doubles and 2 ints. The
    /// Quantity values are V2, M22 top, M22 bottom and M33 for each of DC1, DC2, DW, FSW, LL
    /// positive and LL negative. These 42 appear in the same order in six places: the accessor
    /// regions, CreateDescriptor, the column properties, the cache fields, the IDataTable indexer
    /// and the fixed ColumnCount. Adding or removing a value means changing all six places
    /// together.
    /// </summary>
    public class LoadsV2M3Ax : SpreadSheetData<ILoadsV2M3AxRecord>, ILoadsV2M3Ax, IDataTable
    {
        /// <summary>
        /// Passes Name to the base table unchanged. No column accessor is built here; each one is
        /// created the first time its property is read.
        /// </summary>
        public LoadsV2M3Ax(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Overrides the base table's record factory so that records it creates are
        /// LoadsV2M3AxRecord instances, starting from whatever defaults that type gives its fields.
        /// </summary>
        protected override ILoadsV2M3AxRecord CreateRecord()
        {
            return new LoadsV2M3AxRecord();
        }

        #region Data Accessors

        #region get and set for the string element Description

        /// <summary>
        /// Like every private pair below, this reads or writes one property of the record at Row
        /// through the base indexer. The pairs are not called directly in this class. Instead they
        /// are handed as delegates to the column objects built in the Columns region, which is how
        /// a column read or write reaches a particular row.
        /// </summary>
        private string GetDescription(Int32 Row)
        {
            return this[Row].Description;
        }

        /// <summary>
        /// Assigns straight into the record with no check, so a null or empty description is stored
        /// exactly as passed.
        /// </summary>
        private void SetDescription(Int32 Row, string Value)
        {
            this[Row].Description = Value;
        }

        #endregion

        #region get and set for the double element AlphaFactorTopPos

        /// <summary>
        /// The four alpha factors are plain doubles, split into top/bottom and positive/negative.
        /// No setter here limits their range, so a value such as 1.5 or -0.2 is stored unchanged.
        /// </summary>
        private double GetAlphaFactorTopPos(Int32 Row)
        {
            return this[Row].AlphaFactorTopPos;
        }

        /// <summary>
        /// Writes only the top-positive factor; the other three alpha factors of the row are
        /// untouched, so each of the four must be set on its own.
        /// </summary>
        private void SetAlphaFactorTopPos(Int32 Row, double Value)
        {
            this[Row].AlphaFactorTopPos = Value;
        }

        #endregion

        #region get and set for the double element AlphaFactorBotPos

        private double GetAlphaFactorBotPos(Int32 Row)
        {
            return this[Row].AlphaFactorBotPos;
        }

        private void SetAlphaFactorBotPos(Int32 Row, double Value)
        {
            this[Row].AlphaFactorBotPos = Value;
        }

        #endregion

        #region get and set for the double element AlphaFactorTopNeg

        /// <summary>
        /// The negative-side pairs mirror the positive ones; only the record property differs.
        /// </summary>
        private double GetAlphaFactorTopNeg(Int32 Row)
        {
            return this[Row].AlphaFactorTopNeg;
        }

        private void SetAlphaFactorTopNeg(Int32 Row, double Value)
        {
            this[Row].AlphaFactorTopNeg = Value;
        }

        #endregion

        #region get and set for the double element AlphaFactorBotNeg

        private double GetAlphaFactorBotNeg(Int32 Row)
        {
            return this[Row].AlphaFactorBotNeg;
        }

        private void SetAlphaFactorBotNeg(Int32 Row, double Value)
        {
            this[Row].AlphaFactorBotNeg = Value;
        }

        #endregion

        #region get and set for the quantity element V2DC1

        /// <summary>
        /// From here through the LL negative group, values are Quantity objects from
        /// Bentley.Structural.Units rather than bare doubles. Each setter stores the Quantity
        /// passed in without any conversion.
        /// </summary>
        private Bentley.Structural.Units.Quantity GetV2DC1(Int32 Row)
        {
            return this[Row].V2DC1;
        }

        private void SetV2DC1(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            // No unit check happens on assignment, so a caller can store a Quantity of any kind
            // into a V2 slot and it is kept as given.
            this[Row].V2DC1 = Value;
        }

        #endregion

        #region get and set for the quantity element M22TopDC1

        /// <summary>
        /// Within each load set, M22 is stored twice, as a top and a bottom value, while V2 and M33
        /// have one value each. This top/bottom split repeats in all six load sets.
        /// </summary>
        private Bentley.Structural.Units.Quantity GetM22TopDC1(Int32 Row)
        {
            return this[Row].M22TopDC1;
        }

        private void SetM22TopDC1(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22TopDC1 = Value;
        }

        #endregion

        #region get and set for the quantity element M22BottomDC1

        private Bentley.Structural.Units.Quantity GetM22BottomDC1(Int32 Row)
        {
            return this[Row].M22BottomDC1;
        }

        private void SetM22BottomDC1(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22BottomDC1 = Value;
        }

        #endregion

        #region get and set for the quantity element M33DC1

        /// <summary>
        /// M33 closes the four-member DC1 set; the order V2, M22 top, M22 bottom, M33 is the order
        /// used for every set here and in the descriptor and indexer.
        /// </summary>
        private Bentley.Structural.Units.Quantity GetM33DC1(Int32 Row)
        {
            return this[Row].M33DC1;
        }

        private void SetM33DC1(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M33DC1 = Value;
        }

        #endregion

        #region get and set for the quantity element V2DC2

        /// <summary>
        /// The DC2 set repeats the DC1 layout member for member; only the record properties touched
        /// differ.
        /// </summary>
        private Bentley.Structural.Units.Quantity GetV2DC2(Int32 Row)
        {
            return this[Row].V2DC2;
        }

        private void SetV2DC2(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].V2DC2 = Value;
        }

        #endregion

        #region get and set for the quantity element M22TopDC2

        private Bentley.Structural.Units.Quantity GetM22TopDC2(Int32 Row)
        {
            return this[Row].M22TopDC2;
        }

        private void SetM22TopDC2(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22TopDC2 = Value;
        }

        #endregion

        #region get and set for the quantity element M22BottomDC2

        private Bentley.Structural.Units.Quantity GetM22BottomDC2(Int32 Row)
        {
            return this[Row].M22BottomDC2;
        }

        private void SetM22BottomDC2(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22BottomDC2 = Value;
        }

        #endregion

        #region get and set for the quantity element M33DC2

        private Bentley.Structural.Units.Quantity GetM33DC2(Int32 Row)
        {
            return this[Row].M33DC2;
        }

        private void SetM33DC2(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M33DC2 = Value;
        }

        #endregion

        #region get and set for the quantity element V2DW

        /// <summary>
        /// The DW set follows the same four-member layout as DC1 and DC2.
        /// </summary>
        private Bentley.Structural.Units.Quantity GetV2DW(Int32 Row)
        {
            return this[Row].V2DW;
        }

        private void SetV2DW(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].V2DW = Value;
        }

        #endregion

        #region get and set for the quantity element M22TopDW

        private Bentley.Structural.Units.Quantity GetM22TopDW(Int32 Row)
        {
            return this[Row].M22TopDW;
        }

        private void SetM22TopDW(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22TopDW = Value;
        }

        #endregion

        #region get and set for the quantity element M22BottomDW

        private Bentley.Structural.Units.Quantity GetM22BottomDW(Int32 Row)
        {
            return this[Row].M22BottomDW;
        }

        private void SetM22BottomDW(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22BottomDW = Value;
        }

        #endregion

        #region get and set for the quantity element M33DW

        private Bentley.Structural.Units.Quantity GetM33DW(Int32 Row)
        {
            return this[Row].M33DW;
        }

        private void SetM33DW(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M33DW = Value;
        }

        #endregion

        #region get and set for the quantity element V2FSW

        /// <summary>
        /// Accessor names spell FSW, matching the record and the repository column names. Only the
        /// display labels in the IDataTable indexer spell it FWS.
        /// </summary>
        private Bentley.Structural.Units.Quantity GetV2FSW(Int32 Row)
        {
            return this[Row].V2FSW;
        }

        private void SetV2FSW(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].V2FSW = Value;
        }

        #endregion

        #region get and set for the quantity element M22TopFSW

        private Bentley.Structural.Units.Quantity GetM22TopFSW(Int32 Row)
        {
            return this[Row].M22TopFSW;
        }

        private void SetM22TopFSW(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22TopFSW = Value;
        }

        #endregion

        #region get and set for the quantity element M22BottomFSW

        private Bentley.Structural.Units.Quantity GetM22BottomFSW(Int32 Row)
        {
            return this[Row].M22BottomFSW;
        }

        private void SetM22BottomFSW(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22BottomFSW = Value;
        }

        #endregion

        #region get and set for the quantity element M33FSW

        private Bentley.Structural.Units.Quantity GetM33FSW(Int32 Row)
        {
            return this[Row].M33FSW;
        }

        private void SetM33FSW(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M33FSW = Value;
        }

        #endregion

        #region get and set for the quantity element V2LLPositive

        /// <summary>
        /// LL is the only load with separate positive and negative sets, each with the same four
        /// members as the other sets. That gives eight LL quantity values per row.
        /// </summary>
        private Bentley.Structural.Units.Quantity GetV2LLPositive(Int32 Row)
        {
            return this[Row].V2LLPositive;
        }

        private void SetV2LLPositive(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].V2LLPositive = Value;
        }

        #endregion

        #region get and set for the quantity element M22TopLLPositive

        private Bentley.Structural.Units.Quantity GetM22TopLLPositive(Int32 Row)
        {
            return this[Row].M22TopLLPositive;
        }

        private void SetM22TopLLPositive(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22TopLLPositive = Value;
        }

        #endregion

        #region get and set for the quantity element M22BottomLLPositive

        private Bentley.Structural.Units.Quantity GetM22BottomLLPositive(Int32 Row)
        {
            return this[Row].M22BottomLLPositive;
        }

        private void SetM22BottomLLPositive(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22BottomLLPositive = Value;
        }

        #endregion

        #region get and set for the quantity element M33LLPositive

        private Bentley.Structural.Units.Quantity GetM33LLPositive(Int32 Row)
        {
            return this[Row].M33LLPositive;
        }

        private void SetM33LLPositive(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M33LLPositive = Value;
        }

        #endregion

        #region get and set for the quantity element V2LLNegative

        /// <summary>
        /// The negative LL set is stored independently of the positive one; writing one never
        /// changes the other, and nothing here enforces a sign on either.
        /// </summary>
        private Bentley.Structural.Units.Quantity GetV2LLNegative(Int32 Row)
        {
            return this[Row].V2LLNegative;
        }

        private void SetV2LLNegative(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].V2LLNegative = Value;
        }

        #endregion

        #region get and set for the quantity element M22TopLLNegative

        private Bentley.Structural.Units.Quantity GetM22TopLLNegative(Int32 Row)
        {
            return this[Row].M22TopLLNegative;
        }

        private void SetM22TopLLNegative(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22TopLLNegative = Value;
        }

        #endregion

        #region get and set for the quantity element M22BottomLLNegative

        private Bentley.Structural.Units.Quantity GetM22BottomLLNegative(Int32 Row)
        {
            return this[Row].M22BottomLLNegative;
        }

        private void SetM22BottomLLNegative(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M22BottomLLNegative = Value;
        }

        #endregion

        #region get and set for the quantity element M33LLNegative

        private Bentley.Structural.Units.Quantity GetM33LLNegative(Int32 Row)
        {
            return this[Row].M33LLNegative;
        }

        private void SetM33LLNegative(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].M33LLNegative = Value;
        }

        #endregion

        #region get and set for the double element Eta

        /// <summary>
        /// Eta is a single double per row. The indexer files it under the group "Factors" rather
        /// than under any load set.
        /// </summary>
        private double GetEta(Int32 Row)
        {
            return this[Row].Eta;
        }

        private void SetEta(Int32 Row, double Value)
        {
            this[Row].Eta = Value;
        }

        #endregion

        #region get and set for the double element DC1Min

        /// <summary>
        /// The ten min/max doubles pair up with five load sets: DC1, DC2, DW, FSW and LL. There is
        /// one pair for LL, not one for each of its positive and negative sets.
        /// </summary>
        private double GetDC1Min(Int32 Row)
        {
            return this[Row].DC1Min;
        }

        private void SetDC1Min(Int32 Row, double Value)
        {
            // Min and max are written independently, so nothing here stops a row from holding a
            // DC1Min of 1.25 with a DC1Max of 0.9.
            this[Row].DC1Min = Value;
        }

        #endregion

        #region get and set for the double element DC1Max

        private double GetDC1Max(Int32 Row)
        {
            return this[Row].DC1Max;
        }

        private void SetDC1Max(Int32 Row, double Value)
        {
            this[Row].DC1Max = Value;
        }

        #endregion

        #region get and set for the double element DC2Min

        private double GetDC2Min(Int32 Row)
        {
            return this[Row].DC2Min;
        }

        private void SetDC2Min(Int32 Row, double Value)
        {
            this[Row].DC2Min = Value;
        }

        #endregion

        #region get and set for the double element DC2Max

        private double GetDC2Max(Int32 Row)
        {
            return this[Row].DC2Max;
        }

        private void SetDC2Max(Int32 Row, double Value)
        {
            this[Row].DC2Max = Value;
        }

        #endregion

        #region get and set for the double element DWMin

        /// <summary>
        /// The DW limits follow the DC limits in member order, the same order they take in
        /// CreateDescriptor and in indexer cases 34 and 35.
        /// </summary>
        private double GetDWMin(Int32 Row)
        {
            return this[Row].DWMin;
        }

        private void SetDWMin(Int32 Row, double Value)
        {
            this[Row].DWMin = Value;
        }

        #endregion

        #region get and set for the double element DWMax

        private double GetDWMax(Int32 Row)
        {
            return this[Row].DWMax;
        }

        private void SetDWMax(Int32 Row, double Value)
        {
            this[Row].DWMax = Value;
        }

        #endregion

        #region get and set for the double element FSWMin

        private double GetFSWMin(Int32 Row)
        {
            return this[Row].FSWMin;
        }

        private void SetFSWMin(Int32 Row, double Value)
        {
            this[Row].FSWMin = Value;
        }

        #endregion

        #region get and set for the double element FSWMax

        private double GetFSWMax(Int32 Row)
        {
            return this[Row].FSWMax;
        }

        private void SetFSWMax(Int32 Row, double Value)
        {
            this[Row].FSWMax = Value;
        }

        #endregion

        #region get and set for the double element LLMin

        /// <summary>
        /// The single LL min/max pair is the one set of limits that covers both the positive and
        /// the negative LL quantity sets.
        /// </summary>
        private double GetLLMin(Int32 Row)
        {
            return this[Row].LLMin;
        }

        private void SetLLMin(Int32 Row, double Value)
        {
            this[Row].LLMin = Value;
        }

        #endregion

        #region get and set for the double element LLMax

        private double GetLLMax(Int32 Row)
        {
            return this[Row].LLMax;
        }

        private void SetLLMax(Int32 Row, double Value)
        {
            this[Row].LLMax = Value;
        }

        #endregion

        #region get and set for the integer element LoadType

        /// <summary>
        /// LoadType is stored as a raw Int32, and only the IDataTable view turns it into text. The
        /// setter accepts any int, even one that matches none of the four dropdown labels used in
        /// the indexer.
        /// </summary>
        private Int32 GetLoadType(Int32 Row)
        {
            return this[Row].LoadType;
        }

        private void SetLoadType(Int32 Row, Int32 Value)
        {
            this[Row].LoadType = Value;
        }

        #endregion

        #region get and set for the integer element Composite

        /// <summary>
        /// Composite is also a raw Int32. It is shown through a two-entry label array in the
        /// indexer, and its setter puts no limit on the stored value.
        /// </summary>
        private Int32 GetComposite(Int32 Row)
        {
            return this[Row].Composite;
        }

        private void SetComposite(Int32 Row, Int32 Value)
        {
            this[Row].Composite = Value;
        }

        #endregion
        #endregion

        #region Save/Load

        /// <summary>
        /// Builds a new transporter around this table on every call and writes the table under Name
        /// into Data. The parameters come as (Name, Data), the reverse of ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this);
            // The transporter is a local and is dropped when the call returns, so nothing about
            // the save is kept on this table.
            Transporter.WriteToTable(Name, Data);
        }

        /// <summary>
        /// Reads the table stored under Name in Data into this table through a new transporter. The
        /// parameters come as (Data, Name), unlike SaveToRepository.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this);
            Transporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// This method is static, so it can describe the table layout without an instance. Column
        /// names are spelled exactly like the record properties and column accessors. Each column's
        /// type follows its member: String for Description, Double for factors and limits, Quantity
        /// for the 24 load values, and Int for LoadType and Composite. The 42 columns are added in
        /// the same order that the IDataTable indexer numbers them.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("AlphaFactorTopPos", DataValueType.Double);
            Descriptor.AddColumn("AlphaFactorBotPos", DataValueType.Double);
            Descriptor.AddColumn("AlphaFactorTopNeg", DataValueType.Double);
            Descriptor.AddColumn("AlphaFactorBotNeg", DataValueType.Double);
            // The 24 Quantity columns go in six blocks of four, in the order V2, M22 top, M22
            // bottom, M33 per load set, matching indexer cases 5 to 28.
            Descriptor.AddColumn("V2DC1", DataValueType.Quantity);
            Descriptor.AddColumn("M22TopDC1", DataValueType.Quantity);
            Descriptor.AddColumn("M22BottomDC1", DataValueType.Quantity);
            Descriptor.AddColumn("M33DC1", DataValueType.Quantity);
            Descriptor.AddColumn("V2DC2", DataValueType.Quantity);
            Descriptor.AddColumn("M22TopDC2", DataValueType.Quantity);
            Descriptor.AddColumn("M22BottomDC2", DataValueType.Quantity);
            Descriptor.AddColumn("M33DC2", DataValueType.Quantity);
            Descriptor.AddColumn("V2DW", DataValueType.Quantity);
            Descriptor.AddColumn("M22TopDW", DataValueType.Quantity);
            Descriptor.AddColumn("M22BottomDW", DataValueType.Quantity);
            Descriptor.AddColumn("M33DW", DataValueType.Quantity);
            Descriptor.AddColumn("V2FSW", DataValueType.Quantity);
            Descriptor.AddColumn("M22TopFSW", DataValueType.Quantity);
            Descriptor.AddColumn("M22BottomFSW", DataValueType.Quantity);
            Descriptor.AddColumn("M33FSW", DataValueType.Quantity);
            Descriptor.AddColumn("V2LLPositive", DataValueType.Quantity);
            Descriptor.AddColumn("M22TopLLPositive", DataValueType.Quantity);
            Descriptor.AddColumn("M22BottomLLPositive", DataValueType.Quantity);
            Descriptor.AddColumn("M33LLPositive", DataValueType.Quantity);
            Descriptor.AddColumn("V2LLNegative", DataValueType.Quantity);
            Descriptor.AddColumn("M22TopLLNegative", DataValueType.Quantity);
            Descriptor.AddColumn("M22BottomLLNegative", DataValueType.Quantity);
            Descriptor.AddColumn("M33LLNegative", DataValueType.Quantity);
            // Eta and the ten min/max limits follow as plain doubles, matching indexer cases 29 to
            // 39.
            Descriptor.AddColumn("Eta", DataValueType.Double);
            Descriptor.AddColumn("DC1Min", DataValueType.Double);
            Descriptor.AddColumn("DC1Max", DataValueType.Double);
            Descriptor.AddColumn("DC2Min", DataValueType.Double);
            Descriptor.AddColumn("DC2Max", DataValueType.Double);
            Descriptor.AddColumn("DWMin", DataValueType.Double);
            Descriptor.AddColumn("DWMax", DataValueType.Double);
            Descriptor.AddColumn("FSWMin", DataValueType.Double);
            Descriptor.AddColumn("FSWMax", DataValueType.Double);
            Descriptor.AddColumn("LLMin", DataValueType.Double);
            Descriptor.AddColumn("LLMax", DataValueType.Double);
            // The two int columns come last, matching indexer cases 40 and 41.
            Descriptor.AddColumn("LoadType", DataValueType.Int);
            Descriptor.AddColumn("Composite", DataValueType.Int);
        }
        #endregion

        #region Columns

        /// <summary> Gets a column accessor for all elements with name Description </summary>
        [DescriptorAttribute()]
        public IStringColumn Description
        {
            // The column object is built on the first read and cached in mDescription, so later
            // reads return that same object. It is constructed from GetDescription and
            // SetDescription, which tie it to this table's rows.
            get 
            {
                if (mDescription == null) { mDescription = new CStringColumn(this.GetDescription, this.SetDescription); }
                return mDescription;
            }
        }

        /// <summary> Gets a column accessor for all elements with name AlphaFactorTopPos </summary>
        [DescriptorAttribute()]
        public IDoubleColumn AlphaFactorTopPos
        {
            // Same lazy pattern as Description, but using CDoubleColumn for a double-valued
            // element. The other double columns below follow this form.
            get 
            {
                if (mAlphaFactorTopPos == null) { mAlphaFactorTopPos = new CDoubleColumn(this.GetAlphaFactorTopPos, this.SetAlphaFactorTopPos); }
                return mAlphaFactorTopPos;
            }
        }

        /// <summary> Gets a column accessor for all elements with name AlphaFactorBotPos </summary>
        [DescriptorAttribute()]
        public IDoubleColumn AlphaFactorBotPos
        {
            get 
            {
                if (mAlphaFactorBotPos == null) { mAlphaFactorBotPos = new CDoubleColumn(this.GetAlphaFactorBotPos, this.SetAlphaFactorBotPos); }
                return mAlphaFactorBotPos;
            }
        }

        /// <summary> Gets a column accessor for all elements with name AlphaFactorTopNeg </summary>
        [DescriptorAttribute()]
        public IDoubleColumn AlphaFactorTopNeg
        {
            get 
            {
                if (mAlphaFactorTopNeg == null) { mAlphaFactorTopNeg = new CDoubleColumn(this.GetAlphaFactorTopNeg, this.SetAlphaFactorTopNeg); }
                return mAlphaFactorTopNeg;
            }
        }

        /// <summary> Gets a column accessor for all elements with name AlphaFactorBotNeg </summary>
        [DescriptorAttribute()]
        public IDoubleColumn AlphaFactorBotNeg
        {
            get 
            {
                if (mAlphaFactorBotNeg == null) { mAlphaFactorBotNeg = new CDoubleColumn(this.GetAlphaFactorBotNeg, this.SetAlphaFactorBotNeg); }
                return mAlphaFactorBotNeg;
            }
        }

        /// <summary> Gets a column accessor for all elements with name V2DC1 </summary>
        [DescriptorAttribute()]
        public IQuantityColumn V2DC1
        {
            // Quantity columns use CQuantityColumn with the Quantity-typed get/set pairs; the
            // pattern is otherwise identical to the double columns.
            get 
            {
                if (mV2DC1 == null) { mV2DC1 = new CQuantityColumn(this.GetV2DC1, this.SetV2DC1); }
                return mV2DC1;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M22TopDC1 </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M22TopDC1
        {
            get 
            {
                if (mM22TopDC1 == null) { mM22TopDC1 = new CQuantityColumn(this.GetM22TopDC1, this.SetM22TopDC1); }
                return mM22TopDC1;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M22BottomDC1 </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M22BottomDC1
        {
            get 
            {
                if (mM22BottomDC1 == null) { mM22BottomDC1 = new CQuantityColumn(this.GetM22BottomDC1, this.SetM22BottomDC1); }
                return mM22BottomDC1;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M33DC1 </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M33DC1
        {
            get 
            {
                if (mM33DC1 == null) { mM33DC1 = new CQuantityColumn(this.GetM33DC1, this.SetM33DC1); }
                return mM33DC1;
            }
        }

        /// <summary> Gets a column accessor for all elements with name V2DC2 </summary>
        [DescriptorAttribute()]
        public IQuantityColumn V2DC2
        {
            get 
            {
                if (mV2DC2 == null) { mV2DC2 = new CQuantityColumn(this.GetV2DC2, this.SetV2DC2); }
                return mV2DC2;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M22TopDC2 </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M22TopDC2
        {
            get 
            {
                if (mM22TopDC2 == null) { mM22TopDC2 = new CQuantityColumn(this.GetM22TopDC2, this.SetM22TopDC2); }
                return mM22TopDC2;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M22BottomDC2 </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M22BottomDC2
        {
            get 
            {
                if (mM22BottomDC2 == null) { mM22BottomDC2 = new CQuantityColumn(this.GetM22BottomDC2, this.SetM22BottomDC2); }
                return mM22BottomDC2;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M33DC2 </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M33DC2
        {
            get 
            {
                if (mM33DC2 == null) { mM33DC2 = new CQuantityColumn(this.GetM33DC2, this.SetM33DC2); }
                return mM33DC2;
            }
        }

        /// <summary> Gets a column accessor for all elements with name V2DW </summary>
        [DescriptorAttribute()]
        public IQuantityColumn V2DW
        {
            get 
            {
                if (mV2DW == null) { mV2DW = new CQuantityColumn(this.GetV2DW, this.SetV2DW); }
                return mV2DW;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M22TopDW </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M22TopDW
        {
            get 
            {
                if (mM22TopDW == null) { mM22TopDW = new CQuantityColumn(this.GetM22TopDW, this.SetM22TopDW); }
                return mM22TopDW;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M22BottomDW </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M22BottomDW
        {
            get 
            {
                if (mM22BottomDW == null) { mM22BottomDW = new CQuantityColumn(this.GetM22BottomDW, this.SetM22BottomDW); }
                return mM22BottomDW;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M33DW </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M33DW
        {
            get 
            {
                if (mM33DW == null) { mM33DW = new CQuantityColumn(this.GetM33DW, this.SetM33DW); }
                return mM33DW;
            }
        }

        /// <summary> Gets a column accessor for all elements with name V2FSW </summary>
        [DescriptorAttribute()]
        public IQuantityColumn V2FSW
        {
            get 
            {
                if (mV2FSW == null) { mV2FSW = new CQuantityColumn(this.GetV2FSW, this.SetV2FSW); }
                return mV2FSW;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M22TopFSW </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M22TopFSW
        {
            get 
            {
                if (mM22TopFSW == null) { mM22TopFSW = new CQuantityColumn(this.GetM22TopFSW, this.SetM22TopFSW); }
                return mM22TopFSW;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M22BottomFSW </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M22BottomFSW
        {
            get 
            {
                if (mM22BottomFSW == null) { mM22BottomFSW = new CQuantityColumn(this.GetM22BottomFSW, this.SetM22BottomFSW); }
                return mM22BottomFSW;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M33FSW </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M33FSW
        {
            get 
            {
                if (mM33FSW == null) { mM33FSW = new CQuantityColumn(this.GetM33FSW, this.SetM33FSW); }
                return mM33FSW;
            }
        }

        /// <summary> Gets a column accessor for all elements with name V2LLPositive </summary>
        [DescriptorAttribute()]
        public IQuantityColumn V2LLPositive
        {
            // The LL positive and LL negative columns are separate properties, each with its own
            // cache field and accessor pair.
            get 
            {
                if (mV2LLPositive == null) { mV2LLPositive = new CQuantityColumn(this.GetV2LLPositive, this.SetV2LLPositive); }
                return mV2LLPositive;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M22TopLLPositive </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M22TopLLPositive
        {
            get 
            {
                if (mM22TopLLPositive == null) { mM22TopLLPositive = new CQuantityColumn(this.GetM22TopLLPositive, this.SetM22TopLLPositive); }
                return mM22TopLLPositive;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M22BottomLLPositive </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M22BottomLLPositive
        {
            get 
            {
                if (mM22BottomLLPositive == null) { mM22BottomLLPositive = new CQuantityColumn(this.GetM22BottomLLPositive, this.SetM22BottomLLPositive); }
                return mM22BottomLLPositive;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M33LLPositive </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M33LLPositive
        {
            get 
            {
                if (mM33LLPositive == null) { mM33LLPositive = new CQuantityColumn(this.GetM33LLPositive, this.SetM33LLPositive); }
                return mM33LLPositive;
            }
        }

        /// <summary> Gets a column accessor for all elements with name V2LLNegative </summary>
        [DescriptorAttribute()]
        public IQuantityColumn V2LLNegative
        {
            get 
            {
                if (mV2LLNegative == null) { mV2LLNegative = new CQuantityColumn(this.GetV2LLNegative, this.SetV2LLNegative); }
                return mV2LLNegative;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M22TopLLNegative </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M22TopLLNegative
        {
            get 
            {
                if (mM22TopLLNegative == null) { mM22TopLLNegative = new CQuantityColumn(this.GetM22TopLLNegative, this.SetM22TopLLNegative); }
                return mM22TopLLNegative;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M22BottomLLNegative </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M22BottomLLNegative
        {
            get 
            {
                if (mM22BottomLLNegative == null) { mM22BottomLLNegative = new CQuantityColumn(this.GetM22BottomLLNegative, this.SetM22BottomLLNegative); }
                return mM22BottomLLNegative;
            }
        }

        /// <summary> Gets a column accessor for all elements with name M33LLNegative </summary>
        [DescriptorAttribute()]
        public IQuantityColumn M33LLNegative
        {
            get 
            {
                if (mM33LLNegative == null) { mM33LLNegative = new CQuantityColumn(this.GetM33LLNegative, this.SetM33LLNegative); }
                return mM33LLNegative;
            }
        }

        /// <summary> Gets a column accessor for all elements with name Eta </summary>
        [DescriptorAttribute()]
        public IDoubleColumn Eta
        {
            get 
            {
                // Eta uses the same cached CDoubleColumn pattern as the alpha factors.
                if (mEta == null) { mEta = new CDoubleColumn(this.GetEta, this.SetEta); }
                return mEta;
            }
        }

        /// <summary> Gets a column accessor for all elements with name DC1Min </summary>
        [DescriptorAttribute()]
        public IDoubleColumn DC1Min
        {
            get 
            {
                // Each min/max limit has its own column object, so DC1Min and DC1Max are read and
                // written separately.
                if (mDC1Min == null) { mDC1Min = new CDoubleColumn(this.GetDC1Min, this.SetDC1Min); }
                return mDC1Min;
            }
        }

        /// <summary> Gets a column accessor for all elements with name DC1Max </summary>
        [DescriptorAttribute()]
        public IDoubleColumn DC1Max
        {
            get 
            {
                if (mDC1Max == null) { mDC1Max = new CDoubleColumn(this.GetDC1Max, this.SetDC1Max); }
                return mDC1Max;
            }
        }

        /// <summary> Gets a column accessor for all elements with name DC2Min </summary>
        [DescriptorAttribute()]
        public IDoubleColumn DC2Min
        {
            get 
            {
                if (mDC2Min == null) { mDC2Min = new CDoubleColumn(this.GetDC2Min, this.SetDC2Min); }
                return mDC2Min;
            }
        }

        /// <summary> Gets a column accessor for all elements with name DC2Max </summary>
        [DescriptorAttribute()]
        public IDoubleColumn DC2Max
        {
            get 
            {
                if (mDC2Max == null) { mDC2Max = new CDoubleColumn(this.GetDC2Max, this.SetDC2Max); }
                return mDC2Max;
            }
        }

        /// <summary> Gets a column accessor for all elements with name DWMin </summary>
        [DescriptorAttribute()]
        public IDoubleColumn DWMin
        {
            get 
            {
                if (mDWMin == null) { mDWMin = new CDoubleColumn(this.GetDWMin, this.SetDWMin); }
                return mDWMin;
            }
        }

        /// <summary> Gets a column accessor for all elements with name DWMax </summary>
        [DescriptorAttribute()]
        public IDoubleColumn DWMax
        {
            get 
            {
                if (mDWMax == null) { mDWMax = new CDoubleColumn(this.GetDWMax, this.SetDWMax); }
                return mDWMax;
            }
        }

        /// <summary> Gets a column accessor for all elements with name FSWMin </summary>
        [DescriptorAttribute()]
        public IDoubleColumn FSWMin
        {
            get 
            {
                if (mFSWMin == null) { mFSWMin = new CDoubleColumn(this.GetFSWMin, this.SetFSWMin); }
                return mFSWMin;
            }
        }

        /// <summary> Gets a column accessor for all elements with name FSWMax </summary>
        [DescriptorAttribute()]
        public IDoubleColumn FSWMax
        {
            get 
            {
                if (mFSWMax == null) { mFSWMax = new CDoubleColumn(this.GetFSWMax, this.SetFSWMax); }
                return mFSWMax;
            }
        }

        /// <summary> Gets a column accessor for all elements with name LLMin </summary>
        [DescriptorAttribute()]
        public IDoubleColumn LLMin
        {
            get 
            {
                if (mLLMin == null) { mLLMin = new CDoubleColumn(this.GetLLMin, this.SetLLMin); }
                return mLLMin;
            }
        }

        /// <summary> Gets a column accessor for all elements with name LLMax </summary>
        [DescriptorAttribute()]
        public IDoubleColumn LLMax
        {
            get 
            {
                if (mLLMax == null) { mLLMax = new CDoubleColumn(this.GetLLMax, this.SetLLMax); }
                return mLLMax;
            }
        }

        /// <summary> Gets a column accessor for all elements with name LoadType </summary>
        [DescriptorAttribute()]
        public IIntColumn LoadType
        {
            get 
            {
                // LoadType is exposed here as an IIntColumn of raw integers; text labels appear
                // only in the IDataTable indexer.
                if (mLoadType == null) { mLoadType = new CIntColumn(this.GetLoadType, this.SetLoadType); }
                return mLoadType;
            }
        }

        /// <summary> Gets a column accessor for all elements with name Composite </summary>
        [DescriptorAttribute()]
        public IIntColumn Composite
        {
            get 
            {
                // Composite follows the same IIntColumn pattern as LoadType; the label conversion
                // is done only in indexer case 41.
                if (mComposite == null) { mComposite = new CIntColumn(this.GetComposite, this.SetComposite); }
                return mComposite;
            }
        }

        /// <summary>
        /// These are the cache fields for the column properties above, one per column, each null
        /// until its property is first read. Nothing in this class resets them, so once built a
        /// column object stays cached for the table's lifetime.
        /// </summary>
        IStringColumn mDescription;

        IDoubleColumn mAlphaFactorTopPos;

        IDoubleColumn mAlphaFactorBotPos;

        IDoubleColumn mAlphaFactorTopNeg;

        IDoubleColumn mAlphaFactorBotNeg;

        IQuantityColumn mV2DC1;

        IQuantityColumn mM22TopDC1;

        IQuantityColumn mM22BottomDC1;

        IQuantityColumn mM33DC1;

        IQuantityColumn mV2DC2;

        IQuantityColumn mM22TopDC2;

        IQuantityColumn mM22BottomDC2;

        IQuantityColumn mM33DC2;

        IQuantityColumn mV2DW;

        IQuantityColumn mM22TopDW;

        IQuantityColumn mM22BottomDW;

        IQuantityColumn mM33DW;

        IQuantityColumn mV2FSW;

        IQuantityColumn mM22TopFSW;

        IQuantityColumn mM22BottomFSW;

        IQuantityColumn mM33FSW;

        IQuantityColumn mV2LLPositive;

        IQuantityColumn mM22TopLLPositive;

        IQuantityColumn mM22BottomLLPositive;

        IQuantityColumn mM33LLPositive;

        IQuantityColumn mV2LLNegative;

        IQuantityColumn mM22TopLLNegative;

        IQuantityColumn mM22BottomLLNegative;

        IQuantityColumn mM33LLNegative;

        IDoubleColumn mEta;

        IDoubleColumn mDC1Min;

        IDoubleColumn mDC1Max;

        IDoubleColumn mDC2Min;

        IDoubleColumn mDC2Max;

        IDoubleColumn mDWMin;

        IDoubleColumn mDWMax;

        IDoubleColumn mFSWMin;

        IDoubleColumn mFSWMax;

        IDoubleColumn mLLMin;

        IDoubleColumn mLLMax;

        /// <summary>
        /// The two int cache fields feed both the LoadType and Composite properties and the label
        /// conversion in indexer cases 40 and 41.
        /// </summary>
        IIntColumn mLoadType;

        IIntColumn mComposite;

        #endregion

        #region Data transport implementation
        /// <summary>
        /// Returned as a fixed 42 rather than computed. It must equal the number of cases in the
        /// indexer below, which runs from 0 to 41. Otherwise callers that loop up to ColumnCount
        /// will either reach the null default or miss columns.
        /// </summary>
        Int32 IDataTable.ColumnCount
        {
            get
            {
                return 42;
            }
        }

        /// <summary>
        /// The row count comes from the base table's Count, so it changes as rows are added or
        /// removed there.
        /// </summary>
        Int32 IDataTable.RowCount
        {
            get
            {
                return Count;
            }
        }

        /// <summary>
        /// This is an explicit interface indexer, reachable only through an IDataTable reference.
        /// Each call builds a new DataColumm with a display label, a group label, a data type and
        /// the column data. The wrapper itself is not cached, but for cases 0 to 39 it wraps the
        /// same cached column accessor on every call.
        /// </summary>
        IDataColumn IDataTable.this[Int32 Index]
        {
            get
            {
                switch (Index)
                {
                    // Description has an empty group label, unlike every other column.
                    case 0:
                        return new DataColumm<IStringColumn>("Description", string.Empty, EColumnDataType.String, this.Description);
                    // The four alpha columns share the group text "Stress Reduction Factor, Alpha"
                    // and differ only in their labels.
                    case 1:
                        return new DataColumm<IDoubleColumn>("Top (Positive)", "Stress Reduction Factor, Alpha", EColumnDataType.Double, this.AlphaFactorTopPos);
                    case 2:
                        return new DataColumm<IDoubleColumn>("Bottom (Positive)", "Stress Reduction Factor, Alpha", EColumnDataType.Double, this.AlphaFactorBotPos);
                    case 3:
                        return new DataColumm<IDoubleColumn>("Top (Negative)", "Stress Reduction Factor, Alpha", EColumnDataType.Double, this.AlphaFactorTopNeg);
                    case 4:
                        return new DataColumm<IDoubleColumn>("Bottom (Negative)", "Stress Reduction Factor, Alpha", EColumnDataType.Double, this.AlphaFactorBotNeg);
                    // Quantity labels are the member name with spaces added and the load set in
                    // the middle; for example, M22TopDC1 becomes "M22 DC1 (Top)". The group text
                    // is the load set's name.
                    case 5:
                        return new DataColumm<IQuantityColumn>("V2 DC1", "DC1", EColumnDataType.Quantity, this.V2DC1);
                    case 6:
                        return new DataColumm<IQuantityColumn>("M22 DC1 (Top)", "DC1", EColumnDataType.Quantity, this.M22TopDC1);
                    case 7:
                        return new DataColumm<IQuantityColumn>("M22 DC1 (Bottom)", "DC1", EColumnDataType.Quantity, this.M22BottomDC1);
                    case 8:
                        return new DataColumm<IQuantityColumn>("M33 DC1", "DC1", EColumnDataType.Quantity, this.M33DC1);
                    case 9:
                        return new DataColumm<IQuantityColumn>("V2 DC2", "DC2", EColumnDataType.Quantity, this.V2DC2);
                    case 10:
                        return new DataColumm<IQuantityColumn>("M22 DC2 (Top)", "DC2", EColumnDataType.Quantity, this.M22TopDC2);
                    case 11:
                        return new DataColumm<IQuantityColumn>("M22 DC2 (Bottom)", "DC2", EColumnDataType.Quantity, this.M22BottomDC2);
                    case 12:
                        return new DataColumm<IQuantityColumn>("M33 DC2", "DC2", EColumnDataType.Quantity, this.M33DC2);
                    case 13:
                        return new DataColumm<IQuantityColumn>("V2 DW", "DW", EColumnDataType.Quantity, this.V2DW);
                    case 14:
                        return new DataColumm<IQuantityColumn>("M22 DW (Top)", "DW", EColumnDataType.Quantity, this.M22TopDW);
                    case 15:
                        return new DataColumm<IQuantityColumn>("M22 DW (Bottom)", "DW", EColumnDataType.Quantity, this.M22BottomDW);
                    case 16:
                        return new DataColumm<IQuantityColumn>("M33 DW", "DW", EColumnDataType.Quantity, this.M33DW);
                    // These four FSW members are labelled and grouped as FWS. Code that finds
                    // columns by label must use FWS, while the properties and repository columns
                    // use FSW.
                    case 17:
                        return new DataColumm<IQuantityColumn>("V2 FWS", "FWS", EColumnDataType.Quantity, this.V2FSW);
                    case 18:
                        return new DataColumm<IQuantityColumn>("M22 FWS (Top)", "FWS", EColumnDataType.Quantity, this.M22TopFSW);
                    case 19:
                        return new DataColumm<IQuantityColumn>("M22 FWS (Bottom)", "FWS", EColumnDataType.Quantity, this.M22BottomFSW);
                    case 20:
                        return new DataColumm<IQuantityColumn>("M33 FWS", "FWS", EColumnDataType.Quantity, this.M33FSW);
                    // The positive and negative LL sets get separate groups, "LL Positive" and "LL
                    // Negative", so they appear as two blocks.
                    case 21:
                        return new DataColumm<IQuantityColumn>("V2 LL Positive", "LL Positive", EColumnDataType.Quantity, this.V2LLPositive);
                    case 22:
                        return new DataColumm<IQuantityColumn>("M22 LL Positive (Top)", "LL Positive", EColumnDataType.Quantity, this.M22TopLLPositive);
                    case 23:
                        return new DataColumm<IQuantityColumn>("M22 LL Positive (Bottom)", "LL Positive", EColumnDataType.Quantity, this.M22BottomLLPositive);
                    case 24:
                        return new DataColumm<IQuantityColumn>("M33 LL Positive", "LL Positive", EColumnDataType.Quantity, this.M33LLPositive);
                    case 25:
                        return new DataColumm<IQuantityColumn>("V2 LL Negative", "LL Negative", EColumnDataType.Quantity, this.V2LLNegative);
                    case 26:
                        return new DataColumm<IQuantityColumn>("M22 LL Negative (Top)", "LL Negative", EColumnDataType.Quantity, this.M22TopLLNegative);
                    case 27:
                        return new DataColumm<IQuantityColumn>("M22 LL Negative (Bottom)", "LL Negative", EColumnDataType.Quantity, this.M22BottomLLNegative);
                    case 28:
                        return new DataColumm<IQuantityColumn>("M33 LL Negative", "LL Negative", EColumnDataType.Quantity, this.M33LLNegative);
                    // Eta gets its own group, "Factors", rather than joining a load set.
                    case 29:
                        return new DataColumm<IDoubleColumn>("Eta", "Factors", EColumnDataType.Double, this.Eta);
                    // Each min/max limit shares its group text with its load set's quantity
                    // columns. For example, "DC1 Min" sits in group "DC1", just like "V2 DC1" at
                    // index 5.
                    case 30:
                        return new DataColumm<IDoubleColumn>("DC1 Min", "DC1", EColumnDataType.Double, this.DC1Min);
                    case 31:
                        return new DataColumm<IDoubleColumn>("DC1 Max", "DC1", EColumnDataType.Double, this.DC1Max);
                    case 32:
                        return new DataColumm<IDoubleColumn>("DC2 Min", "DC2", EColumnDataType.Double, this.DC2Min);
                    case 33:
                        return new DataColumm<IDoubleColumn>("DC2 Max", "DC2", EColumnDataType.Double, this.DC2Max);
                    case 34:
                        return new DataColumm<IDoubleColumn>("DW Min", "DW", EColumnDataType.Double, this.DWMin);
                    case 35:
                        return new DataColumm<IDoubleColumn>("DW Max", "DW", EColumnDataType.Double, this.DWMax);
                    case 36:
                        return new DataColumm<IDoubleColumn>("FWS Min", "FWS", EColumnDataType.Double, this.FSWMin);
                    case 37:
                        return new DataColumm<IDoubleColumn>("FWS Max", "FWS", EColumnDataType.Double, this.FSWMax);
                    case 38:
                        // The LL limits use the plain group "LL", which differs from the "LL
                        // Positive" and "LL Negative" groups of the LL quantity columns.
                        return new DataColumm<IDoubleColumn>("LL Min", "LL", EColumnDataType.Double, this.LLMin);
                    case 39:
                        return new DataColumm<IDoubleColumn>("LL Max", "LL", EColumnDataType.Double, this.LLMax);
                    // The two int columns are not passed as IIntColumn. Instead, each becomes a
                    // String[] produced by ConverEnumColumnToArrayString.Convert from the int
                    // column, the current Count and a label array. Unlike the other cases, the
                    // data is computed when the indexer runs and is not backed by a cached object.
                    case 40:
                        // The four labels come from the AASHTOStrings resources and are passed to
                        // Convert in this order. Keep the order in step with the stored LoadType
                        // values when editing it.
                        string[] LoadingType = { LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000001, LanguageStrings.AASHTOStrings.DROPDOWN_SER_00000005,
                            LanguageStrings.AASHTOStrings.DROPDOWN_SCR_0000001D, LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000002};
                        // The column type is String rather than Int, so consumers of this view see
                        // text even though the record and repository keep an int.
                        return new DataColumm<String[]>("Load type", "Load Type", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(this.LoadType, Count, LoadingType));
                    // Composite uses a two-entry label array. It shares the group text "Load Type"
                    // with case 40, so both columns appear under one group.
                    case 41:
                        string[] CompositeType = { LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000003, LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000004};
                            return new DataColumm<String[]>("Composite", "Load Type", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(this.Composite, Count, CompositeType));
                    // Any index outside 0 to 41, negative values included, returns null rather
                    // than throwing, so callers must check the result.
                    default:
                        return null;
                }
            }
        }
        #endregion
    }
}
