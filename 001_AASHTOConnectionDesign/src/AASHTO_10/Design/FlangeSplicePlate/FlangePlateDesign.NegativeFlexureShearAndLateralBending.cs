/*
 * Computes three factored load effects for a flange splice under negative live-load flexure: the
 * bottom-flange bending stress, the vertical shear and the top-flange lateral moment. Each method
 * adds the dead-load parts DC1, DC2, DW and FSW one at a time. For each part it picks Eta times
 * the max factor or the min factor divided by Eta, depending on whether that part has the same
 * sign as the negative live-load effect, and then adds Eta times the max live-load factor times
 * the live-load effect. Loads and factors come from the shared m_loads object. The bending method
 * also asks m_designCode to turn moments into flange mid-thickness stresses, using section moduli
 * that it recomputes on the member first. When ReferencesStorage is enabled, each method also
 * builds a text formula of every term for the report, and the returned number is the same either
 * way.
 */
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        #region ShearConnections AASHTO Fatigue Tension Bolt Functions

        /// <summary>
        /// Returns the factored bottom-flange bending stress on one side of the splice. DC1 uses
        /// the steel-only modulus. DC2, DW and FSW use a modulus built with factor 3.0, and live
        /// load uses one built with factor 1.0. The composite check decides the second argument of
        /// each property call. flangeLoc goes into every stress conversion, while WhichSide only
        /// changes the report wording. The member's composite properties are recomputed twice here,
        /// so a later reader of them sees the state left by the 1.0 call.
        /// </summary>
        private double BottomFlangeBendingStressesNegFlexure(MemberDesignInfo member, FlangeLocation flangeLoc, SideOfBeam WhichSide)
        {
            //Initialize
            Bentley.Structural.Units.Quantity dispQuantity;
            // This flag picks both the property-call arguments and the report labels for each load
            // group, so the paired branches below must stay in step with it.
            bool bCompositeSection = IsSectionCompositeInLLCombination(member, false);
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format(""));
                // Report text only; nothing written here feeds the returned stress.
                ReferencesStorage.AddEquation(string.Format("{0} beam section is {1} under negative live load condition.", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", bCompositeSection ? "composite" : "non-composite"));
                ReferencesStorage.AddEquation(string.Format("Bottom flange stress under negative live load condition.\n"));
            }

            //Calculate Steel Section Properties
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(string.Format("DC1 (Steel):"));
            }

            // DC1 is read from the steel-only mid-thickness modulus on member, so it does not
            // depend on the composite property calls that follow.
            var DC1BottomFlangeSxx = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC1, member.SxxMidFlangeThicknessBottom, flangeLoc);

            //Calculate Composite Section Properties
            double CompDC2BottomFlangeSxx;
            double CompDWBottomFlangeSxx;
            double CompFSWBottomFlangeSxx;
            // Each branch sets up section properties first and only then reads
            // CompositeSxxMidFlangeThicknessBottom. As a result, all three dead-load stresses use
            // the properties from the 3.0 call. Moving a read above the call would pick up
            // whatever the member last held.
            if (bCompositeSection)
            {
                //Assume Long Term Composite for DC2, DW, and FSW
                member.CalculateCompositeSectionProperties(3.0, false);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DC2 (Comp. 3n):"));
                }

                CompDC2BottomFlangeSxx = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DW (Comp. 3n):"));
                }

                CompDWBottomFlangeSxx = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("FWS (Comp. 3n):"));
                }

                CompFSWBottomFlangeSxx = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

            }
            else
            {
                //Include Long Term Composite Rebar in Calculation but Exclude Short Term Composite Properties for DC2, DW, and FSW
                member.CalculateCompositeSectionProperties(3.0, true);

                // In this branch the property call above passed true with the same 3.0 factor. The
                // loads and the modulus property read match the composite branch; only the
                // properties computed behind that property and the labels differ.
                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DC2 (Steel+Rebar 3n):"));
                }

                CompDC2BottomFlangeSxx = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDC2, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("DW (Steel+Rebar 3n):"));
                }

                CompDWBottomFlangeSxx = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentDW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("FWS (Steel+Rebar 3n):"));
                }

                CompFSWBottomFlangeSxx = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentFSW, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc);

            }

            //Calculate Composite Live Load Short Term Section Properties
            double CompLLNeg;
            // The dead-load stresses were already stored in locals before this point. That
            // matters, because the 1.0 call below replaces the modulus they were computed from.
            if (bCompositeSection)
            {
                //include short term composite section' properties
                member.CalculateCompositeSectionProperties(1.0, false);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("LL Negative (Comp. n):"));
                }

                CompLLNeg = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc); //flange bottom stress
            }
            else
            {
                //include long term composite section' properties (including rebar) but exclude short term composite section properties
                member.CalculateCompositeSectionProperties(1.0, true);

                if (ReferencesStorage.Enabled)
                {
                    ReferencesStorage.AddEquation(string.Format("LL Negative (Steel+Rebar):"));
                }

                CompLLNeg = m_designCode.BendingStressAtFlangeMidThickness(m_loads.MomentLLNeg, member.CompositeSxxMidFlangeThicknessBottom, flangeLoc); //flange bottom stress
            }

            // strFactoredMlBottom collects the report formula term by term, and
            // strFactoredMlBottomCont holds one term at a time. Both stay empty when reporting is
            // off.
            string strFactoredMlBottom = "";
            string strFactoredMlBottomCont = "";
            double FactoredMlBottom = 0.0;

            // Each dead-load term compares its sign with the live-load stress. A product above
            // zero adds Eta times the max factor; otherwise the min factor divided by Eta is used.
            // Example with Eta 1.05, max 1.25, min 0.90 and CompLLNeg -10: DC1 at -5 gives
            // 1.05*1.25*-5 = -6.56, while DC1 at +5 gives 0.90/1.05*5 = 4.29. A zero product goes
            // to the min branch here, unlike the shear and lateral methods, which test for zero or
            // more.
            if (CompLLNeg * DC1BottomFlangeSxx > 0)
            {
                //Else Same Sign and larger factors
                FactoredMlBottom = FactoredMlBottom + m_loads.Eta() * m_loads.MaxFactorDC1() * DC1BottomFlangeSxx;
                if (ReferencesStorage.Enabled)
                {
                    // Converted only for display in kip per square inch; the stress has already
                    // entered the sum as a plain double.
                    dispQuantity = Quantity.FromF_PER_L2(DC1BottomFlangeSxx, ForceUnit.Kip, LengthUnit.Inch);
                    // This first term has no leading " + " while every later term does, so DC1
                    // must stay first for the formula text to read correctly.
                    strFactoredMlBottomCont = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredMlBottom = strFactoredMlBottom + strFactoredMlBottomCont;
                }
            }
            else
            {
                // The report writes the divisor as (1.0/Eta) so the printed formula matches this
                // product term for term.
                FactoredMlBottom = FactoredMlBottom + 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * DC1BottomFlangeSxx;
                if (ReferencesStorage.Enabled)
                {
                    dispQuantity = Quantity.FromF_PER_L2(DC1BottomFlangeSxx, ForceUnit.Kip, LengthUnit.Inch);
                    strFactoredMlBottomCont = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredMlBottom = strFactoredMlBottom + strFactoredMlBottomCont;
                }
            }

            // DC2 uses whichever modulus the branch above set up, and the same sign rule as DC1
            // applies.
            if (CompLLNeg * CompDC2BottomFlangeSxx > 0)
            {
                FactoredMlBottom = FactoredMlBottom + m_loads.Eta() * m_loads.MaxFactorDC2() * CompDC2BottomFlangeSxx; //include old stresses if composite
                if (ReferencesStorage.Enabled)
                {
                    dispQuantity = Quantity.FromF_PER_L2(CompDC2BottomFlangeSxx, ForceUnit.Kip, LengthUnit.Inch);
                    strFactoredMlBottomCont = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredMlBottom = strFactoredMlBottom + strFactoredMlBottomCont;
                }
            }
            else
            {
                FactoredMlBottom = FactoredMlBottom + 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * CompDC2BottomFlangeSxx;
                if (ReferencesStorage.Enabled)
                {
                    dispQuantity = Quantity.FromF_PER_L2(CompDC2BottomFlangeSxx, ForceUnit.Kip, LengthUnit.Inch);
                    strFactoredMlBottomCont = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredMlBottom = strFactoredMlBottom + strFactoredMlBottomCont;
                }
            }

            // The four dead-load sign tests are independent, so one total can mix max factors for
            // some components with min factors for others.
            if (CompLLNeg * CompDWBottomFlangeSxx > 0)
            {
                FactoredMlBottom = FactoredMlBottom + m_loads.Eta() * m_loads.MaxFactorDW() * CompDWBottomFlangeSxx; // include old stresses if composite
                if (ReferencesStorage.Enabled)
                {
                    dispQuantity = Quantity.FromF_PER_L2(CompDWBottomFlangeSxx, ForceUnit.Kip, LengthUnit.Inch);
                    strFactoredMlBottomCont = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredMlBottom = strFactoredMlBottom + strFactoredMlBottomCont;
                }
            }
            else
            {
                FactoredMlBottom = FactoredMlBottom + 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * CompDWBottomFlangeSxx;
                if (ReferencesStorage.Enabled)
                {
                    dispQuantity = Quantity.FromF_PER_L2(CompDWBottomFlangeSxx, ForceUnit.Kip, LengthUnit.Inch);
                    strFactoredMlBottomCont = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredMlBottom = strFactoredMlBottom + strFactoredMlBottomCont;
                }
            }

            // FSW closes the dead-load sum. After this block, FactoredMlBottom holds only the
            // factored dead-load stress, with each component added once.
            if (CompLLNeg * CompFSWBottomFlangeSxx > 0)
            {
                FactoredMlBottom = FactoredMlBottom + m_loads.Eta() * m_loads.MaxFactorFSW() * CompFSWBottomFlangeSxx; // include old stresses if composite
                if (ReferencesStorage.Enabled)
                {
                    dispQuantity = Quantity.FromF_PER_L2(CompFSWBottomFlangeSxx, ForceUnit.Kip, LengthUnit.Inch);
                    strFactoredMlBottomCont = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredMlBottom = strFactoredMlBottom + strFactoredMlBottomCont;
                }
            }
            else
            {
                FactoredMlBottom = FactoredMlBottom + 1.0 / m_loads.Eta() * m_loads.MinFactorFSW() * CompFSWBottomFlangeSxx;
                if (ReferencesStorage.Enabled)
                {
                    dispQuantity = Quantity.FromF_PER_L2(CompFSWBottomFlangeSxx, ForceUnit.Kip, LengthUnit.Inch);
                    strFactoredMlBottomCont = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredMlBottom = strFactoredMlBottom + strFactoredMlBottomCont;
                }
            }

            // The live load term always takes Eta times the max LL factor, with no sign test, as in
            // the shear and lateral methods.
            FactoredMlBottom = FactoredMlBottom + m_loads.Eta() * m_loads.MaxFactorLL() * CompLLNeg; //short term
            // Appending the live-load term last keeps the report text in the same order as the
            // sum.
            if (ReferencesStorage.Enabled)
            {
                dispQuantity = Quantity.FromF_PER_L2(CompLLNeg, ForceUnit.Kip, LengthUnit.Inch);
                strFactoredMlBottomCont = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), dispQuantity.ToSmartString());
                strFactoredMlBottom = strFactoredMlBottom + strFactoredMlBottomCont;
            }

            // The total is shown in the same kip per square inch unit as each term. The marker
            // string passed as {0} is placed on both sides of it, and the blank equations pad the
            // output with empty lines.
            if (ReferencesStorage.Enabled)
            {
                dispQuantity = Quantity.FromF_PER_L2(FactoredMlBottom, ForceUnit.Kip, LengthUnit.Inch);
                ReferencesStorage.AddEquation(string.Format(""));
                ReferencesStorage.AddEquation(string.Format("{1} Bottom flange factored bending stress under negative LL = {2} = {0}{3}{0}\n", "~*B~", WhichSide == SideOfBeam.LeftSide ? "Left" : "Right", strFactoredMlBottom, dispQuantity.ToSmartString()));
                ReferencesStorage.AddEquation(string.Format(""));
            }

            // The result is signed: no absolute value is taken, so the sign from the stress
            // conversions passes straight through.
            return FactoredMlBottom; //max ml at bottom flange
        }

        /// <summary>
        /// Returns the factored vertical shear for the negative live-load case. It uses the shear
        /// components stored in m_loads directly, with no section properties. Each dead-load shear
        /// is factored by the same sign rule as the bending method, compared against ShearLLNeg,
        /// and the live-load shear is added with Eta times the max factor. With reporting on, it
        /// appends one equation line holding the whole sum.
        /// </summary>
        private double FactoredShearNegFlexure()
        {
            string strFactoredShear = "";
            string strFactoredShearCont = "";
            // Here a zero product counts as same sign, so if ShearLLNeg is zero every dead-load
            // shear takes Eta times its max factor. Example with Eta 1.0, max 1.25, min 0.90 and
            // ShearLLNeg -20: ShearDC1 of -8 gives 1.25*-8 = -10, while ShearDC1 of +8 gives
            // 0.90*8 = 7.2.
            double FactoredShear = 0.0;

            //----------------------------
            //Vfactored
            //----------------------------
            if ((m_loads.ShearLLNeg * m_loads.ShearDC1) >= 0)
            {
                //Else Same Sign and larger factors
                FactoredShear = FactoredShear + m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.ShearDC1;
                if (ReferencesStorage.Enabled)
                {
                    // The display quantity is declared locally in each block. It only formats text
                    // as a force and never touches FactoredShear.
                    var dispQuantity = m_loads.ShearDC1.FromDataType(DataType.Force);
                    strFactoredShearCont = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredShear = strFactoredShear + strFactoredShearCont;
                }
            }
            else
            {
                FactoredShear = FactoredShear + 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.ShearDC1;
                if (ReferencesStorage.Enabled)
                {
                    var dispQuantity = m_loads.ShearDC1.FromDataType(DataType.Force);
                    strFactoredShearCont = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredShear = strFactoredShear + strFactoredShearCont;
                }
            }

            // DC2 is tested on its own against ShearLLNeg, just like DW and FSW below, so the
            // total can mix max and min factors.
            if ((m_loads.ShearLLNeg * m_loads.ShearDC2) >= 0)
            {
                //Else Same Sign and larger factors
                FactoredShear = FactoredShear + m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.ShearDC2;
                if (ReferencesStorage.Enabled)
                {
                    var dispQuantity = m_loads.ShearDC2.FromDataType(DataType.Force);
                    strFactoredShearCont = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredShear = strFactoredShear + strFactoredShearCont;
                }
            }
            else
            {
                FactoredShear = FactoredShear + 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * m_loads.ShearDC2;
                if (ReferencesStorage.Enabled)
                {
                    var dispQuantity = m_loads.ShearDC2.FromDataType(DataType.Force);
                    strFactoredShearCont = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredShear = strFactoredShear + strFactoredShearCont;
                }
            }

            if ((m_loads.ShearLLNeg * m_loads.ShearDW) >= 0)
            {
                //Else Same Sign and larger factors
                FactoredShear = FactoredShear + m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.ShearDW;
                if (ReferencesStorage.Enabled)
                {
                    var dispQuantity = m_loads.ShearDW.FromDataType(DataType.Force);
                    strFactoredShearCont = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredShear = strFactoredShear + strFactoredShearCont;
                }
            }
            else
            {
                FactoredShear = FactoredShear + 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * m_loads.ShearDW;
                if (ReferencesStorage.Enabled)
                {
                    var dispQuantity = m_loads.ShearDW.FromDataType(DataType.Force);
                    strFactoredShearCont = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredShear = strFactoredShear + strFactoredShearCont;
                }
            }

            if ((m_loads.ShearLLNeg * m_loads.ShearFSW) >= 0)
            {
                //Else Same Sign and larger factors
                FactoredShear = FactoredShear + m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.ShearFSW;
                if (ReferencesStorage.Enabled)
                {
                    var dispQuantity = m_loads.ShearFSW.FromDataType(DataType.Force);
                    strFactoredShearCont = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredShear = strFactoredShear + strFactoredShearCont;
                }
            }
            else
            {
                FactoredShear = FactoredShear + 1.0 / m_loads.Eta() * m_loads.MinFactorFSW() * m_loads.ShearFSW;
                if (ReferencesStorage.Enabled)
                {
                    var dispQuantity = m_loads.ShearFSW.FromDataType(DataType.Force);
                    strFactoredShearCont = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), dispQuantity.ToSmartString());
                    strFactoredShear = strFactoredShear + strFactoredShearCont;
                }
            }

            // Adding the live-load shear after all four dead-load terms keeps the report text in
            // the same order as the sum.
            FactoredShear = FactoredShear + m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.ShearLLNeg;
            if (ReferencesStorage.Enabled)
            {
                var dispQuantity = m_loads.ShearLLNeg.FromDataType(DataType.Force);
                strFactoredShearCont = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), dispQuantity.ToSmartString());
                strFactoredShear = strFactoredShear + strFactoredShearCont;
            }

            if (ReferencesStorage.Enabled)
            {
                var dispQuantity = FactoredShear.FromDataType(DataType.Force);
                // The whole formula and its total go out as a single equation line starting with a
                // newline. The marker string wraps the total in the same way as in the bending
                // report.
                ReferencesStorage.AddEquation(string.Format("\nFactored shear with negative LL = {1} = {0}{2}{0}\n", "~*B~", strFactoredShear, dispQuantity.ToSmartString()));
                ReferencesStorage.AddEquation(string.Format(""));
            }
            return FactoredShear;
        }

        //Lateral Bending Equations for Top of Negative Flange Bottom of Positive Flange in Flexure
        private double FactoredLateralBendingTopUnderNegFlexure(bool bComposite = false, bool LLOnly = false)
        {
            // Returns the factored top-flange lateral moment for negative live load. With LLOnly
            // true, all four dead-load terms are skipped. With bComposite true, the DC2, DW, FSW
            // and live-load moments are replaced by zero in both the sum and the report, but DC1
            // is not. When both flags are true the result is zero. The sign tests always use the
            // stored live-load moment, even when its own term is zeroed.
            var strFacLatTot1 = "";
            var strFacLatTot2 = "";
            // default(double) is 0.0, so this sum also starts from zero, like the other two
            // methods.
            var facLat1 = default(double);
            Bentley.Structural.Units.Quantity dispQuantity;

            // With LLOnly true this whole block is skipped, so neither the dead-load moments nor
            // their sign tests affect the result.
            if (LLOnly == false)
            {
                // Same sign rule as the shear method: a product of zero or more takes Eta times
                // the max factor. Example with Eta 1.0, max 1.25, min 0.90 and
                // LateralMomentTopLLNeg 4: DC1 of 3 gives 3.75, while DC1 of -3 gives 0.90*-3 =
                // -2.7.
                if ((m_loads.LateralMomentTopLLNeg * m_loads.LateralMomentTopDC1) >= 0)
                {
                    //Else Same Sign and larger factors
                    facLat1 = facLat1 + m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.LateralMomentTopDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        dispQuantity = m_loads.LateralMomentTopDC1.FromDataType(DataType.Moment);
                        strFacLatTot1 = string.Format("{0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC1().ToString("F2"), dispQuantity.ToSmartString());
                        strFacLatTot2 = strFacLatTot2 + strFacLatTot1;
                    }
                }
                else
                {
                    facLat1 = facLat1 + 1.0 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.LateralMomentTopDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        dispQuantity = m_loads.LateralMomentTopDC1.FromDataType(DataType.Moment);
                        strFacLatTot1 = string.Format("(1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC1().ToString("F2"), dispQuantity.ToSmartString());
                        strFacLatTot2 = strFacLatTot2 + strFacLatTot1;
                    }
                }

                // DC2 instant loading, no need to calculate stresses for comp section
                if ((m_loads.LateralMomentTopLLNeg * m_loads.LateralMomentTopDC2) >= 0)
                {
                    //Else Same Sign and larger factors
                    facLat1 = facLat1 + m_loads.Eta() * m_loads.MaxFactorDC2() * (bComposite ? 0.0 : m_loads.LateralMomentTopDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        // With bComposite true, the report shows a zero moment here. The factor
                        // printed beside it is still the one picked by the sign test on the actual
                        // DC2 moment.
                        dispQuantity = (bComposite ? 0.0 : m_loads.LateralMomentTopDC2).FromDataType(DataType.Moment);
                        strFacLatTot1 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDC2().ToString("F2"), dispQuantity.ToSmartString());
                        strFacLatTot2 = strFacLatTot2 + strFacLatTot1;
                    }
                }
                else
                {
                    facLat1 = facLat1 + 1.0 / m_loads.Eta() * m_loads.MinFactorDC2() * (bComposite ? 0.0 : m_loads.LateralMomentTopDC2);
                    if (ReferencesStorage.Enabled)
                    {
                        dispQuantity = (bComposite ? 0.0 : m_loads.LateralMomentTopDC2).FromDataType(DataType.Moment);
                        strFacLatTot1 = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDC2().ToString("F2"), dispQuantity.ToSmartString());
                        strFacLatTot2 = strFacLatTot2 + strFacLatTot1;
                    }
                }

                // DW, and FSW after it, follow the DC2 pattern: zeroed when bComposite is true,
                // otherwise factored by the sign rule.
                if ((m_loads.LateralMomentTopLLNeg * m_loads.LateralMomentTopDW) >= 0)
                {
                    //Else Same Sign and larger factors
                    facLat1 = facLat1 + m_loads.Eta() * m_loads.MaxFactorDW() * (bComposite ? 0.0 : m_loads.LateralMomentTopDW); //neglect for composited concrete deck, continue to use old' stress for noncomposite section
                    if (ReferencesStorage.Enabled)
                    {
                        dispQuantity = (bComposite ? 0.0 : m_loads.LateralMomentTopDW).FromDataType(DataType.Moment);
                        strFacLatTot1 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorDW().ToString("F2"), dispQuantity.ToSmartString());
                        strFacLatTot2 = strFacLatTot2 + strFacLatTot1;
                    }
                }
                else
                {
                    facLat1 = facLat1 + 1.0 / m_loads.Eta() * m_loads.MinFactorDW() * (bComposite ? 0.0 : m_loads.LateralMomentTopDW); //neglect for composited concrete deck, continue to use old' stress for noncomposite section
                    if (ReferencesStorage.Enabled)
                    {
                        dispQuantity = (bComposite ? 0.0 : m_loads.LateralMomentTopDW).FromDataType(DataType.Moment);
                        strFacLatTot1 = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorDW().ToString("F2"), dispQuantity.ToSmartString());
                        strFacLatTot2 = strFacLatTot2 + strFacLatTot1;
                    }
                }

                if ((m_loads.LateralMomentTopLLNeg * m_loads.LateralMomentTopFSW) >= 0)
                {
                    //Else Same Sign and larger factors
                    facLat1 = facLat1 + m_loads.Eta() * m_loads.MaxFactorFSW() * (bComposite ? 0.0 : m_loads.LateralMomentTopFSW); //neglect for composited concrete deck, continue to use old' stress for noncomposite section
                    if (ReferencesStorage.Enabled)
                    {
                        dispQuantity = (bComposite ? 0.0 : m_loads.LateralMomentTopFSW).FromDataType(DataType.Moment);
                        strFacLatTot1 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorFSW().ToString("F2"), dispQuantity.ToSmartString());
                        strFacLatTot2 = strFacLatTot2 + strFacLatTot1;
                    }
                }
                else
                {
                    facLat1 = facLat1 + 1.0 / m_loads.Eta() * m_loads.MinFactorFSW() * (bComposite ? 0.0 : m_loads.LateralMomentTopFSW); //neglect for composited concrete deck, continue to use old' stress for noncomposite section
                    if (ReferencesStorage.Enabled)
                    {
                        dispQuantity = (bComposite ? 0.0 : m_loads.LateralMomentTopFSW).FromDataType(DataType.Moment);
                        strFacLatTot1 = string.Format(" + (1.0/{0}) * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MinFactorFSW().ToString("F2"), dispQuantity.ToSmartString());
                        strFacLatTot2 = strFacLatTot2 + strFacLatTot1;
                    }
                }
            }

            // Added whether or not LLOnly is set. Because bComposite zeroes this term too, the
            // method returns only the DC1 term when bComposite is true and LLOnly is false.
            facLat1 = facLat1 + m_loads.Eta() * m_loads.MaxFactorLL() * (bComposite ? 0.0 : m_loads.LateralMomentTopLLNeg); //neglect for composited concrete deck, continue to use old' stress for noncomposite section
            if (ReferencesStorage.Enabled)
            {
                dispQuantity = (bComposite ? 0.0 : m_loads.LateralMomentTopLLNeg).FromDataType(DataType.Moment);
                strFacLatTot1 = string.Format(" + {0} * {1} * {2}", m_loads.Eta().ToString("F2"), m_loads.MaxFactorLL().ToString("F2"), dispQuantity.ToSmartString());
                strFacLatTot2 = strFacLatTot2 + strFacLatTot1;

                // The total is displayed as a moment. The equation line is written only inside
                // this reporting block, and the returned value is the same with reporting off.
                dispQuantity = facLat1.FromDataType(DataType.Moment);

                ReferencesStorage.AddEquation(string.Format("\nFactored Lateral Moment with negative LL = {1} = {0}{2}{0}\n", "~*B~", strFacLatTot2, dispQuantity.ToSmartString()));
                ReferencesStorage.AddEquation(string.Format(""));
            }

            // Signed result: the caller gets the raw sum, with no absolute value taken.
            return facLat1;
        }
        #endregion
    }
}
