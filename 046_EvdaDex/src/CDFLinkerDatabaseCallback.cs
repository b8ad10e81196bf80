using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;

namespace EvdaDex
{
    public partial class CDFLinkerDatabaseCallback : IDatabaseCallback
    {
        private Dictionary<string, ILRFDMaterial> mMaterialList;
        private Dictionary<string, ILRFDMaterial> mConcreteMaterialList;
        private Dictionary<string, IISection> mSectionList;
        private Dictionary<string, IISection> mBuiltupISectionList;
        private Dictionary<string, IBolt> mBoltList;

        /// <summary>
        /// Keeps the caller's dictionary references, not copies, so entries added or removed later
        /// are seen by later lookups; any argument may be null.
        /// </summary>
        public CDFLinkerDatabaseCallback(
            Dictionary<string, ILRFDMaterial> _MaterialList, 
            Dictionary<string, ILRFDMaterial> _ConcreteMaterialList,
            Dictionary<string, IISection> _SectionList,
            Dictionary<string, IISection> _BuiltupISectionList,
            Dictionary<string, IBolt> _BoltList)
        {
            mMaterialList = _MaterialList;
            mConcreteMaterialList = _ConcreteMaterialList;
            mSectionList = _SectionList;
            mBuiltupISectionList = _BuiltupISectionList;
            mBoltList = _BoltList;
        }

        public void GetMaterialSteel(int ID, string Name, out double Fy, out double Fu, out double E, out double Ry, out double Rt, out double W)
        {
            // Ry, Rt and W are never assigned from the material and stay 0; Fy comes from the
            // material's Fyc.
            Fy = Fu = E = Ry = Rt = W = 0.0;
            if (mMaterialList==null)
            {
                return;
            }
            // An empty material dictionary, like a null one, leaves every output at 0.
            if (mMaterialList.Count>0)
            {
                if (mMaterialList.ContainsKey(Name))
                {
                    Fy = mMaterialList[Name].Fyc;
                    Fu = mMaterialList[Name].Fu;
                    E = mMaterialList[Name].E;
                }
            }
        }

        public void GetMaterialConcrete(int ID, string Name, out double Fc, out double E)
        {
            Fc = E = 0.0;
            if (mConcreteMaterialList == null)
            {
                return;
            }
            if (mConcreteMaterialList.Count > 0)
            {
                if (mConcreteMaterialList.ContainsKey(Name))
                {
                    // The concrete strength is read from FcSlab.
                    Fc = mConcreteMaterialList[Name].FcSlab;
                    E = mConcreteMaterialList[Name].E;
                }
            }
        }

