/*
 * Computes, for one force, the interaction ratio of axial force and bending when no hydrostatic
 * pressure value is set on the member. It holds no capacities of its own. Instead it reads the
 * tensile, compression and bending capacities held by the designers passed to its constructor, so
 * those must have run Design for the same force first. Design picks the compression or tension
 * formula by the sign of the axial force and wraps it in the result calculator. AssignResults then
 * stores the outcome, or null, at the force's index. Each formula records the code equation it
 * used in the shared reference list.
 */
using NORSOKSteelDesign;
using SteelDesignLibrary;
using SteelDesignLibrary.References;
using System;

namespace NORSOK_N_004
{
    /// <summary>
    /// A class designer that takes a set of forces for a specific code and calculates the results 
    /// regarding the combined axial and bending stresses. 
    /// These stresses are calculated without including the effect hydrostatic pressure.
    /// </summary>
    internal class CNORSOKCombinedWithoutHydrostaticDesigner : CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>
    {
        private readonly INORSOKForce mForce;
        private readonly CNORSOKAxialTensionDesigner mTensionDesigner;
        private readonly CNORSOKAxialCompressionDesigner mCompressionDesigner;
        private readonly CNORSOKBendingDesigner mBendingDesigner;
        private ICapacity mCombinedAxialBendingWOHydroCapacity;
        private CNORSOKReferences mReferences;
        private readonly IResultCalculator mResultCalculator;

        public CNORSOKCombinedWithoutHydrostaticDesigner(CNORSOKMember Member, INORSOKForce Force, IResultCalculator resultCalculator, 
            CNORSOKAxialTensionDesigner Tension, CNORSOKAxialCompressionDesigner compression, CNORSOKBendingDesigner Bending) : base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
            // The reference list is the code-wide one from NORSOKDesignCode, the same list the
            // member writes its equations to.
            mReferences = NORSOKDesignCode.CodeReferenceList;
            mTensionDesigner = Tension;
            mCompressionDesigner = compression;
            mBendingDesigner = Bending;
        }


        #region Calculations

        #region Without Hydro
        /// <summary>
        /// Tension interaction: the axial ratio raised to 1.75, plus the bending ratio. For
        /// example, an axial ratio of 0.5 gives 0.5^1.75 ≈ 0.297, so a bending ratio of 0.4 makes
        /// the result about 0.697.
        /// </summary>
        public double? CombinedTensionBendingWithoutHydro()
        {
            double _TensileCapacity = mTensionDesigner.TensileCapacity.Value;
            // BendingCapacity is assigned only in the bending designer's Design, so that designer
            // must run before this one.
            double _BendingCapacity = mBendingDesigner.BendingCapacity.Value;

            mReferences.AddReference(Reference.EQ_6_26, EPriority.Low);

            return Math.Pow(GetMember().GetAxialStrengthRatio(mForce.Ps, _TensileCapacity), 1.75) + GetMember().GetBendingStrenthRatio(mForce.Mr, mForce.Mt, _BendingCapacity);
        }

        /// <summary>
        /// Compression interaction: computes two candidate ratios and returns the larger. EQ_6_27
        /// is recorded when the first is larger, and EQ_6_28 otherwise, including on a tie.
        /// </summary>
        public double? CombinedCompressionBendingWithoutHydro()
        {
            double _CompressionCapacity = mCompressionDesigner.CompressionCapacity.Value;
            double _BendingCapacity = mBendingDesigner.BendingCapacity.Value;

            double CombinedCapacity = GetMember().GetCombinedCompressionBending1(mForce.Ps, _CompressionCapacity, mForce.Mr, mForce.Mt, _BendingCapacity);
            // Second candidate: the absolute axial force over NclRd, plus the same bending ratio.
            // Abs turns the negative compressive force into a positive ratio.
            double CombinedCapacity2 = System.Math.Abs(mForce.Ps)/ GetMember().NclRd() + GetMember().GetBendingStrenthRatio(mForce.Mr, mForce.Mt, _BendingCapacity);

            if (CombinedCapacity > CombinedCapacity2)
            {
                mReferences.AddReference(Reference.EQ_6_27, EPriority.Low);
            }
            else
            {
                mReferences.AddReference(Reference.EQ_6_28, EPriority.Low);
            }

            return Math.Max(CombinedCapacity, CombinedCapacity2); ;
        }

        public void CalculateCombinedAxialBendingWOHydro()
        {
            // When Hyd has a value, this check is skipped and its result is null.
            if (!GetMember().Hyd.HasValue)
            {
                // Negative Ps is treated as compression; zero or positive Ps uses the tension
                // formula. For example, Ps = -200 takes the compression branch and Ps = 0 takes
                // the tension branch.
                if (mForce.Ps < 0)
                {
                    mCombinedAxialBendingWOHydroCapacity = mResultCalculator.CalculateInteractionCapacity(CombinedCompressionBendingWithoutHydro, 1.0);
                }
                else
                {
                    mCombinedAxialBendingWOHydroCapacity = mResultCalculator.CalculateInteractionCapacity(CombinedTensionBendingWithoutHydro, 1.0);
                }
            }
            else
            {
                mCombinedAxialBendingWOHydroCapacity = null;
            }
        }
        #endregion
        #endregion
        #region Base Overrides
        public override void Design()
        {
            //Calculate only if the Hydrostatic Pressure Effect is not included, otherwise return null
            CalculateCombinedAxialBendingWOHydro();
        }
        #endregion

        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            Results.CombinedWOHydroCapacities.CombinedAxialAndBending[Index] = mCombinedAxialBendingWOHydroCapacity;
        }
    }
}
