using System;
using NORSOKSteelDesign;
using SteelDesignLibrary;
using SteelDesignLibrary.References;

namespace NORSOK_N_004
{
    /// <summary>
    /// A class designer that takes a set of forces for a specific code and calculates the results 
    /// regarding bending that must be checked - that the code says. so.
    /// </summary>
    internal class CNORSOKBendingDesigner : CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>
    {
        /// <summary>
        /// Computes the material factor, characteristic bending strength and bending capacity for
        /// one force.
        /// </summary>
        private readonly INORSOKForce mForce;
        private IIntermediateResult mGamma_M;
        private IIntermediateResult mFm;
        private ICapacity mBendingCapacity;
        private readonly IResultCalculator mResultCalculator;

        public CNORSOKBendingDesigner(CNORSOKMember Member, INORSOKForce Force, IResultCalculator resultCalculator) : base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
        }
        #region Calculations

        #region Bending
        //Material Factor
        private double? GetBendingMaterialFactor()
        {
            return GetMember().GetGamma_M(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
        }

        private double? GetCharacteristicBendingStrength()
        {
            return GetMember().Fm();
        }

        private double? GetBendingCapacity()
        {
            return GetMember().CalculateBendingCapacity(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
        }

        private void CalculateBendingCapacity()
        {
            // The factor and the strength are stored only to be reported; the capacity call
            // computes them again itself.
            mGamma_M = mResultCalculator.CalculateIntermediateResult(GetBendingMaterialFactor);
            mFm = mResultCalculator.CalculateIntermediateResult(GetCharacteristicBendingStrength);
            // The capacity is checked against the resultant of the moments about both axes.
            mBendingCapacity = mResultCalculator.CalculateCapacity(GetBendingCapacity, Math.Sqrt(mForce.Mr * mForce.Mr + mForce.Mt * mForce.Mt));
        }
        #endregion
        #endregion

        #region Base Overrides
        /// <summary>
        /// Runs even without bending, because the combined designers read BendingCapacity.
        /// </summary>
        public override void Design()
        {
            //always Calculate the capacity due to the fact that it is necessary for Combined Axial Bending Without Hydrostatic Pressure
            CalculateBendingCapacity();
        }
        #endregion

        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            Results.BendingIntermediateResults.Bending_Gamma_m[Index] = mGamma_M;
            Results.BendingIntermediateResults.CharacteristicBendingStrength[Index] = mFm;
            Results.BendingCapacities.BendingCapacity[Index] = mBendingCapacity;
        }

        /// <summary>
        /// Null until Design has run.
        /// </summary>
        public ICapacity BendingCapacity
        {
            get { return mBendingCapacity; }
        }
    }
}