        public void GetSectionProperties(int ID, string Name, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz)
        {
            Area = Ixx = Iyy = Sxx = Syy = Zxx = Zyy = Rz = 0.0;
            // Returns only when both dictionaries are null; with one of them null, the other is
            // still searched.
            if ((mSectionList == null) && (mBuiltupISectionList==null))
            {
                return;
            }
            if (((mSectionList != null) && (mSectionList.Count > 0))||((mBuiltupISectionList != null) && (mBuiltupISectionList.Count > 0)))
            {
                // When the same Name is in both dictionaries, the rolled-section entry wins and
                // the built-up one is never read.
                if (mSectionList != null && mSectionList.ContainsKey(Name))
                {
                    // Here D is the web depth alone, the clear height between flanges, unlike
                    // GetSectionI where D includes both flange thicknesses.
                    double D = mSectionList[Name].WebDepth;
                    double tw = mSectionList[Name].WebThickness;
                    double bft = mSectionList[Name].TopFlangeWidth;
                    double bfb = mSectionList[Name].BottomFlangeWidth;
                    double tft = mSectionList[Name].TopFlangeThickness;
                    double tfb = mSectionList[Name].BottomFlangeThickness;

                    // Sum of the three plate areas; e.g. flanges 10 by 1 and a 20 by 0.5 web give
                    // 10 + 10 + 10 = 30.
                    Area = (bft * tft) + (D * tw) + (bfb * tfb);

                    // Each flange adds its own bending term plus a parallel-axis term at distance
                    // (tf + D) / 2 from the web's mid-depth, which is taken as the neutral axis.
                    // In the same example each flange gives 0.833 + 10 × 10.5² = 1103.33, and the
                    // web gives 0.5 × 20³ / 12 = 333.33, so Ixx = 2540.
                    Ixx = bft * tft * tft * tft / 12;
                    Ixx += bft * tft * ((tft + D) / 2) * ((tft + D) / 2);
                    Ixx += tw * D * D * D / 12;
                    Ixx += bfb * tfb * tfb * tfb / 12 + bfb * tfb * ((tfb + D) / 2) * ((tfb + D) / 2);

                    // Every plate is measured about the common vertical centre line, so there are
                    // no offset terms: 10³ / 12 = 83.33 per flange plus 20 × 0.5³ / 12 = 0.208 for
                    // the web gives Iyy ≈ 166.875.
                    Iyy = tft * bft * bft * bft / 12;
                    Iyy += D * tw * tw * tw / 12;
                    Iyy += tfb * bfb * bfb * bfb / 12;

                    // Divides by half the overall depth, (1 + 20 + 1) / 2 = 11, giving Sxx ≈ 230.9
                    // in the example; Zxx, Zyy and Rz are left at 0. All-zero dimensions make
                    // these double divisions yield NaN rather than throw.
                    Sxx = Ixx / ((tft + D + tfb) / 2);
                    // Uses half the wider flange, so in the example 166.875 / 5 ≈ 33.4.
                    Syy = Iyy / (Math.Max(bft, bfb) / 2);
                }
                else if(mBuiltupISectionList != null && mBuiltupISectionList.ContainsKey(Name))
                {
                    // Built-up entries use exactly the same plate formulas as rolled ones.
                    double D = mBuiltupISectionList[Name].WebDepth;
                    double tw = mBuiltupISectionList[Name].WebThickness;
                    double bft = mBuiltupISectionList[Name].TopFlangeWidth;
                    double bfb = mBuiltupISectionList[Name].BottomFlangeWidth;
                    double tft = mBuiltupISectionList[Name].TopFlangeThickness;
                    double tfb = mBuiltupISectionList[Name].BottomFlangeThickness;

                    Area = (bft * tft) + (D * tw) + (bfb * tfb);

                    Ixx = bft * tft * tft * tft / 12;
                    Ixx += bft * tft * ((tft + D) / 2) * ((tft + D) / 2);
                    Ixx += tw * D * D * D / 12;
                    Ixx += bfb * tfb * tfb * tfb / 12 + bfb * tfb * ((tfb + D) / 2) * ((tfb + D) / 2);

                    Iyy = tft * bft * bft * bft / 12;
                    Iyy += D * tw * tw * tw / 12;
                    Iyy += tfb * bfb * bfb * bfb / 12;

                    Sxx = Ixx / ((tft + D + tfb) / 2);
                    Syy = Iyy / (Math.Max(bft, bfb) / 2);
                }
            }
        }

        public void GetSectionI(int ID, string Name, out double D, out double Tw, out double BfTop, out double TfTop, out double BfBot, out double TfBot, out double kTop, out double kBot, out double k1, out double T)
        {
            D = Tw = BfTop = TfTop = BfBot = TfBot = kTop = kBot = k1 = T = 0.0;
            // Returns only when neither dictionary has any entry; otherwise a null or empty one is
            // simply skipped by the null checks below.
            if ((mSectionList == null || mSectionList.Count <= 0) && (mBuiltupISectionList == null || mBuiltupISectionList.Count <= 0))
            {
                return;
            }
            if (mSectionList != null && mSectionList.ContainsKey(Name))
            {
                D = mSectionList[Name].TopFlangeThickness + mSectionList[Name].WebDepth + mSectionList[Name].BottomFlangeThickness;
                Tw = mSectionList[Name].WebThickness;
                BfBot = mSectionList[Name].BottomFlangeWidth;
                BfTop = mSectionList[Name].TopFlangeWidth;
                TfBot = mSectionList[Name].BottomFlangeThickness;
                TfTop = mSectionList[Name].TopFlangeThickness;
            }
            else if (mBuiltupISectionList != null && mBuiltupISectionList.ContainsKey(Name))
            {
                D = mBuiltupISectionList[Name].TopFlangeThickness + mBuiltupISectionList[Name].WebDepth + mBuiltupISectionList[Name].BottomFlangeThickness;
                Tw = mBuiltupISectionList[Name].WebThickness;
                BfBot = mBuiltupISectionList[Name].BottomFlangeWidth;
                BfTop = mBuiltupISectionList[Name].TopFlangeWidth;
                TfBot = mBuiltupISectionList[Name].BottomFlangeThickness;
                TfTop = mBuiltupISectionList[Name].TopFlangeThickness;
            }
        }

