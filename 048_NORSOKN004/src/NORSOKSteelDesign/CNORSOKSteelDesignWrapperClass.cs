/*
 * Drives one NORSOK N-004 pipe member design for COM clients through a fixed call sequence. The
 * constructor obtains the design code and uses it to create an empty force list and a material. It
 * also creates the output record, while the current force, section, member and results start null.
 * Clients call AddForceID before each force's values, and AssignSection before the section values
 * and CreateDesignMemder. CreateDesignMemder must come before the criteria setters and
 * DesignMemberWithForceList, and CreateNORSOKOutput comes last. Out of that order, a property
 * dereferences a field that is still null.
 */
using System;
using System.Runtime.InteropServices;
using SteelDesignLibrary;
using UnitConversions;
using SteelSectionsLibrary;
using NORSOK_N_004;
using MathExtensions;

namespace NORSOKSteelDesign
{
	//Forward Interface Declaration - Do not delete these comments.
	//INTERFACE:INORSOK_N_004Code
	//INTERFACE:INORSOKForceList
	//INTERFACE:INORSOKForce
	//INTERFACE:INORSOKMaterial
	//INTERFACE:ISectionCH
	//INTERFACE:INORSOKMemberDesign
	//INTERFACE:INORSOKMemberDesignResults
	//INTERFACE:INORSOKOutputResults

	[ProgId("Bentley.NORSOKSteelDesign.NORSOKSteelDesign.1")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("2BEA7670-58AF-4cb8-A417-545D08B2BCD4")]
	public class CNORSOKSteelDesignWrapperClass : INORSOKSteelDesignWrapperClass 
	{
		/// <summary>
		/// Creates the force list, material and member, so all three come from the same code
		/// object.
		/// </summary>
		private INORSOK_N_004Code mDesignCode;
		private INORSOKForceList mForces;
		/// <summary>
		/// The force most recently added by AddForceID; Ps through HydPress all read and write it.
		/// </summary>
		private INORSOKForce mForce;
		private INORSOKMaterial mMaterial;
		/// <summary>
		/// Null until AssignSection runs.
		/// </summary>
		private ISectionCH mPipeSection;
		/// <summary>
		/// Null until CreateDesignMemder runs; the criteria setters at the end write through it.
		/// </summary>
		private INORSOKMemberDesign mMember;
		/// <summary>
		/// Null until DesignMemberWithForceList runs.
		/// </summary>
		private INORSOKMemberDesignResults mResults;
		/// <summary>
		/// Created once and overwritten in place by each CreateNORSOKOutput call, so a client
		/// holding OutputResult sees the latest values.
		/// </summary>
		private INORSOKOutputResults mOutput;

		public CNORSOKSteelDesignWrapperClass()
		{
			mDesignCode = NORSOKSteelDesign.GetNORSOK_N_004Code();
			mForces = mDesignCode.CreateForces();
			mForce = null;
			mMaterial = mDesignCode.CreateMaterial("NORSOK_N_004_Material");
			mPipeSection = null;
			mMember = null;
			mResults = null;
			mOutput = new CNORSOKOutputResults();
		}

		public INORSOK_N_004Code DesignCode
		{
			get
			{
				return mDesignCode;
			}
		}

		public INORSOKForceList Forces
		{
			get
			{
				return mForces;
			}
		}

		public INORSOKForce Force
		{
			get
			{
				return mForce;
			}
		}

		/// <summary>
		/// Adds a force keyed by UID to the list and makes it current; later force-value sets go to
		/// this force until the next call.
		/// </summary>
		public void AddForceID(int UID)
		{
			mForce = mForces.Add(UID);
		}

		public double Ps
		{
			get
			{
				return mForce.Ps;
			}
			set
			{
				mForce.Ps = value;
			}
		}

		public double Mr
		{
			get
			{
				return mForce.Mr;
			}
			set
			{
				mForce.Mr = value;
			}
		}

		public double Mt
		{
			get
			{
				return mForce.Mt;
			}
			set
			{
				mForce.Mt = value;
			}
		}

		public double Vr
		{
			get
			{
				return mForce.Vr;
			}
			set
			{
				mForce.Vr = value;
			}
		}

		public double Vt
		{
			get
			{
				return mForce.Vt;
			}
			set
			{
				mForce.Vt = value;
			}
		}

		public double Ms
		{
			get
			{
				return mForce.Ms;
			}
			set
			{
				mForce.Ms = value;
			}
		}

		/// <summary>
		/// Maps the client's hydrostatic pressure onto the current force's Psd. The Psd property
		/// further down instead writes the member criteria.
		/// </summary>
		public double HydPress
		{
			get
			{
				return mForce.Psd;
			}
			set
			{
				mForce.Psd = value;
			}
		}

