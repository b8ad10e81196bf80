/*
 * Declares the row and value types that FlangePlateDesign fills during flange splice plate checks,
 * plus two force carriers and two small enums. The four private structs for strength, service,
 * design load and fatigue load each expose their values as properties tagged with DataTableColumn.
 * The first argument of that attribute sets the column position and the second the heading, so
 * each struct instance becomes one row of a report table. DesignForcesLRFD8 and DesignForces carry
 * forces between computations and have no column tags. All of these are value types, so a copy
 * read from a collection or returned from a method must be written back after its properties
 * change, or the change is lost.
 */
using System;
using ConnectionDesignFramework.Reports;
using AASHTOConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Design;
using SteelConnectionElements;


namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        #region Private Structures

        /// <summary>
        /// structure containing all required data for LRFD strength limit state detailing checks in master table. (AASHTO Ed. 8)
        /// </summary>
        private partial struct StrengthLoadDetailsLRFD8
        {
            /// <summary>
            /// Each column has its own backing field. The struct declares no constructor, so a new
            /// value starts with every double at 0 and mDescription null, and any column the caller
            /// never assigns appears as 0 in the row.
            /// </summary>
            private string mDescription;
            private double mDistAPos;
            private double mDistANeg;
            private double mAeTop;
            private double mAeBottom;
            private double mPfyTop;
            private double mPfyBottom;
            /// <summary>
            /// The combined yield resistance sits beside the top and bottom values, but nothing in
            /// this struct derives it from them. The caller must keep all three consistent.
            /// </summary>
            private double mPfy;
            private double mMu_pos;
            private double mMu_neg;
            private double mMf_pos;
            private double mMf_neg;
            private double mRn_BoltShearResistanceTop;
            private double mRn_BoltShearResistanceBottom;
            private double mRn_BoltShearResistance;
            /// <summary>
            /// The Rr fields are the factored counterparts of the Rn bolt shear resistances above,
            /// as their column headings show. Each of the six is assigned on its own, and no factor
            /// is applied inside the struct.
            /// </summary>
            private double mRr_BoltShearResistanceTop;
            private double mRr_BoltShearResistanceBottom;
            private double mRr_BoltShearResistance;
            private double mMw_pos;
            private double mMw_neg;
            private double mAw_pos;
            private double mAw_neg;
            private double mHw_pos;
            private double mHw_neg;
            /// <summary>
            /// mHw_max is stored as the caller sets it and is not computed here from mHw_pos and
            /// mHw_neg.
            /// </summary>
            private double mHw_max;
            private double mTInner;
            private double mTOuter;
            private double mTInnerTop;
            private double mTOuterTop;
            private double mTInnerBot;
            private double mTOuterBot;
            private double mFyfTop;
            private double mFyfBot;
            /// <summary>
            /// These two per-flange totals fill the last two columns of the strength table.
            /// </summary>
            private double mTotalRr_BoltShearResistanceTop;
            private double mTotalRr_BoltShearResistanceBottom;


            /// <summary>
            /// Numbering starts at 1 because the strength row has no Load ID column, unlike the
            /// other three row types. This column passes AASHTOStrings as the third argument in
            /// place of the value type, with an identifier-style heading. Every other column passes
            /// the property's own type and a plain heading.
            /// </summary>
            [DataTableColumn(1, "REPORT_SCR_00000323", typeof(AASHTOStrings))]
            public string Description
            {
                get { return mDescription; }
                set { mDescription = value; }
            }

            /// <summary>
            /// The column indices in this struct run from 1 to 35 with no gaps or repeats.
            /// Inserting a column partway means renumbering every column after it to keep that
            /// sequence.
            /// </summary>
            [DataTableColumn(2, "Positive A distance", typeof(double))]
            public double DistAPos
            {
                get { return mDistAPos; }
                set { mDistAPos = value; }
            }

            [DataTableColumn(3, "Negative A distance", typeof(double))]
            public double DistANeg
            {
                get { return mDistANeg; }
                set { mDistANeg = value; }
            }

            [DataTableColumn(4, "Top Effective Area", typeof(double))]
            public double AeTop
            {
                get { return mAeTop; }
                set { mAeTop = value; }
            }

            [DataTableColumn(5, "Bottom Effective Area", typeof(double))]
            public double AeBottom
            {
                get { return mAeBottom; }
                set { mAeBottom = value; }
            }

            [DataTableColumn(6, "Yield Flange Resistance Top", typeof(double))]
            public double PfyTop
            {
                get { return mPfyTop; }
                set { mPfyTop = value; }
            }

            [DataTableColumn(7, "Yield Flange Resistance Bottom", typeof(double))]
            public double PfyBottom
            {
                get { return mPfyBottom; }
                set { mPfyBottom = value; }
            }

            [DataTableColumn(8, "Yield Flange Resistance", typeof(double))]
            public double Pfy
            {
                get { return mPfy; }
                set { mPfy = value; }
            }

            /// <summary>
            /// The Mu pair (columns 9 and 10) and the Mf pair (columns 11 and 12) are placed next
            /// to each other, positive before negative. This lets each demand sit beside the
            /// matching capacity in the table.
            /// </summary>
            [DataTableColumn(9, "Positive Ultimate Moment", typeof(double))]
            public double Mu_pos
            {
                get { return mMu_pos; }
                set { mMu_pos = value; }
            }

            [DataTableColumn(10, "Negative Ultimate Moment", typeof(double))]
            public double Mu_neg
            {
                get { return mMu_neg; }
                set { mMu_neg = value; }
            }

            [DataTableColumn(11, "Positive Moment Capacity", typeof(double))]
            public double Mf_pos
            {
                get { return mMf_pos; }
                set { mMf_pos = value; }
            }

            [DataTableColumn(12, "Negative Moment Capacity", typeof(double))]
            public double Mf_neg
            {
                get { return mMf_neg; }
                set { mMf_neg = value; }
            }

            /// <summary>
            /// Columns 13 to 15 hold the nominal Rn values and columns 16 to 18 the factored Rr
            /// values, each as top, bottom and combined.
            /// </summary>
            [DataTableColumn(13, "Top Bolt Shear Resistance", typeof(double))]
            public double Rn_BoltShearResistanceTop
            {
                get { return mRn_BoltShearResistanceTop; }
                set { mRn_BoltShearResistanceTop = value; }
            }

            [DataTableColumn(14, "Bottom Bolt Shear Resistance", typeof(double))]
            public double Rn_BoltShearResistanceBottom
            {
                get { return mRn_BoltShearResistanceBottom; }
                set { mRn_BoltShearResistanceBottom = value; }
            }

            [DataTableColumn(15, "Bolt Shear Resistance", typeof(double))]
            public double Rn_BoltShearResistance
            {
                get { return mRn_BoltShearResistance; }
                set { mRn_BoltShearResistance = value; }
            }

            [DataTableColumn(16, "Top Factored Bolt Shear Resistance", typeof(double))]
            public double Rr_BoltShearResistanceTop
            {
                get { return mRr_BoltShearResistanceTop; }
                set { mRr_BoltShearResistanceTop = value; }
            }

            [DataTableColumn(17, "Bottom Factored Bolt Shear Resistance", typeof(double))]
            public double Rr_BoltShearResistanceBottom
            {
                get { return mRr_BoltShearResistanceBottom; }
                set { mRr_BoltShearResistanceBottom = value; }
            }

            [DataTableColumn(18, "Factored Bolt Shear Resistance", typeof(double))]
            public double Rr_BoltShearResistance
            {
                get { return mRr_BoltShearResistance; }
                set { mRr_BoltShearResistance = value; }
            }

            [DataTableColumn(19, "Positive Mw", typeof(double))]
            public double Mw_pos
            {
                get { return mMw_pos; }
                set { mMw_pos = value; }
            }

            [DataTableColumn(20, "Negative Mw", typeof(double))]
            public double Mw_neg
            {
                get { return mMw_neg; }
                set { mMw_neg = value; }
            }

            [DataTableColumn(21, "Positive Aw", typeof(double))]
            public double Aw_pos
            {
                get { return mAw_pos; }
                set { mAw_pos = value; }
            }

            [DataTableColumn(22, "Negative Aw", typeof(double))]
            public double Aw_neg
            {
                get { return mAw_neg; }
                set { mAw_neg = value; }
            }

            [DataTableColumn(23, "Positive Hw", typeof(double))]
            public double Hw_pos
            {
                get { return mHw_pos; }
                set { mHw_pos = value; }
            }

            [DataTableColumn(24, "Negative Hw", typeof(double))]
            public double Hw_neg
            {
                get { return mHw_neg; }
                set { mHw_neg = value; }
            }

            [DataTableColumn(25, "Maxim Hw", typeof(double))]
            public double Hw_max
            {
                get { return mHw_max; }
                set { mHw_max = value; }
            }

            /// <summary>
            /// TInner and TOuter are single values, and columns 28 to 31 repeat them per flange.
            /// Both sets are written independently, so the table can show a combined value that
            /// matches neither flange.
            /// </summary>
            [DataTableColumn(26, "T Inner", typeof(double))]
            public double TInner
            {
                get { return mTInner; }
                set { mTInner = value; }
            }
            [DataTableColumn(27, "T Outer", typeof(double))]
            public double TOuter
            {
                get { return mTOuter; }
                set { mTOuter = value; }
            }
            [DataTableColumn(28, "T Inner Top", typeof(double))]
            public double TInnerTop
            {
                get { return mTInnerTop; }
                set { mTInnerTop = value; }
            }
            [DataTableColumn(29, "T Outer Top", typeof(double))]
            public double TOuterTop
            {
                get { return mTOuterTop; }
                set { mTOuterTop = value; }
            }
            [DataTableColumn(30, "T Inner Bottom", typeof(double))]
            public double TInnerBot
            {
                get { return mTInnerBot; }
                set { mTInnerBot = value; }
            }
            [DataTableColumn(31, "T Outer Bottom", typeof(double))]
            public double TOuterBot
            {
                get { return mTOuterBot; }
                set { mTOuterBot = value; }
            }
            /// <summary>
            /// The same-named properties in ServiceLoadDetailsLRFD8 use the heading "Yield Strength
            /// ... Flange" instead, so the two tables label this quantity with different text.
            /// </summary>
            [DataTableColumn(32, "Fyf Top Flange", typeof(double))]
            public double FyfTop
            {
                get { return mFyfTop; }
                set { mFyfTop = value; }
            }
            [DataTableColumn(33, "Fyf Bottom Flange", typeof(double))]
            public double FyfBot
            {
                get { return mFyfBot; }
                set { mFyfBot = value; }
            }

            /// <summary>
            /// The headings use TOP and BOTTOM in capitals, matching the service table's total
            /// columns.
            /// </summary>
            [DataTableColumn(34, "Total RrBoltShearResistance TOP Flange", typeof(double))]
            public double TotalRr_BoltShearResistanceTop
            {
                get { return mTotalRr_BoltShearResistanceTop; }
                set { mTotalRr_BoltShearResistanceTop = value; }
            }

            [DataTableColumn(35, "Total RrBoltShearResistance BOTTOM Flange", typeof(double))]
            public double TotalRr_BoltShearResistanceBottom
            {
                get { return mTotalRr_BoltShearResistanceBottom; }
                set { mTotalRr_BoltShearResistanceBottom = value; }
            }

        }

        /// <summary>
        /// structure containing all required data for LRFD service limit state detailing checks in master table. (AASHTO Ed. 8)
        /// </summary>
        private struct ServiceLoadDetailsLRFD8
        {
            /// <summary>
            /// Uses auto-properties where the strength row uses explicit fields. Column 0 is Load
            /// ID, so shared quantities land at different indices: DistAPos is column 2 in the
            /// strength table but column 4 here. The indices run from 0 to 42 with no gaps.
            /// </summary>
            [DataTableColumn(0, "Load ID", typeof(int))]
            public int LoadID { get; set; }

            [DataTableColumn(1, "REPORT_SCR_00000323", typeof(AASHTOStrings))]
            public string Description { get; set; }

            /// <summary>
            /// Aw comes early here (columns 2 and 3), while the strength row places it at columns
            /// 21 and 22. Column order is set per struct, not shared.
            /// </summary>
            [DataTableColumn(2, "Positive Aw", typeof(double))]
            public double Aw_pos { get; set; }

            [DataTableColumn(3, "Negative Aw", typeof(double))]
            public double Aw_neg { get; set; }

            [DataTableColumn(4, "Positive A distance", typeof(double))]
            public double DistAPos { get; set; }

            [DataTableColumn(5, "Negative A distance", typeof(double))]
            public double DistANeg { get; set; }

            [DataTableColumn(6, "Top Effective Area", typeof(double))]
            public double AeTop { get; set; }

            [DataTableColumn(7, "Bottom Effective Area", typeof(double))]
            public double AeBottom { get; set; }

            /// <summary>
            /// A single Fyf appears only in the service row. It is kept in addition to the
            /// per-flange FyfTop and FyfBot at columns 37 and 38.
            /// </summary>
            [DataTableColumn(8, "Yield Strength", typeof(double))]
            public double Fyf { get; set; }

            [DataTableColumn(9, "Yield Flange Resistance Top", typeof(double))]
            public double PfyTop { get; set; }

            [DataTableColumn(10, "Yield Flange Resistance Bottom", typeof(double))]
            public double PfyBottom { get; set; }

            [DataTableColumn(11, "Yield Flange Resistance", typeof(double))]
            public double Pfy { get; set; }

            /// <summary>
            /// The slip resistance columns and the Pt pair that follows exist only in the service
            /// row and have no strength-table counterpart.
            /// </summary>
            [DataTableColumn(12, "Top Slip Bearing Resistance", typeof(double))]
            public double Rn_SlipResBoltTop { get; set; }

            [DataTableColumn(13, "Bottom Slip Bearing Resistance", typeof(double))]
            public double Rn_SlipResBoltBottom { get; set; }

            [DataTableColumn(14, "Pt TOP", typeof(double))]
            public double Pt_TOP { get; set; }

            [DataTableColumn(15, "Pt BOTTOM", typeof(double))]
            public double Pt_BOT { get; set; }

            [DataTableColumn(16, "Positive Ultimate Moment", typeof(double))]
            public double Mu_pos { get; set; }

            [DataTableColumn(17, "Negative Ultimate Moment", typeof(double))]
            public double Mu_neg { get; set; }

            [DataTableColumn(18, "Positive Moment Capacity", typeof(double))]
            public double Mf_pos { get; set; }

            [DataTableColumn(19, "Negative Moment Capacity", typeof(double))]
            public double Mf_neg { get; set; }

            /// <summary>
            /// The heading "TopBolt Shear Resistance" is written without the space used in the
            /// strength table's "Top Bolt Shear Resistance". Any lookup by heading text would treat
            /// the two as different columns.
            /// </summary>
            [DataTableColumn(20, "TopBolt Shear Resistance", typeof(double))]
            public double Rn_BoltShearResistanceTop { get; set; }

            [DataTableColumn(21, "Bottom Bolt Shear Resistance", typeof(double))]
            public double Rn_BoltShearResistanceBottom { get; set; }

            [DataTableColumn(22, "Bolt Shear Resistance", typeof(double))]
            public double Rn_BoltShearResistance { get; set; }

            [DataTableColumn(23, "Top Factored Bolt Shear Resistance", typeof(double))]
            public double Rr_BoltShearResistanceTop { get; set; }

            [DataTableColumn(24, "Bottom Factored Bolt Shear Resistance", typeof(double))]
            public double Rr_BoltShearResistanceBottom { get; set; }

            [DataTableColumn(25, "Factored Bolt Shear Resistance", typeof(double))]
            public double Rr_BoltShearResistance { get; set; }

            [DataTableColumn(26, "Positive Mw", typeof(double))]
            public double Mw_pos { get; set; }

            [DataTableColumn(27, "Negative Mw", typeof(double))]
            public double Mw_neg { get; set; }

            [DataTableColumn(28, "Positive Hw", typeof(double))]
            public double Hw_pos { get; set; }

            [DataTableColumn(29, "Negative Hw", typeof(double))]
            public double Hw_neg { get; set; }

            /// <summary>
            /// Like the strength row, Hw_max is assigned directly and not derived from Hw_pos and
            /// Hw_neg.
            /// </summary>
            [DataTableColumn(30, "Maxim Hw", typeof(double))]
            public double Hw_max { get; set; }

            [DataTableColumn(31, "T Inner", typeof(double))]
            public double TInner { get; set; }

            [DataTableColumn(32, "T Outer", typeof(double))]
            public double TOuter { get; set; }

            [DataTableColumn(33, "T Inner Top", typeof(double))]
            public double TInnerTop { get; set; }

            [DataTableColumn(34, "T Outer Top", typeof(double))]
            public double TOuterTop { get; set; }

            [DataTableColumn(35, "T Inner Bottom", typeof(double))]
            public double TInnerBot { get; set; }

            [DataTableColumn(36, "T Outer Bottom", typeof(double))]
            public double TOuterBot { get; set; }

            [DataTableColumn(37, "Yield Strength Top Flange", typeof(double))]
            public double FyfTop { get; set; }

            [DataTableColumn(38, "Yield Strength Bottom Flange", typeof(double))]
            public double FyfBot { get; set; }

            [DataTableColumn(39, "Total RrBoltShearResistance TOP Flange", typeof(double))]
            public double TotalRr_BoltShearResistanceTop { get; set; }

            [DataTableColumn(40, "Total RrBoltShearResistance BOTTOM Flange", typeof(double))]
            public double TotalRr_BoltShearResistanceBottom { get; set; }

            /// <summary>
            /// The two slip resistance totals are the final columns and are specific to the service
            /// check.
            /// </summary>
            [DataTableColumn(41, "Total Rn BoltSlipResistance TOP Flange", typeof(double))]
            public double TotalRn_BoltSlipResistanceTop { get; set; }

            [DataTableColumn(42, "Total Rn BoltSlipResistance BOTTOM Flange", typeof(double))]
            public double TotalRn_BoltSlipResistanceBottom { get; set; }

        }


        /// <summary>
        /// structure containing all required data for LRFD year 8 design load details checks in master table. (AASHTO Ed. 8)
        /// </summary>
        private struct DesignLoadDetails
        {
            /// <summary>
            /// mfcf and mFcf differ only in letter case and hold two separate values. mfcf backs
            /// FlangeStress (column 5) and mFcf backs Fcf (column 8). Swapping them compiles
            /// without error and only shows up as wrong report values.
            /// </summary>
            private int mLoadID;
            private string mDescription;
            /// <summary>
            /// mPositive receives the constructor's positive argument and is exposed under the
            /// property name TypeOfFlexure.
            /// </summary>
            private bool mPositive;
            private bool mLeft;
            private bool mTop;
            private double mfcf;
            private double mRh;
            private double mAlpha;
            private double mFcf;
            private double mEffectiveArea;
            private double mPcf;
            private int mControllingFlange;
            private double mMLAT;
            private double mPcfOuter;
            private double mPcfInner;
            private bool mIsSectionCompositeInLLCombination;

            #region Constructor

            /// <summary>
            /// Takes one argument per field, 16 in all, and assigns every field, as a struct
            /// constructor must. The assignment order differs from the parameter order, but each
            /// parameter maps to exactly one field. Creating the struct with new
            /// DesignLoadDetails() skips this constructor and leaves every number at 0, every flag
            /// false and Description null.
            /// </summary>
            public DesignLoadDetails(int ID, string descr,
                                        bool positive, bool left, bool top, double fcf, double Rh, double alpha, double Fcf,
                                        double Ae, double Pcf, int CF, double MLAT, double PcfOuter, double PcfInner, bool isSectionCompositeInLLCombination)
            {
                mLoadID = ID;
                mDescription = descr;
                mLeft = left;
                mTop = top;
                mfcf = fcf;
                mRh = Rh;
                mAlpha = alpha;
                mFcf = Fcf;
                mEffectiveArea = Ae;
                mPcf = Pcf;
                mPositive = positive;
                mControllingFlange = CF;
                mMLAT = MLAT;
                mPcfOuter = PcfOuter;
                mPcfInner = PcfInner;
                mIsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
            }

            #endregion

            [DataTableColumn(0, "Load ID", typeof(int))]
            public int LoadID
            {
                get { return mLoadID; }
                set { mLoadID = value; }
            }

            [DataTableColumn(1, "REPORT_SCR_00000323", typeof(AASHTOStrings))]
            public string Description
            {
                get { return mDescription; }
                set { mDescription = value; }
            }

            /// <summary>
            /// The heading reads "Type Of Flexure", but the column holds a bool. The report
            /// therefore shows true or false, true coming from the constructor's positive argument.
            /// </summary>
            [DataTableColumn(2, "Type Of Flexure", typeof(bool))]
            public bool TypeOfFlexure
            {
                get { return mPositive; }
                set { mPositive = value; }
            }

            [DataTableColumn(3, "Left", typeof(bool))]
            public bool Left
            {
                get { return mLeft; }
                set { mLeft = value; }
            }

            /// <summary>
            /// Flange location is a bool here as well, so the report shows true or false, taken
            /// from the constructor's top argument. FatigueLoadDetails uses the same heading and
            /// property name.
            /// </summary>
            [DataTableColumn(4, "Flange Location", typeof(bool))]
            public bool Top
            {
                get { return mTop; }
                set { mTop = value; }
            }

            /// <summary>
            /// Returns the lowercase mfcf, which comes from the constructor's fcf parameter. Do not
            /// confuse it with Fcf, column 8.
            /// </summary>
            [DataTableColumn(5, "Flange Stress", typeof(double))]
            public double FlangeStress
            {
                get { return mfcf; }
                set { mfcf = value; }
            }
            [DataTableColumn(6, "Rh", typeof(double))]
            public double Rh
            {
                get { return mRh; }
                set { mRh = value; }
            }
            [DataTableColumn(7, "Alpha", typeof(double))]
            public double Alpha
            {
                get { return mAlpha; }
                set { mAlpha = value; }
            }

            /// <summary>
            /// Returns mFcf, which comes from the constructor's Fcf parameter and is distinct from
            /// FlangeStress.
            /// </summary>
            [DataTableColumn(8, "Fcf", typeof(double))]
            public double Fcf
            {
                get { return mFcf; }
                set { mFcf = value; }
            }

            [DataTableColumn(9, "Effective Area", typeof(double))]
            public double EffectiveArea
            {
                get { return mEffectiveArea; }
                set { mEffectiveArea = value; }
            }

            [DataTableColumn(10, "Pcf", typeof(double))]
            public double Pcf
            {
                get { return mPcf; }
                set { mPcf = value; }
            }

            [DataTableColumn(11, "Controlling Flange", typeof(int))]
            public int ControllingFlange
            {
                get { return mControllingFlange; }
                set { mControllingFlange = value; }
            }

            [DataTableColumn(12, "M Lateral", typeof(double))]
            public double MLateral
            {
                get { return mMLAT; }
                set { mMLAT = value; }
            }

            /// <summary>
            /// PcfOuter and PcfInner are stored separately from Pcf (column 10). The struct neither
            /// sums nor checks them against it.
            /// </summary>
            [DataTableColumn(13, "Pcf Outer", typeof(double))]
            public double PcfOuter
            {
                get { return mPcfOuter; }
                set { mPcfOuter = value; }
            }

            [DataTableColumn(14, "Pcf Inner", typeof(double))]
            public double PcfInner
            {
                get { return mPcfInner; }
                set { mPcfInner = value; }
            }

            [DataTableColumn(15, "is Section Composite in LL Combination", typeof(bool))]
            public bool IsSectionCompositeInLLCombination
            {
                get { return mIsSectionCompositeInLLCombination; }
                set { mIsSectionCompositeInLLCombination = value; }
            }
        }
       
        /// <summary>
        /// structure containing all required data for LRFD year 8 fatigue load details checks in master table. (AASHTO Ed. 8)
        /// </summary>
        private struct FatigueLoadDetails
        {
            /// <summary>
            /// One fatigue row per load, holding the flange stresses and lateral moments for the
            /// positive and negative live load cases, plus the range values.
            /// </summary>
            private int mLoadID;
            private string mDescription;
            private bool mTop;
            private double mfcfPos;
            private double mfcfNeg;
            private double mDeltaPcf;
            private double mDeltaPcfOuter;
            private double mDeltaPcfInner;
            private double mMLATPos;
            private double mMLATNeg;
            /// <summary>
            /// mDeltaMLAT is stored as passed. The struct does not compute it from mMLATPos and
            /// mMLATNeg.
            /// </summary>
            private double mDeltaMLAT;

            #region Constructor

            /// <summary>
            /// The parameters list DeltaPcfOuter before DeltaPcfInner, while the columns show Inner
            /// (6) before Outer (7). Passing arguments positionally in column order would swap the
            /// two plate values without any error.
            /// </summary>
            public FatigueLoadDetails(int ID, string descr, bool top, double fcfPos, double fcfNeg, double DeltaPcf,
                                        double DeltaPcfOuter, double DeltaPcfInner, double MLATPos, double MLATNeg, double DeltaMLAT)
            {
                mLoadID = ID;
                mDescription = descr;
                mTop = top;
                mfcfPos = fcfPos;
                mfcfNeg = fcfNeg;
                mDeltaPcf = DeltaPcf;
                mDeltaPcfOuter = DeltaPcfOuter;
                mDeltaPcfInner = DeltaPcfInner;
                mMLATPos = MLATPos;
                mMLATNeg = MLATNeg;
                mDeltaMLAT = DeltaMLAT;
            }

            #endregion

            [DataTableColumn(0, "Load ID", typeof(int))]
            public int LoadID
            {
                get { return mLoadID; }
                set { mLoadID = value; }
            }

            [DataTableColumn(1, "REPORT_SCR_00000323", typeof(AASHTOStrings))]
            public string Description
            {
                get { return mDescription; }
                set { mDescription = value; }
            }

            [DataTableColumn(2, "Flange Location", typeof(bool))]
            public bool Top
            {
                get { return mTop; }
                set { mTop = value; }
            }

            /// <summary>
            /// The lowercase property names fcfPos and fcfNeg match their backing fields. The
            /// headings tag them with +LL and -LL.
            /// </summary>
            [DataTableColumn(3, "Flange Stress, +LL", typeof(double))]
            public double fcfPos
            {
                get { return mfcfPos; }
                set { mfcfPos = value; }
            }

            [DataTableColumn(4, "Flange Stress, -LL", typeof(double))]
            public double fcfNeg
            {
                get { return mfcfNeg; }
                set { mfcfNeg = value; }
            }

            [DataTableColumn(5, "DeltaPcf", typeof(double))]
            public double DeltaPcf
            {
                get { return mDeltaPcf; }
                set { mDeltaPcf = value; }
            }

            [DataTableColumn(6, "DeltaPcf, Inner", typeof(double))]
            public double DeltaPcfInner
            {
                get { return mDeltaPcfInner; }
                set { mDeltaPcfInner = value; }
            }

            [DataTableColumn(7, "DeltaPcf, Outer", typeof(double))]
            public double DeltaPcfOuter
            {
                get { return mDeltaPcfOuter; }
                set { mDeltaPcfOuter = value; }
            }

            [DataTableColumn(8, "M Lateral, +LL", typeof(double))]
            public double MLateralPos
            {
                get { return mMLATPos; }
                set { mMLATPos = value; }
            }

            [DataTableColumn(9, "M Lateral, -LL", typeof(double))]
            public double MLateralNeg
            {
                get { return mMLATNeg; }
                set { mMLATNeg = value; }
            }

            /// <summary>
            /// DeltaMLAT is the last fatigue column and reports whatever value the constructor
            /// received.
            /// </summary>
            [DataTableColumn(10, "Delta M Lateral", typeof(double))]
            public double DeltaMLAT
            {
                get { return mDeltaMLAT; }
                set { mDeltaMLAT = value; }
            }
        }

        #endregion
        /// <summary>
        /// A public struct with no DataTableColumn tags, so it is not a report row. It gathers
        /// per-flange design forces, and any property left unset reads as 0 or false.
        /// </summary>
        public struct DesignForcesLRFD8
        {
            public double Pfy { get; set; }
            public double PfyTop { get; set; }
            public double PfyBot { get; set; }
            public double HwMax { get; set; }
            public double TInnerTop { get; set; }
            public double TOuterTop { get; set; }
            public double TInnerBot { get; set; }
            public double TOuterBot { get; set; }


            /// <summary>
            /// One flag per flange, set independently, so the top and bottom flanges can differ.
            /// </summary>
            public bool DoubleShearPlanTop { get; set; }
            public bool DoubleShearPlanBot { get; set; }

        }

        /// <summary>
        /// Carries one total horizontal force, its outer and inner plate shares, a moment and the
        /// composite flag between calculations. Nothing keeps the total equal to the sum of the two
        /// plate shares.
        /// </summary>
        public struct DesignForces
        {
            private double m_HorizontalForce;
            private double m_HorizontalForceOuterPlate;
            private double m_HorizontalForceInnerPlate;
            private double m_Moment;
            private bool m_IsSectionCompositeInLLCombination;

            /// <summary>
            /// The argument order is total force, moment, outer plate force, inner plate force,
            /// then the composite flag. Moment comes second even though the properties list the
            /// plate forces first, so positional calls must follow this order.
            /// </summary>
            public DesignForces(double horizontalForce, double moment, double HorizontalForceOuterPlate, double HorizontalForceInnerPlate, bool isSectionCompositeInLLCombination, double _Pfy,double _HwMax)
            {
                m_HorizontalForce = horizontalForce;
                m_Moment = moment;
                m_HorizontalForceOuterPlate = HorizontalForceOuterPlate;
                m_HorizontalForceInnerPlate = HorizontalForceInnerPlate;
                m_IsSectionCompositeInLLCombination = isSectionCompositeInLLCombination;
            }

            /// <summary>
            /// Each setter replaces only its own field, so changing one plate force does not update
            /// the total.
            /// </summary>
            public double HorizontalForce
            {
                get { return m_HorizontalForce; }
                set { m_HorizontalForce = value; }
            }

            public double HorizontalForceOuterPlate
            {
                get { return m_HorizontalForceOuterPlate; }
                set { m_HorizontalForceOuterPlate = value; }
            }

            public double HorizontalForceInnerPlate
            {
                get { return m_HorizontalForceInnerPlate; }
                set { m_HorizontalForceInnerPlate = value; }
            }

            public double Moment
            {
                get { return m_Moment; }
                set { m_Moment = value; }
            }

            public bool IsSectionCompositeInLLCombination
            {
                get { return m_IsSectionCompositeInLLCombination; }
                set { m_IsSectionCompositeInLLCombination = value; }
            }
        }

        /// <summary>
        /// Enumeration 
        /// </summary>
        private enum PlateLocation
        {
            /// <summary>
            /// Outer is the first member, so it has the underlying value 0 and is the value of
            /// default(PlateLocation). Flange is 1 and Inner is 2.
            /// </summary>
            Outer,
            /// <summary>
            /// Flange
            /// </summary>
            Flange,
            /// <summary>
            /// Inner
            /// </summary>
            Inner,
        }

        
        /// <summary>
        /// LeftSide has the value 0, so an unset SideOfBeam field or default(SideOfBeam) means
        /// LeftSide.
        /// </summary>
        private enum SideOfBeam
        {
            /// <summary>
            /// LeftSide
            /// </summary>
            LeftSide,
            /// <summary>
            /// RightSide
            /// </summary>
            RightSide,
        }
    }
}