        /// <summary>
        /// When the bolt is not found, the non-numeric outputs keep the defaults set first: grade
        /// A325, threads not excluded, not slip-critical, slip class A, and every dimension 0.
        /// </summary>
        public void GetBolt(int ID, string Name, out BoltGrade Designation, out BoltThreads Threads, out bool SlipCritical, out BoltSlipClass SlipClass, out double Diameter, out double Area, out double MimumPretension, out double ThreadRunOut, out double PitchOfThread, out double ThreadsPerLong, out double UnthreadedShankDiameter, out double WidthAcrossFlats, out double WidthAcrossCorners, out double HeadHeight, out double RadiusUnderHead, out double WasherDiameter, out double WasherThickness, out double NutHeight)
        {
            Designation = BoltGrade.A325;
            Threads = BoltThreads.NotExcluded;
            SlipCritical = false;
            SlipClass = BoltSlipClass.ClassA;
            Diameter = Area = MimumPretension = ThreadRunOut = PitchOfThread = ThreadsPerLong = UnthreadedShankDiameter = WidthAcrossFlats = WidthAcrossCorners = HeadHeight = RadiusUnderHead = WasherDiameter = WasherThickness = NutHeight = 0.0;

            if (mBoltList == null)
            {
                return;
            }
            if (mBoltList.Count <= 0)
            {
                return;
            }
            // All eighteen outputs are copied from the one matching entry; nothing is derived.
            if (mBoltList.ContainsKey(Name))
            {
                Designation = mBoltList[Name].Designation;
                Threads = mBoltList[Name].Threads;
                SlipCritical = mBoltList[Name].SlipCritical;
                SlipClass = mBoltList[Name].SlipClass;
                Diameter = mBoltList[Name].Diameter;
                Area = mBoltList[Name].Area;
                MimumPretension = mBoltList[Name].MimumPretension;
                ThreadRunOut = mBoltList[Name].ThreadRunOut;
                PitchOfThread = mBoltList[Name].PitchOfThread;
                ThreadsPerLong = mBoltList[Name].ThreadsPerLong;
                UnthreadedShankDiameter = mBoltList[Name].UnthreadedShankDiameter;
                WidthAcrossFlats = mBoltList[Name].WidthAcrossFlats;
                WidthAcrossCorners = mBoltList[Name].WidthAcrossCorners;
                HeadHeight = mBoltList[Name].HeadHeight;
                RadiusUnderHead = mBoltList[Name].RadiusUnderHead;
                WasherDiameter = mBoltList[Name].WasherDiameter;
                WasherThickness = mBoltList[Name].WasherThickness;
                NutHeight = mBoltList[Name].NutHeight;
            }
        }
    

        /// <summary>
        /// The designer's catalog holds only I sections, steel and concrete, and bolts; the other
        /// shapes, welds and anchors it is asked for have no data, so every output is 0.
        /// </summary>
        public void GetSectionT(int ID, string Name, out double D, out double Tw, out double Bf, out double Tf, out double k, out double k1)
        {
            D = Tw = Bf = Tf = k = k1 = 0.0;
        }

        public void GetSectionHSSRect(int ID, string Name, out double a, out double b, out double t)
        {
            a = b = t = 0.0;
        }

        public void GetSectionHSSCirc(int ID, string Name, out double d, out double t)
        {
            d = t = 0.0;
        }

        public void GetSectionL(int ID, string Name, out double a, out double b, out double t, out double k)
        {
            a = b = t = k = 0.0;
        }

        public void GetSectionC(int ID, string Name, out double d, out double tw, out double bf, out double tf, out double k)
        {
            d = tw = bf = tf = k = 0.0;
        }

        public void GetWeld(int ID, string Name, out double Fexx)
        {
            Fexx = 0.0;
        }

        public void GetAnchor(int ID, string Name, out double Diameter, out double Area, out double EffectiveArea, out double SquareBearingArea, out double HexBearingArea, out double HeavySquareBearingArea, out double HeavyHexBearingArea)
        {
            Diameter = Area = EffectiveArea = SquareBearingArea = HexBearingArea = HeavySquareBearingArea = HeavyHexBearingArea = 0.0;
        }
    }
}
