/*
 * Declares the row types and small enums used by the web splice plate design reports. Each of the
 * three row structs that carries DataTableColumn attributes keeps one load case's values in
 * properties, and each attribute gives a column position, a header or header key, and a type
 * argument. Callers fill rows through the constructors or the setters. The structs compute
 * nothing, so every derived value, such as a stress range or a maximum, holds only what the caller
 * stored. These are value types, so a row read from a collection is a copy, and setting a property
 * on that copy leaves the stored row unchanged.
 */
using System;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Design;
using AASHTOConnectionDesign.LanguageStrings;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    /// <summary>
    /// Class for Web Plate Design.
    /// </summary>
    internal partial class WebPlateDesign : IDesignReport
    {
        /// <summary>
        /// Three plate positions. An unset field of this type reads as Outer, because the first
        /// member has the value 0.
        /// </summary>
        private enum PlateLocation
        {
            Outer,
            Flange,
            Inner
        }

        /// <summary>
        /// Two beam sides. An unset value reads as LeftSide, which is 0. The trailing comma after
        /// RightSide adds no member.
        /// </summary>
        private enum SideOfBeam
        {
            LeftSide,
            RightSide,
        }

        /// <summary>
        /// One fatigue row per load ID. Live-load bending and shear are split into positive (+LL)
        /// and negative (-LL) parts, and the row also holds the normal stresses from them and a
        /// normal stress range.
        /// </summary>
        private struct FatigueLoadDetails
        {
            /// <summary>
            /// The backing fields follow the same order as the column indices 0 to 14 on the
            /// properties below.
            /// </summary>
            private int mLoadID;
            private string mDescription;
            private bool mLeft;
            private bool mTop;
            private double mVertBendPos;
            private double mVertBendNeg;
            private double mNormalStressFromVertBendPos;
            private double mNormalStressFromVertBendNeg;
            private double mShearPos;
            private double mShearNeg;
            private double mAddlVertBendPos;
            private double mAddlVertBendNeg;
            private double mNormalStressFromAddlVertBendPos;
            private double mNormalStressFromAddlVertBendNeg;
            private double mNormalStressRange;

            /// <summary>
            /// The first attribute argument is the column position. In this struct the positions
            /// run 0 to 14 with no gaps or repeats, so a new column should take the next free
            /// index.
            /// </summary>
            [DataTableColumn(0, "Load ID", typeof(int))]
            public int LoadID
            {
                get { return mLoadID; }
                set { mLoadID = value; }
            }

            /// <summary>
            /// Unlike the other columns, this header is given as a string with AASHTOStrings as the
            /// type argument, not as a literal header paired with a value type.
            /// </summary>
            [DataTableColumn(1, "REPORT_SCR_00000323", typeof(AASHTOStrings))]
            public string Description
            {
                get { return mDescription; }
                set { mDescription = value; }
            }

            [DataTableColumn(2, "Left", typeof(bool))]
            public bool Left
            {
                get { return mLeft; }
                set { mLeft = value; }
            }

            /// <summary>
            /// The column labelled Location holds the Top flag, so the location is reported as a
            /// bool, not as a named position.
            /// </summary>
            [DataTableColumn(3, "Location", typeof(bool))]
            public bool Top
            {
                get { return mTop; }
                set { mTop = value; }
            }

            [DataTableColumn(4, "Vert. Bending, +LL", typeof(double))]
            public double VertBendPos
            {
                get { return mVertBendPos; }
                set { mVertBendPos = value; }
            }

            [DataTableColumn(5, "Vert. Bending, -LL", typeof(double))]
            public double VertBendNeg
            {
                get { return mVertBendNeg; }
                set { mVertBendNeg = value; }
            }

            [DataTableColumn(6, "Normal Stress From Vert. Bend. +LL", typeof(double))]
            public double NormalStressFromVertBendPos
            {
                get { return mNormalStressFromVertBendPos; }
                set { mNormalStressFromVertBendPos = value; }
            }

            [DataTableColumn(7, "Normal Stress From Vert. Bend. -LL", typeof(double))]
            public double NormalStressFromVertBendNeg
            {
                get { return mNormalStressFromVertBendNeg; }
                set { mNormalStressFromVertBendNeg = value; }
            }

            [DataTableColumn(8, "Shear, +LL", typeof(double))]
            public double ShearPos
            {
                get { return mShearPos; }
                set { mShearPos = value; }
            }

            [DataTableColumn(9, "Shear, -LL", typeof(double))]
            public double ShearNeg
            {
                get { return mShearNeg; }
                set { mShearNeg = value; }
            }

            [DataTableColumn(10, "Addl. Vert. Bending, +LL", typeof(double))]
            public double AddlVertBendPos
            {
                get { return mAddlVertBendPos; }
                set { mAddlVertBendPos = value; }
            }

            [DataTableColumn(11, "Addl. Vert. Bending, -LL", typeof(double))]
            public double AddlVertBendNeg
            {
                get { return mAddlVertBendNeg; }
                set { mAddlVertBendNeg = value; }
            }

            [DataTableColumn(12, "Normal Stress From Addl. Vert. Bending, +LL", typeof(double))]
            public double NormalStressFromAddlVertBendPos
            {
                get { return mNormalStressFromAddlVertBendPos; }
                set { mNormalStressFromAddlVertBendPos = value; }
            }

            [DataTableColumn(13, "Normal Stress From Addl. Vert. Bending, -LL", typeof(double))]
            public double NormalStressFromAddlVertBendNeg
            {
                get { return mNormalStressFromAddlVertBendNeg; }
                set { mNormalStressFromAddlVertBendNeg = value; }
            }

            /// <summary>
            /// Nothing here derives this value from the stress columns above. It holds whatever the
            /// caller passes.
            /// </summary>
            [DataTableColumn(14, "Normal Stress Range", typeof(double))]
            public double NormalStressRange
            {
                get { return mNormalStressRange; }
                set { mNormalStressRange = value; }
            }

            /// <summary>
            /// The parameters follow column order 0 to 14. Several parameter names match property
            /// names, so inside the body those names mean the parameters, which is why the
            /// assignments target the m-prefixed fields. Swapping two double arguments, such as
            /// ShearPos and ShearNeg, still compiles and puts the values in the wrong columns.
            /// </summary>
            public FatigueLoadDetails(int ID, string descr, bool Left, bool top, double VertBendPos, double VertBendNeg,
                                    double NormalStressFromVertBendPos, double NormalStressFromVertBendNeg, double ShearPos,
                                    double ShearNeg, double AddlVertBendPos, double AddlVertBendNeg, double NormalStressFromAddlVertBendPos,
                                    double NormalStressFromAddlVertBendNeg, double NormalStressRange)
            {
                // Every one of the fifteen fields is set from an argument. A new field should get
                // its own assignment here so that it does not stay at its default.
                mLoadID = ID;
                mDescription = descr;
                mLeft = Left;
                mTop = top;
                mVertBendPos = VertBendPos;
                mVertBendNeg = VertBendNeg;
                mNormalStressFromVertBendPos = NormalStressFromVertBendPos;
                mNormalStressFromVertBendNeg = NormalStressFromVertBendNeg;
                mShearPos = ShearPos;
                mShearNeg = ShearNeg;
                mAddlVertBendPos = AddlVertBendPos;
                mAddlVertBendNeg = AddlVertBendNeg;
                mNormalStressFromAddlVertBendPos = NormalStressFromAddlVertBendPos;
                mNormalStressFromAddlVertBendNeg = NormalStressFromAddlVertBendNeg;
                mNormalStressRange = NormalStressRange;
            }
        }

        private partial struct ServiceLoadDetailsLRFD8
        {
            /// <summary>
            /// These auto-properties carry the column positions 15 to 27, numbered consecutively,
            /// so any addition should keep the numbering unique.
            /// </summary>
            [DataTableColumn(15, "Positive Aw", typeof(double))]
            public double Aw_pos { get; set; }
            [DataTableColumn(16, "Negative Aw",    typeof(double))]
            public double Aw_neg { get; set; }
            [DataTableColumn(17, "Positive Mw",    typeof(double))]
            public double Mw_pos { get; set; }
            [DataTableColumn(18, "Negative Mw",    typeof(double))]
            public double Mw_neg { get; set; }
            [DataTableColumn(19, "Positive Hw",    typeof(double))]
            public double Hw_pos { get; set; }
            [DataTableColumn(20, "Negative Hw",    typeof(double))]
            public double Hw_neg { get; set; }
            /// <summary>
            /// Hw_max is stored as given. Nothing here takes the larger of Hw_pos and Hw_neg.
            /// </summary>
            [DataTableColumn(21, "Max Hw",    typeof(double))]
            public double Hw_max { get; set; }
            [DataTableColumn(22, "Positive Web Shear Force",    typeof(double))]
            public double VuPos { get; set; }
            [DataTableColumn(23, "Negative Web Shear Force",    typeof(double))]
            public double VuNeg { get; set; }
            /// <summary>
            /// Vu is likewise independent of VuPos and VuNeg. Keeping them consistent is up to
            /// whoever sets them.
            /// </summary>
            [DataTableColumn(24, "Web Shear Force",    typeof(double))]
            public double Vu { get; set; }
            [DataTableColumn(25, "Service II R", typeof(double))]
            public double R_SER_II { get; set; }
            /// <summary>
            /// The two bolt resistance totals sit next to R_SER_II in the same row, so one row
            /// shows both the Service II value and the resistances.
            /// </summary>
            [DataTableColumn(26, "Total RrBoltShearResistance", typeof(double))]
            public double TotalRr_BoltShearResistance { get; set; }
            [DataTableColumn(27, "Total Slip Bolt Resistance", typeof(double))]
            public double TotalRn_SlipResBolt { get; set; }
        }

        /// <summary>
        /// The strength-limit values here have no DataTableColumn attributes, unlike the report
        /// rows above. The struct is declared public, but its reach is still limited by the
        /// enclosing internal class.
        /// </summary>
        public struct StrengthDesignForcesLRFD8
        {
            public double R_STR_I { get; set; }
            public double Vr { get; set; }
        }

        /// <summary>
        /// Struct containing load combination data for design checks.
        /// </summary>
        private struct DesignLoadDetails
        {
            /// <summary>
            /// There are nineteen backing fields, in the same order as column positions 0 to 18.
            /// </summary>
            private int mLoadID;
            private string mDescription;
            private bool mPositive;
            private double mf_cf;
            private double mf_ocf;
            private double mf_ncf;
            private double mf_oncf;
            private bool mControllingFlangeSide;
            private bool mControllingFlange;
            private double mRh;
            private double mAlpha;
            private double mFcf;
            private double mRcf;
            private double mfncf;
            private double mMuw;
            private double mHuw;
            private double mVn;
            private double mVuw;
            private double mMuv;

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
            /// TypeOfFlexure is backed by mPositive, and the constructor fills it from the argument
            /// named positive.
            /// </summary>
            [DataTableColumn(2, "Type Of Flexure", typeof(bool))]
            public bool TypeOfFlexure
            {
                get { return mPositive; }
                set { mPositive = value; }
            }

            /// <summary>
            /// Columns 3 to 6 hold four flange stresses as doubles: controlling, opposite to
            /// controlling, non-controlling, and opposite to non-controlling.
            /// </summary>
            [DataTableColumn(3, "Flange Stress (Contr. Flange)", typeof(bool))]
            public double f_cf
            {
                get { return mf_cf; }
                set { mf_cf = value; }
            }

            [DataTableColumn(4, "Flange Stress (Opp. to Contr. Flange)", typeof(bool))]
            public double f_ocf
            {
                get { return mf_ocf; }
                set { mf_ocf = value; }
            }

            [DataTableColumn(5, "Flange Stress (Non-Contr. Flange)", typeof(bool))]
            public double f_ncf
            {
                get { return mf_ncf; }
                set { mf_ncf = value; }
            }

            [DataTableColumn(6, "Flange Stress (Opp. to Non-Contr. Flange)", typeof(bool))]
            public double f_oncf
            {
                get { return mf_oncf; }
                set { mf_oncf = value; }
            }

            /// <summary>
            /// This property and ControllingFlange are filled by the constructor arguments cfs and
            /// cf, in that order.
            /// </summary>
            [DataTableColumn(7, "Controlling Flange Side", typeof(bool))]
            public bool ControllingFlangeSide
            {
                get { return mControllingFlangeSide; }
                set { mControllingFlangeSide = value; }
            }

            [DataTableColumn(8, "Controlling Flange", typeof(bool))]
            public bool ControllingFlange
            {
                get { return mControllingFlange; }
                set { mControllingFlange = value; }
            }

            [DataTableColumn(9, "Rh", typeof(double))]
            public double Rh
            {
                get { return mRh; }
                set { mRh = value; }
            }

            [DataTableColumn(10, "Alpha", typeof(double))]
            public double Alpha
            {
                get { return mAlpha; }
                set { mAlpha = value; }
            }

            [DataTableColumn(11, "Fcf", typeof(double))]
            public double Fcf
            {
                get { return mFcf; }
                set { mFcf = value; }
            }

            [DataTableColumn(12, "Rcf", typeof(double))]
            public double Rcf
            {
                get { return mRcf; }
                set { mRcf = value; }
            }

            /// <summary>
            /// fncf is a separate value from f_ncf at column 5. The two names differ only by the
            /// underscore, so take care when assigning either one.
            /// </summary>
            [DataTableColumn(13, "fncf", typeof(double))]
            public double fncf
            {
                get { return mfncf; }
                set { mfncf = value; }
            }

            [DataTableColumn(14, "Muw", typeof(double))]
            public double Muw
            {
                get { return mMuw; }
                set { mMuw = value; }
            }

            [DataTableColumn(15, "Huw", typeof(double))]
            public double Huw
            {
                get { return mHuw; }
                set { mHuw = value; }
            }

            [DataTableColumn(16, "Vn", typeof(double))]
            public double Vn
            {
                get { return mVn; }
                set { mVn = value; }
            }

            [DataTableColumn(17, "Vuw", typeof(double))]
            public double Vuw
            {
                get { return mVuw; }
                set { mVuw = value; }
            }

            [DataTableColumn(18, "Muv", typeof(double))]
            public double Muv
            {
                get { return mMuv; }
                set { mMuv = value; }
            }

            /// <summary>
            /// The parameters follow column order 0 to 18. The adjacent bools cfs and cf, and the
            /// long run of doubles, can be swapped without a compile error, and the values then
            /// land in the wrong columns.
            /// </summary>
            public DesignLoadDetails(int ID,
                                     string descr,
                                     bool positive, 
                                     double f_cf,
                                     double f_ocf,
                                     double f_ncf,
                                     double f_oncf,
                                     bool cfs,
                                     bool cf,
                                     double Rh,
                                     double alpha,
                                     double Fcf,
                                     double Rcf,
                                     double fncf,
                                     double Muw,
                                     double Huw,
                                     double Vn,
                                     double Vuw,
                                     double Muv)

            {
                // All nineteen fields are assigned from arguments, so a row built this way leaves
                // no column at its default.
                mLoadID = ID;
                mDescription = descr;
                mPositive = positive;
                mf_cf = f_cf;
                mf_ocf = f_ocf;
                mf_ncf = f_ncf;
                mf_oncf = f_oncf;
                mControllingFlangeSide = cfs;
                mControllingFlange = cf;
                mRh = Rh;
                mAlpha = alpha;
                mFcf = Fcf;
                mRcf = Rcf;
                mfncf = fncf;
                mMuw = Muw;
                mHuw = Huw;
                mVn = Vn;
                mVuw = Vuw;
                mMuv = Muv;
            }
        }
    }
}
