/*
 * Presents load rows of axial force and two moments for a spreadsheet-style grid, and copies them
 * to and from the design model. LoadsM3M2AxRecord_VM is one editable row. Its attributes set the
 * column order, headings, widths, quantity types and load-type dropdown. LoadsM3M2Ax_VM wraps the
 * model's SpreadSheetData and converts on every access to Records. Reading copies each model
 * record into a new row. Writing builds new model records and replaces the whole data set.
 */
using Bentley.SXPlatform.Constructs.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using AASHTOConnectionDesign.LanguageStrings;

namespace AASHTOConnectionDesignVM.Connections
{
    /// <summary>
    /// A plain value holder. Each setter skips the write when the incoming value equals the current
    /// one, and no other code reacts to a change.
    /// </summary>
    [Serializable, ColumnGroupHeading("LABEL_SCR_00000003", typeof(AASHTOStrings), 1, 3)]
    public class LoadsM3M2AxRecord_VM
    {
        #region Backing Fields

        private string mDescription;
        private Quantity mAxial;
        private Quantity mM33;
        private Quantity mM22;
        private int mLoadType;

        #endregion //Backing Fields

        #region Constructors
        public LoadsM3M2AxRecord_VM()
        {
            // Each quantity starts at zero in the data type that its QuantitySpecifications
            // attribute names. LoadType starts at 0, which matches the first dropdown key, and
            // Description starts as null.
            mAxial = (0.0).FromDataType(DataType.Moment_LargeLength);
            mM33 = (0.0).FromDataType(DataType.Force);
            mM22 = (0.0).FromDataType(DataType.Force);
        }
        #endregion //Constructors

        #region Load Value Pairs
        /// <summary>
        /// Supplies the dropdown for the LoadType column, which shares Indexing(4). The keys are 0,
        /// 2, 3 and 4, so a stored value of 1 has no matching entry in this list.
        /// </summary>
        [ValuesList]
        [Indexing(4)]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, AASHTOStrings.DROPDOWN_DEI_00000001),
                new DisplayedKeyValuePair<int>(2, AASHTOStrings.DROPDOWN_SER_00000005),
                new DisplayedKeyValuePair<int>(3, AASHTOStrings.DROPDOWN_SCR_0000001D),
                new DisplayedKeyValuePair<int>(4, AASHTOStrings.DROPDOWN_DEI_00000002),
            };
        }
        #endregion //Load Value Pairs

        #region Properties
        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AASHTOStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // While the current value is null, the check falls through, so the first
                // assignment is always stored, even a null.
                if (mDescription != null && mDescription.Equals(value))
                    return;
                mDescription = value;
            }
        }

        [QuantitySpecifications(DataType.Moment_LargeLength, false)]
        [Column("LABEL_SCR_00000004", typeof(AASHTOStrings), Width = 60)]
        [Indexing(1)]
        public Quantity Axial
        {
            get { return mAxial; }
            set
            {
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }

        [Column("LABEL_SCR_0000000A", typeof(AASHTOStrings), Width = 60)]
        [Indexing(2)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity M33
        {
            get { return mM33; }
            set
            {
                if (mM33.Equals(value))
                    return;
                mM33 = value;
            }
        }
        [Indexing(3)]
        [QuantitySpecifications(DataType.Force, false)]
        [Column("LABEL_SCR_00000009", typeof(AASHTOStrings), Width = 60)]
        public Quantity M22
        {
            get { return mM22; }
            set
            {
                if (mM22.Equals(value))
                    return;
                mM22 = value;
            }
        }

        [Column("LABEL_SCR_00000007", typeof(AASHTOStrings), Width = 100)]
        [Indexing(4)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                if (mLoadType.Equals(value))
                    return;
                mLoadType = value;
            }
        }
        #endregion //Properties
    }
    public class LoadsM3M2Ax_VM
    {
        #region Backing Fields
        /// <summary>
        /// Readonly fixes which data set this view model wraps, but assigning Records replaces that
        /// data set's contents.
        /// </summary>
        private readonly SpreadSheetData<AASHTOConnectionDesign.Connections.ILoadsM3M2AxRecord> mData;
        #endregion //Backing Fields

        #region Utilities
        private LoadsM3M2AxRecord_VM[] CreateRecords()
        {
            List<LoadsM3M2AxRecord_VM> Result = new List<LoadsM3M2AxRecord_VM>();
            // Rows are built in enumeration order and are detached from mData, so editing a
            // returned row does not change the model.
            foreach (var item in mData)
            {
                LoadsM3M2AxRecord_VM Temp = new LoadsM3M2AxRecord_VM();
                Temp.Description = item.Description;
                Temp.Axial = item.Axial;
                Temp.M33 = item.M33;
                Temp.M22 = item.M22;
                Temp.LoadType = item.LoadType;
                Result.Add(Temp);
            }

            return Result.ToArray();
        }

        private void AssignRecords(LoadsM3M2AxRecord_VM[] Records)
        {
            // The array is sized from Records.Length, so Records must not be null. An empty array
            // clears the data set.
            AASHTOConnectionDesign.Connections.ILoadsM3M2AxRecord[] Result = new AASHTOConnectionDesign.Connections.ILoadsM3M2AxRecord[Records.Length];
            int i = 0;
            foreach (var item in Records)
            {
                var Temp = new AASHTOConnectionDesign.Connections.LoadsM3M2AxRecord();
                Temp.Description = item.Description;
                Temp.Axial = item.Axial;
                Temp.M33 = item.M33;
                Temp.M22 = item.M22;
                Temp.LoadType = item.LoadType;
                Result[i] = Temp;
                i++;
            }

            // The whole data set is swapped at once, so any row left out of the array disappears
            // from the model.
            mData.Data = Result;
        }

        #endregion //Utilities

        #region Constructors
        public LoadsM3M2Ax_VM(SpreadSheetData<AASHTOConnectionDesign.Connections.ILoadsM3M2AxRecord> Data)
        {
            mData = Data;
        }
        #endregion //Constructors

        #region Properties
        /// <summary>
        /// Each get returns a fresh array. To commit edits, change an element and assign the array
        /// back, for example r = vm.Records; r[0].M33 = q; vm.Records = r.
        /// </summary>
        public LoadsM3M2AxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
        #endregion //Properties
    }
}
