/*
 * Holds one row of connection load input for a grid: a text description, four alpha factors, and
 * six load cases (DC1, DC2, DW, FSW, positive and negative LL), each with one shear and three
 * moments. After the load cases come Eta, a min/max factor pair for DC1, DC2, DW, FSW and LL, and
 * two integer choices, LoadType and Composite. Each public property carries an Indexing position
 * from 0 to 41 that sets its column place, and the class-level headings group those positions. The
 * two static list methods supply the key and display-text pairs for the last two columns. Only the
 * constructor sets the shear and moment quantities, to typed zeros; every other field starts at
 * the language default.
 */
using System;


using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.Annotations;

using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.DesktopControls;

using SteelFrameConnectionElements;
using AASHTOConnectionDesign.LanguageStrings;

namespace AASHTOConnectionDesignVM
{
    namespace Connections
    {
        #region LoadsV2M3AxRecord_VM class
        /// <summary>
        /// Each heading takes a key looked up in AASHTOStrings, then the first and last Indexing
        /// positions it spans. For example, 5, 8 covers V2DC1 through M33DC1, and 29, 29 covers
        /// only Eta. Several keys appear twice, so a quantity group and its matching min/max pair
        /// share the same heading text: 00000002 spans 5-8 and 30-31, and 00000003 spans 9-12 and
        /// 32-33. The two live-load quantity groups (21-24, 25-28) have their own keys, and their
        /// one shared min/max pair (38-39) takes a third. If a column is added or moved, these
        /// ranges must move with its Indexing value.
        /// </summary>
        [System.Serializable]
        [ColumnGroupHeading("LABEL_SCR_0000029A", typeof(AASHTOStrings), 29, 29)]
        [ColumnGroupHeading("LABEL_DEI_00000003", typeof(AASHTOStrings), 9, 12)]
        [ColumnGroupHeading("LABEL_DEI_00000004", typeof(AASHTOStrings), 13, 16)]
        [ColumnGroupHeading("LABEL_DEI_00000005", typeof(AASHTOStrings), 17, 20)]
        [ColumnGroupHeading("LABEL_DEI_00000006", typeof(AASHTOStrings), 21, 24)]
        [ColumnGroupHeading("LABEL_DEI_00000007", typeof(AASHTOStrings), 25, 28)]
        [ColumnGroupHeading("LABEL_DEI_00000001", typeof(AASHTOStrings), 1, 4)]
        [ColumnGroupHeading("LABEL_DEI_00000003", typeof(AASHTOStrings), 32, 33)]
        [ColumnGroupHeading("LABEL_DEI_00000004", typeof(AASHTOStrings), 34, 35)]
        [ColumnGroupHeading("LABEL_DEI_00000005", typeof(AASHTOStrings), 36, 37)]
        [ColumnGroupHeading("LABEL_DEI_00000008", typeof(AASHTOStrings), 38, 39)]
        [ColumnGroupHeading("LABEL_DEI_00000002", typeof(AASHTOStrings), 5, 8)]
        [ColumnGroupHeading("LABEL_DEI_00000002", typeof(AASHTOStrings), 30, 31)]
        [ColumnGroupHeading("LABEL_DEI_00000009", typeof(AASHTOStrings), 40, 41)]
        public class LoadsV2M3AxRecord_VM
        {
            /// <summary>
            /// Assigns all 24 quantity fields, four per load case across six cases, because their
            /// setters call Equals on the stored field and so need a value already in place.
            /// Doubles, ints and the description are left at their defaults (0, 0, null).
            /// </summary>
            public LoadsV2M3AxRecord_VM()
            {
                // The shear fields (V2...) are created as Force, to match the
                // QuantitySpecifications on their properties. The three moment fields in each load
                // case use Moment. Keep each initial data type equal to its property's attribute
                // so a reset row and an edited row carry the same kind of quantity.
                mV2DC1 = QuantityExtensions.FromDataType(0d, DataType.Force);
                mM22TopDC1 = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mM22BottomDC1 = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mM33DC1 = QuantityExtensions.FromDataType(0d, DataType.Moment);

                // The DC2 block repeats the DC1 pattern, ordered shear, top M22, bottom M22, M33,
                // which is the same order as their Indexing positions 9 to 12.
                mV2DC2 = QuantityExtensions.FromDataType(0d, DataType.Force);
                mM22TopDC2 = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mM22BottomDC2 = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mM33DC2 = QuantityExtensions.FromDataType(0d, DataType.Moment);

                // DW quantities, Indexing 13 to 16; one Force followed by three Moments, as in
                // every case.
                mV2DW = QuantityExtensions.FromDataType(0d, DataType.Force);
                mM22TopDW = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mM22BottomDW = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mM33DW = QuantityExtensions.FromDataType(0d, DataType.Moment);

                // FSW quantities, Indexing 17 to 20.
                mV2FSW = QuantityExtensions.FromDataType(0d, DataType.Force);
                mM22TopFSW = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mM22BottomFSW = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mM33FSW = QuantityExtensions.FromDataType(0d, DataType.Moment);

                // The positive and negative live-load blocks sit back to back, covering Indexing
                // 21 to 24 and then 25 to 28. Each is still one Force followed by three Moments.
                mV2LLPositive = QuantityExtensions.FromDataType(0d, DataType.Force);
                mM22TopLLPositive = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mM22BottomLLPositive = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mM33LLPositive = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mV2LLNegative = QuantityExtensions.FromDataType(0d, DataType.Force);
                mM22TopLLNegative = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mM22BottomLLNegative = QuantityExtensions.FromDataType(0d, DataType.Moment);
                mM33LLNegative = QuantityExtensions.FromDataType(0d, DataType.Moment);
            }
    
