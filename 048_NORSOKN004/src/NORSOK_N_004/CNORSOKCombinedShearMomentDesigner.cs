/*
 * Checks an HSS member for bending combined with shear, and for the reduced moment capacity when
 * torsion is present. Design evaluates one moment–shear interaction ratio through the shared
 * result calculator, and AssignResults stores it at the given force index. The ratio reads the
 * capacities already held by the bending and shear designers passed in. Those designers must
 * therefore have run Design for the same force first, or reading their capacity throws. Each
 * evaluation also appends the governing code equation to the shared reference list.
 */
using System;
using SteelDesignLibrary;

//N-004 sub clause 6.7.1

namespace NORSOK_N_004
{
    internal class CNORSOKCombinedShearMomentDesigner : CDesigner<CNORSOKMember, NORSOKSteelDesign.INORSOKForce, INORSOKMemberDesignResults>
    {
        private readonly NORSOKSteelDesign.INORSOKForce mForce;

        private readonly CNORSOKBendingDesigner mBendingDesigner;
        private readonly CNORSOKShearDesigner mShearDesigner;

        /// <summary>
        /// This is set only by CombinedBendingShear, so it stays null until Design has run.
        /// </summary>
        private ICapacity mBendingShearInteraction;

        private CNORSOKReferences mReferences;

        private readonly IResultCalculator mResultCalculator;

        public CNORSOKCombinedShearMomentDesigner(CNORSOKMember Member, NORSOKSteelDesign.INORSOKForce Force, IResultCalculator resultCalculator,
            CNORSOKBendingDesigner Bending, CNORSOKShearDesigner Shear)
            : base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
            mBendingDesigner = Bending;
            mShearDesigner = Shear;

            // This is the shared reference list; each evaluation below appends to it and nothing
            // here clears it.
            mReferences = NORSOKDesignCode.CodeReferenceList;
        }

        //6.7.1
        public double? fd()
        {
            return GetMember().GetFd(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
        }
        public double? Tou_tSd()
        {
            return GetMember().GetTou_tsd(mForce.Ms);
        }
        public double? fmRed()
        {
            return GetMember().GetFmRed(mForce.Ms, mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
        }
        public double? MRedRd()
        {
            return GetMember().MredRd(mForce.Ms, mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
        }

        //only applicable to HSS members, not W or box sections
        public double? MomentShearInteractionEqn()
        {
            // Zp starts as the plain bending capacity and is replaced by MRedRd when the torsion
            // Ms exceeds 0.001 in magnitude; MRedRd().Value throws if the member returns null.
            double Ms = mForce.Ms; double Zp = mBendingDesigner.BendingCapacity.Value;

            if (Math.Abs(Ms) > 0.001)
            {
                Zp = MRedRd().Value;
            }
            
            double Vr = mForce.Vr; double Vt = mForce.Vt; double Mr = mForce.Mr; double Mt = mForce.Mt;
            double VRd = mShearDesigner.ShearCapacity.Value;
            
            double NormalizedMr = 0;
            // When shear uses at least 40% of VRd, the moment is amplified by 1/sqrt(1.4 − ratio).
            // For example, Vr/VRd = 0.6, Mr = 100 and Zp = 200 give 100 / 0.894 / 200 ≈ 0.56
            // instead of 0.5. At a ratio of exactly 0.4 the factor is 1, so the two branches meet.
            if (Math.Abs(Vr) / VRd >= 0.4)
            {              
                NormalizedMr = Math.Abs(Mr) / Math.Sqrt(1.4 - Math.Abs(Vr) / VRd) / Zp;
            }
            else
            {
                NormalizedMr = Math.Abs(Mr) / Zp;
            }
            

            double NormalizedMt = 0;
            // The same rule is applied to the other axis, using Vt and Mt.
            if (Math.Abs(Vt) / VRd >= 0.4)
            {               
                NormalizedMt = Math.Abs(Mt) / Math.Sqrt(1.4 - Math.Abs(Vt) / VRd) / Zp;
            }
            else
            {
                NormalizedMt = Math.Abs(Mt) / Zp;
            }


            // With torsion present, equation 6.32 is recorded whatever the shear ratios are.
            // Otherwise the axis with the larger normalized moment decides: 6.31 when its own
            // shear ratio reached 0.4, and 6.32 below that.
            if (Math.Abs(Ms) > 0.001)
            {
                mReferences.AddReference(Reference.EQ_6_32, SteelDesignLibrary.References.EPriority.Medium);
            }
            else
            {
                if (NormalizedMr >= NormalizedMt)
                {
                    if (Math.Abs(Vr) / VRd >= 0.4)
                    {
                        mReferences.AddReference(Reference.EQ_6_31, SteelDesignLibrary.References.EPriority.Medium);
                    }
                    else
                    {
                        mReferences.AddReference(Reference.EQ_6_32, SteelDesignLibrary.References.EPriority.Medium);
                    }

                }
                else
                {
                    if (Math.Abs(Vt) / VRd >= 0.4)
                    {
                        mReferences.AddReference(Reference.EQ_6_31, SteelDesignLibrary.References.EPriority.Medium);
                    }
                    else
                    {
                        mReferences.AddReference(Reference.EQ_6_32, SteelDesignLibrary.References.EPriority.Medium);
                    }
                }
            }

            // The larger axis governs on its own; the two normalized moments are not summed.
            return Math.Max(NormalizedMr, NormalizedMt);

        }


        public void CombinedBendingShear()
        {
            // The equation is handed over as a delegate together with 1.0, and the capacity that
            // comes back is kept for AssignResults.
            mBendingShearInteraction = mResultCalculator.CalculateInteractionCapacity(MomentShearInteractionEqn, 1.0);
        }


        public override void Design()
        {
            CombinedBendingShear();
        }

        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {            
            // This writes only the slot for this force index, and it writes null if Design was not
            // called first.
            Results.CombinedShearBendingCapacities.CombinedBendingShear[Index] = mBendingShearInteraction;
        }
    }
}
