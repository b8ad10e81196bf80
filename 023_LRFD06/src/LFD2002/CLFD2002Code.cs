using System;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;
using SteelSectionsLibrary;

namespace LFD2002
{
	/// <summary>
	/// A factory for LFD2002 members. The references, result calculator and design code are built
	/// once in the constructor and then shared by every member this object creates.
	/// </summary>
	internal class CLFD2002Code : ILFD2002Code
	{
		private readonly CResultCalculator mResultCalculator;
		private readonly ILFD2002DesignCode mDesignCode;

		public CLFD2002Code()
		{
			// The references are built first, because both the calculator and the design code take
			// them as input.
			var ReferenceList = CreateReferences();
			mResultCalculator = new CResultCalculator(ReferenceList);
			mDesignCode = CreateDesignCode(ReferenceList);
		}

		/// <summary>
		/// Creates a new object of the type <see cref="ILRFDForceList"/>
		/// </summary>
		/// <returns>A <see cref="ILRFDForceList"/> implementation</returns>
		public ILRFDForceList CreateForces()
		{
			return new CLRFDForceList();
		}

		/// <summary>
		/// Creates a new object of the type <see cref="ILRFDMaterial"/>
		/// </summary>
		/// <returns>A <see cref="ILRFDMaterial"/> implementation</returns>
		public ILRFDMaterial CreateMaterial(string Name)
		{
			return new CLRFDMaterial(Name);
		}

		public ILRFDTubMaterial CreateTubMaterial(string Name)
		{
			return new CLRFDTubMaterial(Name);
		}

		/// <summary>
		/// Creates a new object of the type <see cref="ILFD2002MemberDesign"/>
		/// </summary>
		/// <param name="Section">The Steel Section</param>
		/// <param name="Material">The steel Material</param>
		/// <param name="Length">The member length</param>
		/// <returns>A <see cref="ILFD2002MemberDesign"/> implementation</returns>
		public ILFD2002MemberDesign CreateMember(ISection Section, ILRFDMaterial Material, double Length)
		{
			CLFD2002Member mbr = null;
			// Each supported shape maps to its own member type. Any other shape throws and names
			// the unsupported shape in the message.
			switch (Section.Shape)
			{
				case EShape.IWeldedWithCoverPlates:
					// The section is cast with "as", so a welded section that does not implement
					// the covers interface passes null to the member.
					mbr = new CLFD2002MemberIWeldedCovers(mDesignCode, Section as ISectionIWeldedWithCoverPlates, Material, Length);
					break;
				case EShape.AASHTOTub:
					if (!(Section is ISectionAASSHTOTub) || !(Material is ILRFDTubMaterial))
						mbr = null;
					// LFD 2002 has no tub member (its designer checks I-sectioned girders only), so a
					// tub is refused as any other shape.
					goto default;
				default:
					throw new Exception(string.Format("The section type {0} is not supported by this specific Design Code.", Section.Shape.ToString()));
			}
			ILFD2002MemberDesign memberDesign = new CLFD2002MemberDesign(mDesignCode, mResultCalculator, mbr);
			return memberDesign;
		}

		public ILFD2002DesignCode GetDesignCode()
		{
			return mDesignCode;
		}

		protected ILFD2002DesignCode CreateDesignCode(SteelDesignLibrary.References.IReferenceList ReferenceList)
		{
			return new CLFD2002DesignCode(ReferenceList);
		}

		protected CLFD2002References CreateReferences()
		{
			return new CLFD2002References();
		}
	}
}