		/// <summary>
		/// Replaces the current section; a member built earlier was given the previous section
		/// reference, so call CreateDesignMemder again after changing it.
		/// </summary>
		public void AssignSection(string Name, double Dia, double Thickness)
		{
			mPipeSection = SteelSectionsLibrary.Sections.CreateCH(Name, Dia, Thickness);
		}

		/// <summary>
		/// Section values pass straight through to the current section, so a value set here
		/// replaces the one the section held.
		/// </summary>
		public double Area
		{
			get
			{
				return mPipeSection.Area;
			}
			set
			{
				mPipeSection.Area = value;
			}
		}

		public double IrrP
		{
			get
			{
				return mPipeSection.IrrP;
			}
			set
			{
				mPipeSection.IrrP = value;
			}
		}

		public double IttP
		{
			get
			{
				return mPipeSection.IttP;
			}
			set
			{
				mPipeSection.IttP = value;
			}
		}

		public double SrrPPos
		{
			get
			{
				return mPipeSection.SrrPPos;
			}
			set
			{
				mPipeSection.SrrPPos = value;
			}
		}

		public double SrrPNeg
		{
			get
			{
				return mPipeSection.SrrPNeg;
			}
			set
			{
				mPipeSection.SrrPNeg = value;
			}
		}

		public double ZrrP
		{
			get
			{
				return mPipeSection.ZrrP;
			}
			set
			{
				mPipeSection.ZrrP = value;
			}
		}
		
		public double SttPPos
		{
			get
			{
				return mPipeSection.SttPPos;
			}
			set
			{
				mPipeSection.SttPPos = value;
			}
		}

		public double SttPNeg
		{
			get
			{
				return mPipeSection.SttPNeg;
			}
			set
			{
				mPipeSection.SttPNeg = value;
			}
		}

		public double ZttP
		{
			get
			{
				return mPipeSection.ZttP;
			}
			set
			{
				mPipeSection.ZttP = value;
			}
		}
		
		/// <summary>
		/// Material values go to the material made in the constructor, so they work before any
		/// section or member exists.
		/// </summary>
		public double Fyld
		{
			get
			{
				return mMaterial.Fy;
			}
			set
			{
				mMaterial.Fy = value;
			}
		}

		public double Est
		{
			get
			{
				return mMaterial.E;
			}
			set
			{
				mMaterial.E = value;
			}
		}

		public double Gst
		{
			get
			{
				return mMaterial.G;
			}
			set
			{
				mMaterial.G = value;
			}
		}

		/// <summary>
		/// Builds the member from the current section, material and length; the section must be
		/// assigned first.
		/// </summary>
		public void CreateDesignMemder(double Length)
		{
			mMember = DesignCode.CreateMember(mPipeSection, mMaterial, Length);
		}

		/// <summary>
		/// Designs the member against every force in the list, not only the current one.
		/// </summary>
		public void DesignMemberWithForceList()
		{
			mResults = mMember.Design(mForces);
		}

		public INORSOKMemberDesignResults Results
		{
			get
			{
				return mResults;
			}
		}

		public INORSOKOutputResults OutputResult
		{
			get { return mOutput;}
		}