            /// <summary>
            /// Marked with Indexing 40, the same position as LoadType, which ties this list of key
            /// and display-text pairs to that column. It is static, so it reads no row state and
            /// gives the same list for every row.
            /// </summary>
            [ValuesList]
            [Indexing(40)]
            public static DisplayedKeyValuePair<int>[] LoadTypeItems()
            {
                // The keys are 0, 2, 3 and 4, with no entry for 1. LoadType starts at 0, so a new
                // row matches the first entry. A fresh array is built on each call, so a caller
                // that edits the returned array does not change what later calls return.
                return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AASHTOStrings.DROPDOWN_DEI_00000001),
                    new DisplayedKeyValuePair<int>(2, AASHTOStrings.DROPDOWN_SER_00000005),
                    new DisplayedKeyValuePair<int>(3, AASHTOStrings.DROPDOWN_SCR_0000001D),
                    new DisplayedKeyValuePair<int>(4, AASHTOStrings.DROPDOWN_DEI_00000002),
                };
            }


            /// <summary>
            /// Paired through Indexing 41 with the Composite property, in the same way
            /// LoadTypeItems is paired with LoadType.
            /// </summary>
            [ValuesList]
            [Indexing(41)]
            public static DisplayedKeyValuePair<int>[] CompositeItems()
            {
                // Only keys 0 and 1 are offered. Composite defaults to 0, so a new row selects the
                // first entry.
                return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AASHTOStrings.DROPDOWN_DEI_00000003),
                    new DisplayedKeyValuePair<int>(1, AASHTOStrings.DROPDOWN_DEI_00000004),
                };
            }


            /// <summary>
            /// Starts null, as the constructor never sets it. Shown in the widest data column (110)
            /// at Indexing 0.
            /// </summary>
            private string mDescription;
            [Indexing(0)]
            [Column("LABEL_SCR_00000002", typeof(AASHTOStrings), Width = 110)]
            public string Description
            {
                get { return mDescription; }
                set
                {
                    // The early return needs a non-null current value that is equal to the new one
                    // under string.Equals, which is ordinal and case-sensitive. While mDescription
                    // is null, every assignment goes through, including null. Setting null over
                    // text also goes through, because Equals(null) is false.
                    if (mDescription != null && mDescription.Equals(value)) return;
                    mDescription = value;
                }
            }


            /// <summary>
            /// The four alpha factors fill Indexing 1 to 4 under one heading, all starting at 0.
            /// They are plain doubles with no unit, unlike the load quantities that follow.
            /// </summary>
            private double mAlphaFactorTopPos;
            [Indexing(1)]
            [Column("LABEL_DEI_0000000A", typeof(AASHTOStrings), Width = 60)]
            public double AlphaFactorTopPos
            {
                get { return mAlphaFactorTopPos; }
                set
                {
                    // double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0. So
                    // assigning NaN over NaN, or -0.0 over 0.0, returns early and leaves the
                    // stored bits unchanged. The same holds for every double setter in this class.
                    if (mAlphaFactorTopPos.Equals(value)) return;
                    mAlphaFactorTopPos = value;
                }
            }


            private double mAlphaFactorBotPos;
            [Indexing(2)]
            [Column("LABEL_DEI_0000000B", typeof(AASHTOStrings), Width = 60)]
            public double AlphaFactorBotPos
            {
                get { return mAlphaFactorBotPos; }
                set
                {
                    if (mAlphaFactorBotPos.Equals(value)) return;
                    mAlphaFactorBotPos = value;
                }
            }


            private double mAlphaFactorTopNeg;
            [Indexing(3)]
            [Column("LABEL_DEI_0000000C", typeof(AASHTOStrings), Width = 60)]
            public double AlphaFactorTopNeg
            {
                get { return mAlphaFactorTopNeg; }
                set
                {
                    if (mAlphaFactorTopNeg.Equals(value)) return;
                    mAlphaFactorTopNeg = value;
                }
            }


            private double mAlphaFactorBotNeg;
            [Indexing(4)]
            [Column("LABEL_DEI_0000000D", typeof(AASHTOStrings), Width = 60)]
            public double AlphaFactorBotNeg
            {
                get { return mAlphaFactorBotNeg; }
                set
                {
                    if (mAlphaFactorBotNeg.Equals(value)) return;
                    mAlphaFactorBotNeg = value;
                }
            }


            /// <summary>
            /// Shear for the DC1 case, a force, so the grid shows and converts it in force units.
            /// The tag must stay the same as the data type used in the constructor.
            /// </summary>
            private Bentley.Structural.Units.Quantity mV2DC1;
            /// <summary>
            /// First of the DC1 columns (Indexing 5 to 8). Its QuantitySpecifications data type
            /// must match the Force used when the constructor creates mV2DC1.
            /// </summary>
            [Indexing(5)]
            [QuantitySpecifications(DataType.Force)]
            [Column("LABEL_DEI_0000000E", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity V2DC1
            {
                get { return mV2DC1; }
                set
                {
                    // Calls Equals on the stored field rather than on value, so it depends on the
                    // constructor having set mV2DC1 first. The same pattern is used by every
                    // quantity setter.
                    if (mV2DC1.Equals(value)) return;
                    mV2DC1 = value;
                }
            }


            /// <summary>
            /// Top M22 moment for DC1, a Moment both here and in the constructor. Like every setter
            /// here, it only skips a reassignment when the values are equal; nothing else happens
            /// on change.
            /// </summary>
            private Bentley.Structural.Units.Quantity mM22TopDC1;
            [Indexing(6)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_0000000F", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M22TopDC1
            {
                get { return mM22TopDC1; }
                set
                {
                    if (mM22TopDC1.Equals(value)) return;
                    mM22TopDC1 = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM22BottomDC1;
            [Indexing(7)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000010", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M22BottomDC1
            {
                get { return mM22BottomDC1; }
                set
                {
                    if (mM22BottomDC1.Equals(value)) return;
                    mM22BottomDC1 = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM33DC1;
            [Indexing(8)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000011", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M33DC1
            {
                get { return mM33DC1; }
                set
                {
                    if (mM33DC1.Equals(value)) return;
                    mM33DC1 = value;
                }
            }


            /// <summary>
            /// Begins the DC2 group at Indexing 9. Shear is tagged Force, to match the constructor.
            /// </summary>
            private Bentley.Structural.Units.Quantity mV2DC2;
            [Indexing(9)]
            [QuantitySpecifications(DataType.Force)]
            [Column("LABEL_DEI_00000012", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity V2DC2
            {
                get { return mV2DC2; }
                set
                {
                    if (mV2DC2.Equals(value)) return;
                    mV2DC2 = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM22TopDC2;
            [Indexing(10)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000013", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M22TopDC2
            {
                get { return mM22TopDC2; }
                set
                {
                    if (mM22TopDC2.Equals(value)) return;
                    mM22TopDC2 = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM22BottomDC2;
            [Indexing(11)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000014", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M22BottomDC2
            {
                get { return mM22BottomDC2; }
                set
                {
                    if (mM22BottomDC2.Equals(value)) return;
                    mM22BottomDC2 = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM33DC2;
            [Indexing(12)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000015", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M33DC2
            {
                get { return mM33DC2; }
                set
                {
                    if (mM33DC2.Equals(value)) return;
                    mM33DC2 = value;
                }
            }


            /// <summary>
            /// Begins the DW group at Indexing 13.
            /// </summary>
            private Bentley.Structural.Units.Quantity mV2DW;
            [Indexing(13)]
            [QuantitySpecifications(DataType.Force)]
            [Column("LABEL_DEI_00000016", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity V2DW
            {
                get { return mV2DW; }
                set
                {
                    if (mV2DW.Equals(value)) return;
                    mV2DW = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM22TopDW;
            [Indexing(14)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000017", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M22TopDW
            {
                get { return mM22TopDW; }
                set
                {
                    if (mM22TopDW.Equals(value)) return;
                    mM22TopDW = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM22BottomDW;
            [Indexing(15)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000018", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M22BottomDW
            {
                get { return mM22BottomDW; }
                set
                {
                    if (mM22BottomDW.Equals(value)) return;
                    mM22BottomDW = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM33DW;
            [Indexing(16)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000019", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M33DW
            {
                get { return mM33DW; }
                set
                {
                    if (mM33DW.Equals(value)) return;
                    mM33DW = value;
                }
            }


            /// <summary>
            /// Begins the FSW group at Indexing 17.
            /// </summary>
            private Bentley.Structural.Units.Quantity mV2FSW;
            [Indexing(17)]
            [QuantitySpecifications(DataType.Force)]
            [Column("LABEL_DEI_0000001A", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity V2FSW
            {
                get { return mV2FSW; }
                set
                {
                    if (mV2FSW.Equals(value)) return;
                    mV2FSW = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM22TopFSW;
            [Indexing(18)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_0000001B", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M22TopFSW
            {
                get { return mM22TopFSW; }
                set
                {
                    if (mM22TopFSW.Equals(value)) return;
                    mM22TopFSW = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM22BottomFSW;
            [Indexing(19)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_0000001C", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M22BottomFSW
            {
                get { return mM22BottomFSW; }
                set
                {
                    if (mM22BottomFSW.Equals(value)) return;
                    mM22BottomFSW = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM33FSW;
            [Indexing(20)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_0000001D", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M33FSW
            {
                get { return mM33FSW; }
                set
                {
                    if (mM33FSW.Equals(value)) return;
                    mM33FSW = value;
                }
            }


            /// <summary>
            /// Begins the positive live-load group at Indexing 21. This group has its own heading
            /// key, separate from the negative group.
            /// </summary>
            private Bentley.Structural.Units.Quantity mV2LLPositive;
            [Indexing(21)]
            [QuantitySpecifications(DataType.Force)]
            [Column("LABEL_DEI_0000001E", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity V2LLPositive
            {
                get { return mV2LLPositive; }
                set
                {
                    if (mV2LLPositive.Equals(value)) return;
                    mV2LLPositive = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM22TopLLPositive;
            [Indexing(22)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_0000001F", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M22TopLLPositive
            {
                get { return mM22TopLLPositive; }
                set
                {
                    if (mM22TopLLPositive.Equals(value)) return;
                    mM22TopLLPositive = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM22BottomLLPositive;
            [Indexing(23)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000020", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M22BottomLLPositive
            {
                get { return mM22BottomLLPositive; }
                set
                {
                    if (mM22BottomLLPositive.Equals(value)) return;
                    mM22BottomLLPositive = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM33LLPositive;
            [Indexing(24)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000021", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M33LLPositive
            {
                get { return mM33LLPositive; }
                set
                {
                    if (mM33LLPositive.Equals(value)) return;
                    mM33LLPositive = value;
                }
            }


            /// <summary>
            /// Begins the negative live-load group at Indexing 25, which runs to M33LLNegative at
            /// 28.
            /// </summary>
            private Bentley.Structural.Units.Quantity mV2LLNegative;
            [Indexing(25)]
            [QuantitySpecifications(DataType.Force)]
            [Column("LABEL_DEI_00000022", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity V2LLNegative
            {
                get { return mV2LLNegative; }
                set
                {
                    if (mV2LLNegative.Equals(value)) return;
                    mV2LLNegative = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM22TopLLNegative;
            [Indexing(26)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000023", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M22TopLLNegative
            {
                get { return mM22TopLLNegative; }
                set
                {
                    if (mM22TopLLNegative.Equals(value)) return;
                    mM22TopLLNegative = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM22BottomLLNegative;
            [Indexing(27)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000024", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M22BottomLLNegative
            {
                get { return mM22BottomLLNegative; }
                set
                {
                    if (mM22BottomLLNegative.Equals(value)) return;
                    mM22BottomLLNegative = value;
                }
            }


            private Bentley.Structural.Units.Quantity mM33LLNegative;
            [Indexing(28)]
            [QuantitySpecifications(DataType.Moment)]
            [Column("LABEL_DEI_00000025", typeof(AASHTOStrings), Width = 60)]
            public Bentley.Structural.Units.Quantity M33LLNegative
            {
                get { return mM33LLNegative; }
                set
                {
                    if (mM33LLNegative.Equals(value)) return;
                    mM33LLNegative = value;
                }
            }


            /// <summary>
            /// Sits alone at Indexing 29 under its own single-column heading, between the quantity
            /// groups and the min/max pairs. It starts at 0.
            /// </summary>
            private double mEta;
            [Indexing(29)]
            [Column("LABEL_SCR_000002B3", typeof(AASHTOStrings), Width = 60)]
            public double Eta
            {
                get { return mEta; }
                set
                {
                    if (mEta.Equals(value)) return;
                    mEta = value;
                }
            }


            /// <summary>
            /// DC1Min and DC1Max fill Indexing 30 and 31 under the same heading key as the DC1
            /// quantities. Both start at 0, and the setters do not check whether Min is at or below
            /// Max.
            /// </summary>
            private double mDC1Min;
            [Indexing(30)]
            [Column("LABEL_DEI_00000026", typeof(AASHTOStrings), Width = 60)]
            public double DC1Min
            {
                get { return mDC1Min; }
                set
                {
                    if (mDC1Min.Equals(value)) return;
                    mDC1Min = value;
                }
            }


            private double mDC1Max;
            [Indexing(31)]
            [Column("LABEL_DEI_00000027", typeof(AASHTOStrings), Width = 60)]
            public double DC1Max
            {
                get { return mDC1Max; }
                set
                {
                    if (mDC1Max.Equals(value)) return;
                    mDC1Max = value;
                }
            }


            /// <summary>
            /// The DC2 pair fills Indexing 32 and 33, sharing its heading key with the DC2 quantity
            /// group.
            /// </summary>
            private double mDC2Min;
            [Indexing(32)]
            [Column("LABEL_DEI_00000028", typeof(AASHTOStrings), Width = 60)]
            public double DC2Min
            {
                get { return mDC2Min; }
                set
                {
                    if (mDC2Min.Equals(value)) return;
                    mDC2Min = value;
                }
            }


            private double mDC2Max;
            [Indexing(33)]
            [Column("LABEL_DEI_00000029", typeof(AASHTOStrings), Width = 60)]
            public double DC2Max
            {
                get { return mDC2Max; }
                set
                {
                    if (mDC2Max.Equals(value)) return;
                    mDC2Max = value;
                }
            }


            /// <summary>
            /// The DW pair fills Indexing 34 and 35.
            /// </summary>
            private double mDWMin;
            [Indexing(34)]
            [Column("LABEL_DEI_0000002A", typeof(AASHTOStrings), Width = 60)]
            public double DWMin
            {
                get { return mDWMin; }
                set
                {
                    if (mDWMin.Equals(value)) return;
                    mDWMin = value;
                }
            }


            private double mDWMax;
            [Indexing(35)]
            [Column("LABEL_DEI_0000002B", typeof(AASHTOStrings), Width = 60)]
            public double DWMax
            {
                get { return mDWMax; }
                set
                {
                    if (mDWMax.Equals(value)) return;
                    mDWMax = value;
                }
            }


            /// <summary>
            /// The FSW pair fills Indexing 36 and 37.
            /// </summary>
            private double mFSWMin;
            [Indexing(36)]
            [Column("LABEL_DEI_0000002C", typeof(AASHTOStrings), Width = 60)]
            public double FSWMin
            {
                get { return mFSWMin; }
                set
                {
                    if (mFSWMin.Equals(value)) return;
                    mFSWMin = value;
                }
            }


            private double mFSWMax;
            [Indexing(37)]
            [Column("LABEL_DEI_0000002D", typeof(AASHTOStrings), Width = 60)]
            public double FSWMax
            {
                get { return mFSWMax; }
                set
                {
                    if (mFSWMax.Equals(value)) return;
                    mFSWMax = value;
                }
            }


            /// <summary>
            /// A single LL pair at Indexing 38 and 39 serves both the positive and negative
            /// live-load groups, and its heading key matches neither of theirs.
            /// </summary>
            private double mLLMin;
            [Indexing(38)]
            [Column("LABEL_DEI_0000002E", typeof(AASHTOStrings), Width = 60)]
            public double LLMin
            {
                get { return mLLMin; }
                set
                {
                    if (mLLMin.Equals(value)) return;
                    mLLMin = value;
                }
            }


            private double mLLMax;
            [Indexing(39)]
            [Column("LABEL_DEI_0000002F", typeof(AASHTOStrings), Width = 60)]
            public double LLMax
            {
                get { return mLLMax; }
                set
                {
                    if (mLLMax.Equals(value)) return;
                    mLLMax = value;
                }
            }


            /// <summary>
            /// Stores the chosen key from LoadTypeItems, with which it shares Indexing 40. The
            /// setter accepts any int, so a value outside 0, 2, 3 and 4 is kept as given.
            /// </summary>
            private int mLoadType;
            [Indexing(40)]
            [Column("LABEL_SCR_00000007", typeof(AASHTOStrings), Width = 100)]
            public int LoadType
            {
                get { return mLoadType; }
                set
                {
                    if (mLoadType.Equals(value)) return;
                    mLoadType = value;
                }
            }


            /// <summary>
            /// Stores the chosen key from CompositeItems at Indexing 41. Under heading 00000009 it
            /// is grouped with LoadType, and like LoadType it takes any int without a range check.
            /// </summary>
            private int mComposite;
            [Indexing(41)]
            [Column("LABEL_DEI_00000030", typeof(AASHTOStrings), Width = 110)]
            public int Composite
            {
                get { return mComposite; }
                set
                {
                    if (mComposite.Equals(value)) return;
                    mComposite = value;
                }
            }
        }
        #endregion //LoadsV2M3AxRecord_VM class
    }
}
