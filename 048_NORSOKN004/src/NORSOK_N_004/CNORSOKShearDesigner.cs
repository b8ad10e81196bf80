/*
 * Computes a member's shear material factor, transverse shear capacity and torsional shear
 * capacity for one force. Design fills all three through the result calculator, and AssignResults
 * copies them to the given force index. ShearCapacity exposes the transverse result to the
 * combined shear–moment check, so this Design must run first for the same force.
 */
using System;
using SteelDesignLibrary;
using MathExtensions;

namespace NORSOK_N_004
{
    //N-004 Clause 5.6
    internal class CNORSOKShearDesigner : CDesigner<CNORSOKMember, NORSOKSteelDesign.INORSOKForce, INORSOKMemberDesignResults>
    {
        private readonly NORSOKSteelDesign.INORSOKForce mForce;

        private IIntermediateResult mGamma_M;

        /// <summary>
        /// These are null until Design runs; the transverse one is read through ShearCapacity by
        /// the combined shear–moment designer.
        /// </summary>
        private ICapacity mShearCapacity;
        private ICapacity mTorsionShearCapacity;

        private readonly IResultCalculator mResultCalculator;

        public CNORSOKShearDesigner(CNORSOKMember Member, NORSOKSteelDesign.INORSOKForce Force, IResultCalculator resultCalculator)
            : base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
        }

        private double? GetShearMaterialFactor()
        {
            return GetMember().GetShearMaterialFactor();
        }
        private double? GetShearCapacity()
        {
            return GetMember().GetShearCapacity();
        }
        private double? GetTorsionShearCapacity()
        {
            return GetMember().GetTorsionShearCapacity();
        }


        //5.6.1.1
        private void CalculateShearCapacity()
        {
            // The material factor is only recorded as an intermediate; the capacities come from
            // the member's own getters. For the transverse demand below, Vr = 3 and Vt = 4 give 5.
            mGamma_M = mResultCalculator.CalculateIntermediateResult(GetShearMaterialFactor);
            // The shear capacity is checked against the resultant of Vr and Vt,
            // so a single check covers both transverse directions.
            mShearCapacity = mResultCalculator.CalculateCapacity(GetShearCapacity, Math.Sqrt(mForce.Vr * mForce.Vr + mForce.Vt * mForce.Vt));
            // The torsion demand is the magnitude of Ms, so −12 is checked as 12.
            mTorsionShearCapacity = mResultCalculator.CalculateCapacity(GetTorsionShearCapacity, Math.Abs(mForce.Ms));
        }

        public override void Design()
        {
            CalculateShearCapacity();
        }

        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            // This writes only this force index's slots, and it writes nulls if Design was not
            // called first.
            Results.ShearIntermediateResults.Shear_Gamma_m[Index] = mGamma_M;
            Results.ShearCapacities.TorsionShearCapacity[Index] = mTorsionShearCapacity;
            Results.ShearCapacities.ShearCapacity[Index] = mShearCapacity;
        }

        //Design results for pass/fail testing
        public ICapacity ShearCapacity { get { return mShearCapacity; } }
       

    }
}
