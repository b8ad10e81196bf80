/*
 * Computes hydrostatic pressure results for one force on one member. Design evaluates three values
 * in order: the material factor, the design hoop stress from the force's Psd, and the capacity
 * FhRd. The hoop stress Value is passed to the calculator as the demand for that capacity.
 * AssignResults copies all three into the shared results at the given force index, so it must
 * follow Design.
 */
using System;
using SteelDesignLibrary;
using NORSOKSteelDesign;

namespace NORSOK_N_004
{
	//Forward Interface Declaration - Do not delete these comments.
	//INTERFACE:INORSOKMemberDesignResults
	//INTERFACE:INORSOKForce

	class CNORSOKHydrostaticPressureDesigner : CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>
	{
		private readonly INORSOKForce mForce;
		private IIntermediateResult mGamma_M;
		private IIntermediateResult mDesignHoopStress;
		private ICapacity mHydrostaticStress;

		/// <summary>
		/// Reference list obtained from NORSOKDesignCode.CodeReferenceList; FhRd adds to it.
		/// </summary>
		private CNORSOKReferences mReferences;

		private readonly IResultCalculator mResultCalculator;

		public CNORSOKHydrostaticPressureDesigner(CNORSOKMember Member, INORSOKForce Force, IResultCalculator resultCalculator)
			: base(Member, Force)
		{
			mForce = Force;
			mResultCalculator = resultCalculator;
			mReferences = NORSOKDesignCode.CodeReferenceList;
		}

		private double? GetHydrostaticMaterialFactor()
		{
			// The material factor depends on axial force, both moments and the hydrostatic
			// pressure.
			return GetMember().GetHydrostaticMaterialFactor(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
		}

		private double? GetDesignHoopStress()
		{
			return GetMember().GetSigmapSd(mForce.Psd);
		}

		private double? FhRd()
		{
			// Records the EQ_6_15 reference with high priority on each evaluation, so repeated
			// designs add it again.
			mReferences.AddReference(Reference.EQ_6_15, SteelDesignLibrary.References.EPriority.High);
			return GetMember().GetFhRd(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
		}

		private void CalculateHydrostaticPressureStrength()
		{
			// The hoop stress must exist before the capacity line runs, because that line reads
			// its Value.
			mGamma_M = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetHydrostaticMaterialFactor));
			mDesignHoopStress = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetDesignHoopStress));
			mHydrostaticStress = mResultCalculator.CalculateCapacity(new DResultFunction(FhRd), mDesignHoopStress.Value);
		}

		public override void Design()
		{
			CalculateHydrostaticPressureStrength();
		}

		public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
		{
			//Intermediate Results
			Results.HydrostaticIntermediateResults.Hydrostatic_Gamma_m[Index] = mGamma_M;
			Results.HydrostaticIntermediateResults.Hydrostatic_HoopStress[Index] = mDesignHoopStress;

			//Capacities
			Results.HydrostaticCapacities.HydrostaticCapacity[Index] = mHydrostaticStress;
		}
    }
}
