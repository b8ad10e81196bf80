/*
 * Computes the axial tensile capacity of one member for one force. Design has the result
 * calculator evaluate the member's tensile strength against the force's PsTension. AssignResults
 * then stores that capacity in the shared results at the given force index. Design must run before
 * AssignResults, otherwise the stored capacity is null.
 */
using System;
using SteelDesignLibrary;
using NORSOKSteelDesign;

namespace NORSOK_N_004
{
	//Forward Interface Declaration - Do not delete these comments.
	//INTERFACE:INORSOKMemberDesignResults
	//INTERFACE:INORSOKForce

	class CNORSOKAxialTensionDesigner : CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>
	{
		private readonly INORSOKForce mForce;
		private ICapacity mTensileCapacity;
		private readonly IResultCalculator mResultCalculator;

		public CNORSOKAxialTensionDesigner(CNORSOKMember Member, INORSOKForce Force, IResultCalculator resultCalculator)
			: base(Member, Force)
		{
			mForce = Force;
			mResultCalculator = resultCalculator;
		}

		private double? GetAxialTensileCapacity()
		{
			// Returns the member's tensile strength unchanged; a null value goes straight to the
			// calculator.
			return GetMember().TensileStrength;
		}

		private void CalculateAxialTensileCapacities()
		{
			mTensileCapacity = mResultCalculator.CalculateCapacity(new DResultFunction(GetAxialTensileCapacity), mForce.PsTension);
		}

		public override void Design()
		{
			CalculateAxialTensileCapacities();
		}

		public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
		{
			//Capacities
			Results.TensileCapacities.AxialTensileCapacity[Index] = mTensileCapacity;
		}

		public ICapacity TensileCapacity
		{
			get { return mTensileCapacity; }
		}
	}
}
