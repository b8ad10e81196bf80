/*
 * Exposes a table of load cases through three views over the same row records. Each row holds a
 * description, an axial force, two moments and an integer load type. Typed column objects send
 * reads and writes to the row records through private accessor pairs. A descriptor lists the five
 * stored columns for repository persistence, and the IDataTable implementation presents the same
 * columns with display labels. Saving and reading each build a transporter over this table on
 * every call.
 */
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// Rows are records held by the SpreadSheetData base and reached through its indexer and Count.
    /// </summary>
    public class LoadsM3M2Ax : SpreadSheetData<ILoadsM3M2AxRecord>, ILoadsM3M2Ax, IDataTable
    {
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mM33;
        private IQuantityColumn mM22;
        private IIntColumn mLoadType;

        public LoadsM3M2Ax(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Returns a record whose axial and moment values start at zero in force and moment units,
        /// so a new record has no unset quantities.
        /// </summary>
        protected override ILoadsM3M2AxRecord CreateRecord()
        {
            return new LoadsM3M2AxRecord();
        }
    #region Accessors

        /// <summary>
        /// Each accessor reads or writes one field of the record at Row through the base indexer,
        /// and these pairs are the delegates the column objects call.
        /// </summary>
        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }

        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }

        private Quantity GetAxial(int Row)
        {
            return this[Row].Axial;
        }
        
        private void SetAxial(int Row, Quantity Value)
        {
            this[Row].Axial = Value;
        }

        private Quantity GetM33(int Row)
        {
            return this[Row].M33;
        }

        private void SetM33(int Row, Quantity Value)
        {
            this[Row].M33 = Value;
        }

        private Quantity GetM22(int Row)
        {
            return this[Row].M22;
        }

        private void SetM22(int Row, Quantity Value)
        {
            this[Row].M22 = Value;
        }
        private int GetLoadType(int Row)
        {
            return this[Row].LoadType;
        }
        private void SetLoadType(int Row, int Value)
        {
            this[Row].LoadType = Value;
        }

    #endregion

    #region Data repository read/write implementation

        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsM3M2AxRecord> p = new SpreadSheetTableDataTransporter<ILoadsM3M2AxRecord>(this);
            p.WriteToTable(Name, Data);
        }

        /// <summary>
        /// Takes Data before Name, the reverse of SaveToRepository, so callers must match the
        /// argument order.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsM3M2AxRecord> p = new SpreadSheetTableDataTransporter<ILoadsM3M2AxRecord>(this);
            p.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// The column names and types here match the record property names and types, so a new
        /// record field needs a matching entry here.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("M22", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

    #endregion
        /// <summary>
        /// Each column is created on first access and cached in its field, so every later call
        /// returns the same object wrapping this table's accessors.
        /// </summary>
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                if (mDescription == null)
                {
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                }

                return mDescription;
            }
        }

        [Descriptor]
        public IQuantityColumn Axial
        {
            get
            {
                if (mAxial == null)
                {
                    mAxial = new CQuantityColumn(GetAxial, SetAxial);
                }

                return mAxial;
            }
        }

        [Descriptor]
        public IQuantityColumn M33
        {
            get
            {
                if (mM33 == null)
                {
                    mM33 = new CQuantityColumn(GetM33, SetM33);
                }

                return mM33;
            }
        }

        [Descriptor]
        public IQuantityColumn M22
        {
            get
            {
                if (mM22 == null)
                {
                    mM22 = new CQuantityColumn(GetM22, SetM22);
                }

                return mM22;
            }
        }


        [Descriptor]
        public IIntColumn LoadType
        {
            get
            {
                if (mLoadType == null)
                {
                    mLoadType = new CIntColumn(this.GetLoadType, this.SetLoadType);
                }

                return mLoadType;
            }
        }

        /// <summary>
        /// Fixed at 5 to match cases 0 to 4 of the indexer, so adding a column means changing both.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get
            {
                return 5;
            }
        }
        int IDataTable.RowCount
        {
            get
            {
                return  this.Count;
            }
        }
        IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Display labels differ from the stored names, for example M33 appears as M3, and
                // a new wrapper is built on every access while the wrapped columns are the cached
                // ones.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, this.Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, this.Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("M3", "Beam", EColumnDataType.Quantity, this.M33);
                    case 3:
                        return new DataColumm<IQuantityColumn>("M2", "Beam", EColumnDataType.Quantity, this.M22);
                    case 4:
                        // The load type is shown as a string column: the converter receives the
                        // integer LoadType column, the row count and these four dropdown labels.
                        string[] items = new string[] { LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000001,
                            LanguageStrings.AASHTOStrings.DROPDOWN_SER_00000005,
                            LanguageStrings.AASHTOStrings.DROPDOWN_SCR_0000001D,
                            LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000002 };
                    return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(this.LoadType, this.Count, items));
                    // Any index outside 0 to 4 returns null rather than throwing.
                    default:
                        return null;
                }
            }
        }
    }
}
