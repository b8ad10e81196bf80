/*
 * Works out flange and splice-plate quantities for a flange splice under negative flexure. It
 * finds the share of a flange force carried by the inner plates, the effective flange area on the
 * tension or compression side, and the factored top-flange stress. The two negative-flexure force
 * properties run CalculateDesignLoad(false) only when needed and cache its result per load ID, and
 * both use the one m_LastDesignID. TopFlangeBendingStressesNegFlexure recomputes the member's
 * composite section properties before each load stage, so the member object changes as it runs.
 * When ReferencesStorage is enabled, each step is also written to the report.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;
using SteelConnectionElements;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
	partial class FlangePlateDesign : SteelFrameConnectionElements.Design.IDesignReport
	{
		/// <summary>
		/// Any loc other than LeftBottomFlange takes the top-plate branch. The combined area of the
		/// two inner plates is compared with the outer plate. Within 10% the force is halved;
		/// beyond that it is scaled by an eccentricity ratio. Example: inner 2*4*0.5 = 4 and outer
		/// 10*0.5 = 5 give 100*|1-0.8| = 20%, so the ratio path is used.
		/// </summary>
		private double InnerPlateForce(int loc, double FlangeForce)
		{
			double AreaRight;
			double AreaLeft;
			double percentageDifference;
			double EccentricityLeft;
			double EccentricityRight;

			if (loc == (int) FlangeLocation.LeftBottomFlange)
			{
				AreaLeft = 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
				AreaRight = BottomOuterSplicePlateWidth * BottomOuterPlateThickness;

				// A zero outer area with a nonzero inner area makes this infinite and takes the
				// eccentricity path. If both areas are zero the result is NaN, the comparison is
				// false, and the force is halved.
				percentageDifference = 100 * Math.Abs(1 - AreaLeft / AreaRight);

				if (percentageDifference > 10)
				{
					// The thicker of the two beams' bottom flanges is used. Example with bt = 1,
					// outer 0.75 and inner 0.5: left = 0.5 + 0.375 = 0.875, right = 0.375 + 1 +
					// 0.25 = 1.625, so the inner plates get about 0.54 of FlangeForce.
					EccentricityLeft = 0.5 * Math.Max(this.LeftBeam.bt, this.RightBeam.bt) + 0.5 * this.BottomOuterPlateThickness;
					EccentricityRight = 0.5 * this.BottomOuterPlateThickness + Math.Max(this.LeftBeam.bt, this.RightBeam.bt) + 0.5 * this.BottomInnerPlateThickness;
					return (FlangeForce * (EccentricityLeft / EccentricityRight));
				}

				return FlangeForce / 2;
			}

			AreaLeft = 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
			AreaRight = TopOuterSplicePlateWidth * TopOuterPlateThickness;

			percentageDifference = 100 * Math.Abs(1 - AreaLeft / AreaRight);

			if (percentageDifference > 10)
			{
				// This mirrors the bottom case, using top flange thickness tf and the top plate
				// thicknesses.
				EccentricityLeft = 0.5 * Math.Max(this.LeftBeam.tf, this.RightBeam.tf) + 0.5 * TopOuterPlateThickness;
				EccentricityRight = 0.5 * TopOuterPlateThickness + Math.Max(this.LeftBeam.tf, this.RightBeam.tf) + 0.5 * TopInnerPlateThickness;
				return (FlangeForce * (EccentricityLeft / EccentricityRight));
			}

			return FlangeForce / 2;
		}

		/// <summary>
		/// Returns a flange area for the splice. A tension flange gets an effective net area, a
		/// compression flange gets the gross area. With ForServiceLoad the gross area of the side
		/// picked by ForLeft is returned; otherwise the smaller value of the two beams is used.
		/// ForLeft matters only when ForServiceLoad is true.
		/// </summary>
		private double AreaOfFlange(int loc, bool flangeInTension, bool ForServiceLoad = false, bool ForLeft = true)
		{
			double retValue = 0;
			if (flangeInTension)
			{
				if (loc == (int)FlangeLocation.LeftBottomFlange)
				{
					// The hole diameter from the left bottom flange plate is applied to both
					// beams. Rows times that diameter is taken off the flange width before
					// multiplying by thickness.
					double BoltHoleDiameter =
						GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);

					var NetAreaLeft = (LeftBeam.BfBot - this.BottomBolts.Rows * BoltHoleDiameter) * LeftBeam.bt;
					var NetAreaRight = (RightBeam.BfBot - this.BottomBolts.Rows * BoltHoleDiameter) * RightBeam.bt;
					var GrossAreaLeft = LeftBeam.BfBot * LeftBeam.bt;
					var GrossAreaRight = RightBeam.BfBot * RightBeam.bt;

					// The net area is raised by the fracture-to-yield strength ratio and capped at
					// the gross area. Example with a ratio of 1.095, width 12, 2 rows of 0.9375
					// holes and thickness 1: (12-1.875)*1 = 10.125, times 1.095 = 11.09, which is
					// below 12 and is kept.
					var LeftArea = Math.Min((this.m_designCode.Phiu * LeftBeam.fun) / (this.m_designCode.Phiy * LeftBeam.fyn) * NetAreaLeft,
						GrossAreaLeft); //Consider minimum of yielding and fracture.
					var RightArea = Math.Min((this.m_designCode.Phiu * RightBeam.fun) / (this.m_designCode.Phiy * RightBeam.fyn) * NetAreaRight,
						GrossAreaRight); ;

					// For service load the plain gross area is returned, and the net-area results
					// above are not used.
					if (ForServiceLoad)
					{
						if (ForLeft)
						{
							retValue = GrossAreaLeft;
						}
						else
						{
							retValue = GrossAreaRight;
						}
					}
					else
					{
						retValue = Math.Min(LeftArea, RightArea);
					}
				}
				else
				{
					// For the top flange the hole diameter comes from the left top flange plate
					// and TopBolts.Rows is used, with the same min-of-two-sides rule.
					double BoltHoleDiameter =
						GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
					var NetAreaLeft =
						(LeftBeam.BfTop - this.TopBolts.Rows * BoltHoleDiameter) * LeftBeam.tf; //Tension Force controls
					var NetAreaRight = (RightBeam.BfTop - this.TopBolts.Rows * BoltHoleDiameter) * RightBeam.tf;
					var GrossAreaLeft = LeftBeam.BfTop * LeftBeam.tf;
					var GrossAreaRight = RightBeam.BfTop * RightBeam.tf;
					var LeftArea = Math.Min((this.m_designCode.Phiu * LeftBeam.fun) / (this.m_designCode.Phiy * LeftBeam.fyn) * NetAreaLeft, GrossAreaLeft);
					var RightArea = Math.Min((this.m_designCode.Phiu * RightBeam.fun) / (this.m_designCode.Phiy * RightBeam.fyn) * NetAreaRight, GrossAreaRight);

					if (ForServiceLoad)
					{
						if (ForLeft)
						{
							retValue = GrossAreaLeft;
						}
						else
						{
							retValue = GrossAreaRight;
						}
					}
					else
					{
						retValue = Math.Min(LeftArea, RightArea);
					}
				}
			}
			else
			{
				// A compression flange uses gross areas only, so bolt holes and material strengths
				// play no part.
				if (loc == (int)FlangeLocation.LeftBottomFlange)
				{
					if (ForServiceLoad)
					{
						if (ForLeft)
						{
							retValue = LeftBeam.BfBot * LeftBeam.bt;
						}
						else
						{
							retValue = RightBeam.BfBot * RightBeam.bt;
						}
					}
					else
					{
						retValue = Math.Min(LeftBeam.BfBot * LeftBeam.bt, RightBeam.BfBot * RightBeam.bt);
					}
				}
				else
				{
					if (ForServiceLoad)
					{
						if (ForLeft)
						{
							retValue = LeftBeam.BfTop * LeftBeam.tf;
						}
						else
						{
							retValue = RightBeam.BfTop * RightBeam.tf;
						}
					}
					else
					{
						retValue = Math.Min(LeftBeam.BfTop * LeftBeam.tf, RightBeam.BfTop * RightBeam.tf);
					}
				}
			}
			return retValue;
		}

		/// <summary>
		/// The cache is rebuilt when it is empty or when the current load ID differs from the last
		/// one designed. The rebuilt value comes from a single CalculateDesignLoad(false) call.
		/// </summary>
		public DesignForces TopDesignForcesNegFlexure
		{
            get
            {
	            // Both getters share m_LastDesignID. Once one getter refreshes, the other sees a
	            // matching ID and recalculates only if its own cache is null, so both caches
	            // depend on that one call filling them.
	            if ((m_TopDesignForcesNegFlexure == null) || (m_loads.ID != m_LastDesignID) )
                {
	                this.CalculateDesignLoad(false);
	                if (ReferencesStorage.Enabled)
	                {
		                // The Contains check means each load ID is added once, however many times
		                // either getter runs.
		                if (!(LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID)))
		                {
			                LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
		                }
	                }

	                m_LastDesignID = m_loads.ID;
                }
                // This reads Value without a further check, so CalculateDesignLoad(false) must
                // have set the cache by this point.
                return m_TopDesignForcesNegFlexure.Value;
            }
            // The setter leaves m_LastDesignID unchanged, so a stored value is replaced on the
            // next get if the load ID has changed.
            set { m_TopDesignForcesNegFlexure = value; }
        }

		public DesignForces BottomDesignForcesNegFlexure
		{
			get
			{
				if ((m_BottomDesignForcesNegFlexure == null) || (m_loads.ID != m_LastDesignID))
				{
					this.CalculateDesignLoad(false);
					if (ReferencesStorage.Enabled)
					{
						if (!(LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID)))
						{
							LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
						}
					}
					m_LastDesignID = m_loads.ID;
                }
                return m_BottomDesignForcesNegFlexure.Value;
            }
            set {; m_BottomDesignForcesNegFlexure = value; }
        }
		
		/// <summary>
		/// Builds the factored top-flange stress as a sum of DC1, DC2, DW, FSW and negative live
		/// load stresses, each at flange mid-thickness. Each permanent term's factor depends on
		/// whether its sign matches the live-load stress. WhichSide only changes the report
		/// wording.
		/// </summary>
		private double TopFlangeBendingStressesNegFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
		{
			// Composite or not is decided for the negative live-load combination, and this choice
			// sets the flag passed to each section-property call below.
			bool isComposite = IsSectionCompositeInLLCombination(member, isPositive: false);

			if (ReferencesStorage.Enabled)
			{
				ReferencesStorage.AddEquation($"", "");
				ReferencesStorage.AddEquation($"{((WhichSide == SideOfBeam.LeftSide) ? "Left" : "Right")} beam section is {(isComposite ? "composite" : "non-composite")} under negative live load condition.","");
				ReferencesStorage.AddEquation($"Top flange stress under negative live load condition.\n", "");
			}

			//Step 1. Factor the stresses at top flange with 
			//(a) Dead load with 3n
			//(b) DW with 3n
			//(c) FWS with 3n
			//(d) LL with 1n
			if (ReferencesStorage.Enabled)
			{
				ReferencesStorage.AddEquation($"DC1 (Steel):", "");
			}
			// DC1 uses the steel-only modulus, read before any composite recalculation alters the
			// member.
			double BendingStress1 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessTop, flangeLoc);

			double BendingStress2;
			double BendingStress3;
			double BendingStress4;
			if (isComposite)
			{
				// Each stress must be read straight after its matching
				// CalculateCompositeSectionProperties call, since
				// CompositeSxxMidFlangeThicknessTop is overwritten by the next call. After the
				// method returns, the member holds the 1n properties.
				member.CalculateCompositeSectionProperties(3, false); //3n non-composite DL loads are considered.
				if (ReferencesStorage.Enabled)
				{
					ReferencesStorage.AddEquation($"DC2 (Comp. 3n):", "");
				}
				BendingStress2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
				if (ReferencesStorage.Enabled)
				{
					ReferencesStorage.AddEquation($"DW (Comp. 3n):", "");
				}
				BendingStress3 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
				if (ReferencesStorage.Enabled)
				{
					ReferencesStorage.AddEquation($"FWS (Comp. 3n):", "");
				}
				BendingStress4 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
			}
			else
			{
				// The non-composite path still recomputes with the flag set to true, and the
				// report labels this as steel plus rebar.
				member.CalculateCompositeSectionProperties(3, true);
				if (ReferencesStorage.Enabled)
				{
					ReferencesStorage.AddEquation($"DC2 (Steel+Rebar 3n):", "");
				}
				BendingStress2 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
				if (ReferencesStorage.Enabled)
				{
					ReferencesStorage.AddEquation($"DW (Steel+Rebar 3n):", "");
				}
				BendingStress3 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
				if (ReferencesStorage.Enabled)
				{
					ReferencesStorage.AddEquation($"FWS (Steel+Rebar 3n):","");
				}
				BendingStress4 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
			}

			double BendingStress5;
			if (isComposite)
			{
				// The live-load stress is computed with a multiplier of 1 rather than 3, and it is
				// the sign reference for every term below.
				member.CalculateCompositeSectionProperties(1, false); //1n's since negative live load.
				if (ReferencesStorage.Enabled)
				{
					ReferencesStorage.AddEquation($"LL Negative (Comp. n):", "");
				}
				BendingStress5 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
			}
			else
			{
				member.CalculateCompositeSectionProperties(1, true);
				if (ReferencesStorage.Enabled)
				{
					ReferencesStorage.AddEquation($"LL Negative (Steel+Rebar):","");
				}
				BendingStress5 = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessTop, flangeLoc);
			}

			var References = "";
			var ReferencesTemp = "";
			var DesignForce = 0.0;
			
			// A term gets Eta times the maximum factor only when its stress has the same sign as
			// the live-load stress. Example with Eta 1, live-load stress -10 and DC1 stress -5:
			// the product is 50 > 0, so with a factor of 1.25 the term adds -6.25.
			if (BendingStress5 * BendingStress1 > 0)
			{
				DesignForce = DesignForce + m_loads.Eta() * m_loads.MaxFactorDC1() * BendingStress1;
				if (ReferencesStorage.Enabled)
				{
					ReferencesTemp = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {Quantity.FromF_PER_L2(BendingStress1, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()}";
					References += ReferencesTemp;
				}

			}
			else
			{
				// An opposite sign, or a zero stress on either side, makes the product not
				// positive, so the minimum factor divided by Eta is used. If the live-load stress
				// is zero, every permanent term takes this branch.
				DesignForce = DesignForce + 1 / m_loads.Eta() * m_loads.MinFactorDC1() * BendingStress1;
				if (ReferencesStorage.Enabled)
				{
					ReferencesTemp = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {Quantity.FromF_PER_L2(BendingStress1, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()}";
					References += ReferencesTemp;
				}


			}

			if (BendingStress5 * BendingStress2 > 0)
			{
				DesignForce = DesignForce + m_loads.Eta() * m_loads.MaxFactorDC2() * BendingStress2;
				if (ReferencesStorage.Enabled)
				{
					ReferencesTemp = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {Quantity.FromF_PER_L2(BendingStress2, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()}";
					References += ReferencesTemp;
				}

			}
			else
			{
				DesignForce = DesignForce + 1 / m_loads.Eta() * m_loads.MinFactorDC2() * BendingStress2;
				if (ReferencesStorage.Enabled)
				{
					ReferencesTemp = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {Quantity.FromF_PER_L2(BendingStress2, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()}";
					References += ReferencesTemp;
				}


			}

			if (BendingStress5 * BendingStress3 > 0)
			{
				DesignForce = DesignForce + m_loads.Eta() * m_loads.MaxFactorDW() * BendingStress3;
				if (ReferencesStorage.Enabled)
				{
					ReferencesTemp = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {Quantity.FromF_PER_L2(BendingStress3, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()}";
					References += ReferencesTemp;
				}
			}
			else
			{
				DesignForce = DesignForce + 1 / m_loads.Eta() * m_loads.MinFactorDW() * BendingStress3;
				if (ReferencesStorage.Enabled)
				{
					ReferencesTemp = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {Quantity.FromF_PER_L2(BendingStress3, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()}";
					References += ReferencesTemp;
				}
			}

			if (BendingStress5 * BendingStress4 > 0)
			{
				DesignForce = DesignForce + m_loads.Eta() * m_loads.MaxFactorFSW() * BendingStress4;
				if (ReferencesStorage.Enabled)
				{
					ReferencesTemp = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorFSW().ToString("F2")} * {Quantity.FromF_PER_L2(BendingStress4, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()}";
					References += ReferencesTemp;
				}
			}
			else
			{
				DesignForce = DesignForce + 1 / m_loads.Eta() * m_loads.MinFactorFSW() * BendingStress4;
				if (ReferencesStorage.Enabled)
				{
					ReferencesTemp = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorFSW().ToString("F2")} * {Quantity.FromF_PER_L2(BendingStress4, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()}";
					References += ReferencesTemp;
				}
			}

			// Live load always uses the maximum LL factor times Eta, and no sign test is made.
			// This term sets the sign that the four permanent-load terms are compared against.
			DesignForce = DesignForce + m_loads.Eta() * m_loads.MaxFactorLL() * BendingStress5;
			if (ReferencesStorage.Enabled)
			{
				ReferencesTemp = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {Quantity.FromF_PER_L2(BendingStress5, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()}";
				References += ReferencesTemp;
			}

			// The report shows the factored sum next to the expression built up in References,
			// whose first term has no leading plus sign.
			if (ReferencesStorage.Enabled)
			{
				ReferencesStorage.AddEquation($"", "");
				ReferencesStorage.AddEquation($"{((WhichSide == SideOfBeam.LeftSide) ? "Left" : "Right")} Top flange factored bending stress under negative LL = {References} = ~*B~{Quantity.FromF_PER_L2(DesignForce, ForceUnit.Kip, LengthUnit.Inch).ToSmartString()}~*B~\n" ,"");
				ReferencesStorage.AddEquation($"", "");
			}
			// The value is returned as a stress, and the report logs it in kip per square inch.
			return DesignForce; //This is the total design force for top flange (considering bending) at connection.
		}
	}
}