		/// <summary>
		/// Copies governing values from the results into the output record. The overall critical
		/// force key is used as the index for every capacity and intermediate lookup. Each
		/// individual check then reports its own governing key and ratio. Tension and both combined
		/// checks may have no critical entry, and then fall back to key -1, ratio 0 and an empty
		/// reference. Compression, bending, shear and shear-bending assume a critical entry exists.
		/// </summary>
		public void CreateNORSOKOutput()
		{
			mOutput.CriticalForceCount = mResults.Critical.CriticalForce;
			mOutput.CriticalRatio = mResults.Critical[mOutput.CriticalForceCount].Ratio;

			// References become a single comma-separated string.
			mOutput.CriticalReference = mResults.Critical[mOutput.CriticalForceCount].References.ToTextSeparatedByComma();
			mOutput.CriticalTensionCapacity = mResults.TensileCapacities.AxialTensileCapacity[mOutput.CriticalForceCount].Value;
			mOutput.CriticalCompressionCapacity = mResults.CompressionCapacities.AxialCompressionCapacity[mOutput.CriticalForceCount].Value;
			mOutput.CriticalBendingCapacity = mResults.BendingCapacities.BendingCapacity[mOutput.CriticalForceCount].Value;
			mOutput.CriticalShearCapacity = mResults.ShearCapacities.ShearCapacity[mOutput.CriticalForceCount].Value;

			mOutput.CriticalTorsionalShearCapacity = mResults.ShearCapacities.TorsionShearCapacity[mOutput.CriticalForceCount].Value;
			mOutput.CriticalHoopStress = mResults.HydrostaticCapacities.HydrostaticCapacity[mOutput.CriticalForceCount].Value;
			mOutput.Sigma_psd = mResults.HydrostaticIntermediateResults.Hydrostatic_HoopStress[mOutput.CriticalForceCount].Value;

			if (mResults.TensileCapacities.Critical != null)
			{
				mOutput.TensionLoadUID = mResults.TensileCapacities.Critical.CriticalForce;
				mOutput.TensionRatio = mResults.TensileCapacities.Critical[mOutput.TensionLoadUID].Ratio;
			}
			else
			{
				mOutput.TensionLoadUID = -1;
				mOutput.TensionRatio = 0;
			}

			mOutput.CompressionLoadUID = mResults.CompressionCapacities.Critical.CriticalForce;
			mOutput.CompressionRatio = mResults.CompressionCapacities.Critical[mOutput.CompressionLoadUID].Ratio;
			// Slenderness is read at the overall governing force, not at the compression check's
			// own key.
			mOutput.KL_RZ = mResults.CompressionIntermediateResults.Compression_Klr_z[mOutput.CriticalForceCount].Value;
			mOutput.KL_RY = mResults.CompressionIntermediateResults.Compression_Klr_y[mOutput.CriticalForceCount].Value;

			mOutput.BendingLoadUID = mResults.BendingCapacities.Critical.CriticalForce;
			mOutput.BendingRatio = mResults.BendingCapacities.Critical[mOutput.BendingLoadUID].Ratio;

			mOutput.ShearLoadUID = mResults.ShearCapacities.Critical.CriticalForce;
			mOutput.ShearRatio = mResults.ShearCapacities.Critical[mOutput.ShearLoadUID].Ratio;

			if (mResults.CombinedWOHydroCapacities.Critical != null)
			{
				mOutput.AxialBendLoadUID = mResults.CombinedWOHydroCapacities.Critical.CriticalForce;
				// Combined checks give their ratio through the entry's Value rather than Ratio.
				mOutput.AxialBendRatio = mResults.CombinedWOHydroCapacities.Critical[mOutput.AxialBendLoadUID].Value;
				mOutput.AxialBendReference = mResults.CombinedWOHydroCapacities.Critical[mOutput.AxialBendLoadUID].References.ToTextSeparatedByComma();
			}
			else
			{
				mOutput.AxialBendLoadUID = -1;
				mOutput.AxialBendRatio = 0;
				mOutput.AxialBendReference = string.Empty;
			}

			if (mResults.CombinedWHydroCapacities.Critical != null)
			{
				mOutput.AxialBendHydroLoadUID = mResults.CombinedWHydroCapacities.Critical.CriticalForce;
				mOutput.AxialBendHydroRatio = mResults.CombinedWHydroCapacities.Critical[mOutput.AxialBendHydroLoadUID].Value;
			}
			else
			{
				mOutput.AxialBendHydroLoadUID = -1;
				mOutput.AxialBendHydroRatio = 0;
			}

			mOutput.ShearBendingLoadUID = mResults.CombinedShearBendingCapacities.Critical.CriticalForce;
			mOutput.ShearBendingRatio = mResults.CombinedShearBendingCapacities.Critical[mOutput.ShearBendingLoadUID].Value;
			mOutput.Fy_By_Fcle = mResults.CompressionIntermediateResults.Fy_byFcle[mOutput.CriticalForceCount].Value;
		}

		/// <summary>
		/// Criteria setters are write-only and need CreateDesignMemder to have run, because they
		/// write through the member's Criteria.
		/// </summary>
		public double HYD
		{
			set
			{
				mMember.Criteria.Hyd = value;
			}
		}

		public double STIFF
		{
			set
			{
				mMember.Criteria.Lstiff = value;	
			}
		}

		/// <summary>
		/// Sets the member criteria PSD, not the current force's Psd, which HydPress sets.
		/// </summary>
		public double Psd
		{
			set
			{
				mMember.Criteria.PSD = value;	
			}
		}

		public double Cmy
		{
			set
			{
				mMember.Criteria.CMy = value;
			}
		}

		public double Cmz
		{
			set
			{
				mMember.Criteria.CMz = value;
			}
		}

		/// <summary>
		/// The client's z and y factors map to the criteria's Ker and Ket, in that order.
		/// </summary>
		public double Kez
		{
			set
			{
				mMember.Criteria.Ker = value;	
			}
		}

		public double Key
		{
			set
			{
				mMember.Criteria.Ket = value;	
			}
		}

		public double Mth
		{
			set
			{
				mMember.Criteria.Mth = value;	
			}
		}
	}

}
