/*
 * Computes the forces that shear connectors must carry in a composite girder, the factored
 * resistance and number of connectors, the compact or noncompact class of a tub girder in positive
 * flexure, the tub web slenderness limit, and the Appendix A6 flexural checks. Geometry and
 * material come from mMember and load data from mForce. Results pass between methods through
 * shared nullable fields, so call order matters: M0 and M2 before M1, Qr before the connector
 * count, and each A6 check before the ratio read that follows it. A missing input gives null, and
 * the A6 checks return 2.0 for pass and 1.0 for fail.
 */
namespace LRFD06
{
    using System;
    using System.Linq;
    using LRFDSteelDesignLibrary;
    using SteelDesignLibrary;

    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        #region Shear Connectors

        #region 6.10.10.4.2

        #region 6.10.10.4.2-7

        /// <summary>
        ///  6.10.10.4.2-7
        /// </summary>
        private double? CalculateSCP1nTub()
        {
            // Without a member there is no steel force, and the null carries through to
            // CalculateSCPn, which then also returns null.
            if (mMember == null)
                return null;

            // Only the left web is used, together with half of the bottom flange, so the result is
            // the steel force for one web of the tub.
            double webHeight = mMember.GetLeftWebHeight();
            double webThick = mMember.GetLeftWebThick();

            // When IsFlexureNegativeAccStresses is set, the flange roles swap: half the bottom
            // flange takes the place of the left top flange and the left top flange takes the
            // place of the bottom flange. The sum still covers the web plus both flanges on one
            // side.
            double leftTopFlangeWidth = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomWidth() / 2 : mMember.GetLeftTopFlangeWidth();
            double leftTopFlangeThick = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetLeftTopFlangeThick();

            double flangeBotWidth = IsFlexureNegativeAccStresses ? mMember.GetLeftTopFlangeWidth() : mMember.GetFlangeBottomWidth() / 2;
            double flangeBotThickness = IsFlexureNegativeAccStresses ? mMember.GetLeftTopFlangeThick() : mMember.GetFlangeBottomThickness();

            double slabConcreateStrength = mMember.GetFcSlab();

            // Each flange's yield strength follows the same swap as its width and thickness, so
            // every area stays paired with its own steel.
            double flangeBottomStrength = IsFlexureNegativeAccStresses ? mMember.GetFyLeftTopFlange() : mMember.GetFyFlangeBottom();
            double webLeftStrength = mMember.GetFyWebLeft();
            double leftTopFlangeStrength = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();

            // "6.10.10.4.2-7"
            StampReference(ELRFD06Reference.EQ_6_10_10_4_2_7);

            // The force is the sum of Fy times area for the web, the top flange and the half
            // bottom flange. For example, 50*60*0.5 = 1500, 50*16*1 = 800 and 50*(80/2)*0.75 =
            // 1500 give 3800.
            return webLeftStrength * webHeight * webThick + leftTopFlangeStrength * leftTopFlangeWidth * leftTopFlangeThick + flangeBottomStrength * flangeBotWidth * flangeBotThickness;
        }


        /// <summary>
        ///  6.10.10.4.2-8
        /// </summary>
        private double? CalculateSCP2n()
        {
            // A null member gives a null concrete force, which also makes CalculateSCPn return
            // null.
            if (mMember == null)
                return null;

            // Slab width
            double slabWidth = mMember.SlabWidth.HasValue ? mMember.SlabWidth.Value : 0;
            // For a tub member the slab width is halved, matching the one-web, half-bottom-flange
            // basis of CalculateSCP1nTub, so the minimum in CalculateSCPn compares forces on the
            // same basis.
            if (mMember is CLRFD06MemberTub)
                slabWidth = slabWidth / 2;

            // A missing slab width or thickness is taken as 0, which makes the concrete force 0
            // and so also makes Pn 0 through the minimum.
            double slabThickness = mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value : 0;
            double slabConcreateStrength = mMember.GetFcSlab();

            // "6.10.10.4.2-8"
            StampReference(ELRFD06Reference.EQ_6_10_10_4_2_8);

            // The concrete force is 0.45 f'c b ts. For example, f'c = 4, b = 96 and ts = 8 give
            // 0.45*4*96*8 = 1382.4.
            return 0.45 * slabConcreateStrength * slabWidth * slabThickness;
        }


        /// <summary>
        ///  6.10.10.4.2-3
        /// </summary>
        private double? CalculateSCPn()
        {
            // Both the steel force and the concrete force must already be stored. Pn is the
            // smaller of the two: min(3800, 1382.4) = 1382.4, so the slab governs. No reference is
            // stamped here.
            if (mP1nShearConn == null || mP2nShearConn == null)
                return null;

            return Math.Min(mP1nShearConn.Value, mP2nShearConn.Value);
        }


        /// <summary>
        ///  6.10.10.4.2-6
        /// </summary>
        private double? CalculateSCPt()
        {
            // The total force is the sum of the stored Pp and Pn. Either one missing gives null.
            if (mPpShearConn == null || mPnShearConn == null)
                return null;

            // "6.10.10.4.2-6"
            StampReference(ELRFD06Reference.EQ_6_10_10_4_2_6);

            return mPpShearConn.Value + mPnShearConn.Value;
        }


        /// <summary>
        ///  6.10.10.4.2-9
        /// </summary>
        private double? CalculateSCFt()
        {
            // The radial force scales the stored total force Pt, so it cannot be found before
            // CalculateSCPt has run.
            if (mMember == null || mPtShearConn == null)
                return null;

            // The radial force is only present for curved members
            double shearConnectorForce = 0;
            // Straight members get a radial force of 0. Curved members get Ft = Pt * Ln / R; for
            // example, Pt = 2000, Ln = 50 and R = 500 give 200.
            if (mMember.MemberLineType == EMemberLineType.Curved)
            {
                // A zero radius returns double.MaxValue instead of dividing by zero, which makes
                // the resultant from Eq. -5 as large as possible.
                if (mMember.RShearConnector == 0)
                    return Double.MaxValue;

                // Ln: arc length between the point of maximum moment and the point of zero moment
                shearConnectorForce = mPtShearConn.Value * mMember.LnShearConnector / mMember.RShearConnector;
            }

            // "6.10.10.4.2-9"
            StampReference(ELRFD06Reference.EQ_6_10_10_4_2_9);

            // The reference is stamped for straight members as well, even though their value is 0.
            return shearConnectorForce;
        }


        /// <summary>
        /// 6.10.10.4.2-1 or -5
        /// Calculate the nominal shear for shear connector.
        /// </summary>
        /// <returns></returns>
        private double? CalculateNominalShearForceShearConnector_6_10_10_4_2()
        {
            // A null force record stops the calculation here, because the choice of equation
            // depends on its IsCompositeSection flag.
            if (mMember == null || mForce == null) return null;

            double nominalShearForceShearConnector = 0;
            bool isContinuousButShearConnDeterminedByPosMoment = false;
            // A continuous member under a noncomposite force in negative flexure is routed to the
            // positive-moment equation (-1), the same as a simple span.
            if (mMember.IsContinuous && !mForce.IsCompositeSection && IsFlexureNegativeAccStresses)
            {
                isContinuousButShearConnDeterminedByPosMoment = true;
            }
            // Eq. -1 (Pp, Fp) applies to noncontinuous members, to the case above, and to any
            // member with a nonzero LpShearConnector. Every other continuous member uses Eq. -5
            // (Pt, Ft).
            if (!mMember.IsContinuous || isContinuousButShearConnDeterminedByPosMoment || mMember.LpShearConnector != 0)
            {
                if (mPpShearConn == null || mFpShearConn == null) return null;

                // The result is the vector sum of the longitudinal and radial forces. For example,
                // P = 3 and F = 4 give 5; P = 1382.4 and F = 0 give 1382.4.
                nominalShearForceShearConnector = Math.Sqrt(mPpShearConn.Value * mPpShearConn.Value + mFpShearConn.Value * mFpShearConn.Value);

                // "6.10.10.4.2-1"
                StampReference(ELRFD06Reference.EQ_6_10_10_4_2_1);
            }
            else
            {
                // The branch for continuous spans needs the total force and its radial force, both
                // computed earlier by CalculateSCPt and CalculateSCFt.
                if (mPtShearConn == null || mFtShearConn == null) return null;

                // The resultant is formed in the same way as Eq. -1, but from the total force Pt
                // and radial force Ft.
                nominalShearForceShearConnector = Math.Sqrt(mPtShearConn.Value * mPtShearConn.Value + mFtShearConn.Value * mFtShearConn.Value);

                // "6.10.10.4.2-5"
                StampReference(ELRFD06Reference.EQ_6_10_10_4_2_5);
            }


            return nominalShearForceShearConnector;
        }

        #endregion
        #endregion

        #region 6.10.10.4.1  GENERAL STRENGTH LIMIT STATE FOR SHEAR CONNECTORS

        /// <summary>
        /// calculate shear resistance and number of shear connector
        /// </summary>
        private void CalculateGeneralStrengthLimitStateShearConnector()
        {
            // 6.10.10.4.1-1
            mQrShearConn = mResultCalculator.CalculateIntermediateResult(ComputeFactoredShearResistance);

            // 6.10.10.4.1-2
            mNShearConn = mResultCalculator.CalculateIntermediateResult(ComputeNrOfShearConnsOverARegion);
        }

        /// <summary>
        /// 6.10.10.4.1-1 Calculate the factored shear resistance of a shear connector
        /// </summary>
        private double? ComputeFactoredShearResistance()
        {
            // Needs the nominal resistance Qn, which is not set here. If it is missing, Qr is null
            // and the connector count then becomes null too.
            if (mQnShearConnector == null) return null;

            double phifactor = GetPhiFactorStrengthLimitState(StrengthLimitState.ShearConnectors);
            double qn = mQnShearConnector.Value;

            StampReference(ELRFD06Reference.EQ_6_10_10_4_1_1);

            // Qr = phi * Qn. For example, a phi of 0.85 and Qn = 30 give 25.5.
            return phifactor * qn;
        }

        /// <summary>
        /// 6.10.10.4.1-2 Calculate the number of shear connector
        /// </summary>
        private double? ComputeNrOfShearConnsOverARegion()
        {
            // CalculateGeneralStrengthLimitStateShearConnector stores Qr before calling this, so
            // the count depends on that order.
            if (mQrShearConn == null || mPShearConnector == null) return null;

            double qRshearConn = mQrShearConn.Value;
            double pShearConnector = mPShearConnector.Value;

            StampReference(ELRFD06Reference.EQ_6_10_10_4_1_2);

            // A zero resistance returns double.MaxValue as the count instead of dividing by zero.
            if (qRshearConn == 0)
                return double.MaxValue;

            // The count is not rounded up. For example, P = 1382.4 and Qr = 25.5 give about 54.2.
            return pShearConnector / qRshearConn;
        }

        #endregion

        #endregion

        #region ART 6.11.6.2.2 — Composite section type for tub girders

        /// <summary>
        /// calculate
        /// </summary>
        private void GetCompositeSectionTypeInPositiveFlexureTub()
        {
            // The section class is stored as a double cast of ECompositeSectionQualification.
            mOverallCheck_6_11_6_2_2_LeftTub = mResultCalculator.CalculateIntermediateResult(GetCompositeSectionTypeInPositiveFlexure_6_10_6_2_2_LeftTub);
        }

        /// <summary>
        /// find composite section type in positive flexure for tub-girder
        /// </summary>
        private double? GetCompositeSectionTypeInPositiveFlexure_6_10_6_2_2_LeftTub()
        {
            // If we don't have these values, return noncompact. This is a safe value in the max fn we are using for checks.
            if ((mMember == null) || (mDcp == null) || (mDPerTwLeftTub == null) || mCheck_6_11_1_1 == null)
                return ((double)ECompositeSectionQualification.NonCompact);

            // Missing inputs return NonCompact rather than null. Unknown is only a starting value
            // and is overwritten on every branch below.
            ECompositeSectionQualification compositeType = ECompositeSectionQualification.Unknown;
            EMemberLineType enuMemberLineType = mMember.MemberLineType;

            double dblWebLeftThickness = mMember.GetLeftWebThick();
            double modulusOfElasticity = mMember.GetMaterialE();
            // The compression flange yield strength is chosen by stress sign: the bottom flange in
            // negative flexure, otherwise the left top flange.
            double angleTopFlangeStrength = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();
            double plasticMomentDistance = mDcp.Value;

            // Only straight members can be classed as compact; curved members and any other line
            // type are NonCompact.
            if (enuMemberLineType == EMemberLineType.Straight)
            {
                // The demand is 2*Dcp/tw, with a limit of 3.76*sqrt(E/Fyc). For example, Dcp = 20
                // and tw = 0.5 give 80, and E = 29000 with Fy = 50 gives 3.76*24.08, about 90.6,
                // so this criterion passes.
                double dPerTwLeft = 2 * plasticMomentDistance / dblWebLeftThickness;
                double dPerTwLeftLimit = 3.76 * Math.Sqrt(modulusOfElasticity / angleTopFlangeStrength);
                // Compact needs all four conditions: flange Fy of at most 70, and both stored
                // ratios (mDPerTwLeftTub and mCheck_6_11_1_1) at most 1, along with the
                // slenderness limit.
                if (angleTopFlangeStrength <= 70 &&
                    mDPerTwLeftTub.Ratio <= 1 &&
                    mCheck_6_11_1_1.Ratio <= 1 &&
                    dPerTwLeft <= dPerTwLeftLimit)
                {
                    compositeType = ECompositeSectionQualification.Compact;
                }
                else
                {
                    compositeType = ECompositeSectionQualification.NonCompact;
                }
            }
            else if (enuMemberLineType == EMemberLineType.Curved)
            {
                compositeType = ECompositeSectionQualification.NonCompact;
            }
            else
            {
                compositeType = ECompositeSectionQualification.NonCompact;
            }

            // "ART 6.11.6.2.2"
            StampReference(ELRFD06Reference.ART_6_11_6_2_2);

            return (double)compositeType;
        }

        #endregion

        #region Web slenderness limit for noncompact webs of tub girders

        #region (6.10.6.2.3-1)
        /// <summary>
        /// about the slenderness limit
        /// </summary>
        private void CalculateWebSlendLimitNoncompTub()
        {
            // With no Dc the method returns early and mWebSlendLimitNoncompTub keeps its earlier
            // value.
            if (mDc == null)
                return;

            double dblWebDepthInCompression = mDc.Value;
            double dblWebLeftThickness = (double)mMember.GetLeftWebThick();

            // The demand 2*Dc/tw goes to CalculateCapacity together with the delegate that
            // computes the limit it is compared against.
            double dPerTwLeft = 2 * dblWebDepthInCompression / dblWebLeftThickness;

            mWebSlendLimitNoncompTub = mResultCalculator.CalculateCapacity(CalculateWebSlendLimitNoncompRightTub, dPerTwLeft);
        }

        /// <summary>
        /// The limit is 5.7*sqrt(E/Fyc), using the compression flange chosen by stress sign. For
        /// example, E = 29000 and Fy = 50 give 5.7*24.08, about 137.3.
        /// </summary>
        private double? CalculateWebSlendLimitNoncompRightTub()
        {
            double E = mMember.GetMaterialE();

            double Fcrg = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();
            double dPerTwLeftLimit = 5.7 * Math.Sqrt(E / Fcrg);
            StampReference(ELRFD06Reference.EQ_6_10_6_2_3_1);
            return (double)dPerTwLeftLimit;

        }
        #endregion
        #endregion
        #region A6 General

        /// <summary>
        /// ComputeAppendixA6 
        /// Runs the appendix A6 checks for the current member.
        /// </summary>
        public void ComputeAppendixA6()
        {
            // Check the general applicability of the procedures contained therein.
            ComputeAppendixA6GeneralApplicability_A_6_1();

            // Web plastification factors, with differing procedures based on whether the section is compact or non-compact.
            if (mMember.IsCompact)
            {
                // Compact and noncompact sections use different procedures for the web
                // plastification factors in compression and tension.
                ComputeCompactWebPlastFactorForCompression();
                ComputeCompactWebPlastFactorForTension();
            }
            else
            {
                ComputeNonCompactWebPlastFactorForCompression();
                ComputeNonCompactWebPlastFactorForTension();
            }

            // Strength limit state checks for sections with continuously braced compression flanges.
            CheckSectionsWithContBracedCompressionFlanges_A_6_1_3();

            // Strength limit state checks for sections with continuously braced tension flanges.
            CheckSectionsWithContBracedTensionFlanges_A_6_1_4();

            // Web section checks, compact or noncompact.
            if (mMember.IsCompact)
            {
                // The web section check follows the same compact or noncompact branch as the
                // plastification factors above.
                CheckCompactWebSections_A_6_2_1();   // compact web girder
            }
            else
            {
                CheckNonCompactWebSections_A_6_2_2();
            }

            // Additional web data required for reporting.
            CheckWebSectionsForAdditionalDataForLBSReporting_A_6_2();
            

            // Local buckling resistance.
            ComputeLocalBucklingResistance_A_6_3_2();

            // Lateral torsional buckling resistance.
            ComputeLateralTorsionBucklingResistance_A_6_3_3();

            // Flexural resistance based on tension flange yielding.
            ComputeFlexuralResistanceBasedOnTensFlangeYield_A_6_4();

            // Method for checks relative to Appendix A6.1.1.
            CheckSectionsWithDiscretelyBracedCompressionFlanges_A_6_1_1();

            // Method for checks relative to Appendix A6.1.2.
            CheckSectionsWithDiscretelyBracedTensionFlanges_A_6_1_2();
        }

        #endregion

        #region A6.3
        // GOAL: Compute the bending moments and moment gradient for cases a, b, and c of the lateral torsional buckling calculation.

        /// <summary>
        /// Compute the 3 moments
        /// </summary>
        private void ComputeBendingMoments()
        {
            // M2 must be computed before M1, because GetBendingMoment1 returns null unless both M0
            // and M2 are already stored.
            ComputeBendingMoment0();
            ComputeBendingMoment2();
            ComputeBendingMoment1();
        }

        /// <summary>
        /// First bending moment calculation
        /// </summary>
        private void ComputeBendingMoment0()
        {
            mM0 = mResultCalculator.CalculateIntermediateResult(GetBendingMoment0);
        }

        /// <summary>
        /// First bending moment calculation
        /// </summary>
        private double? GetBendingMoment0()
        {
            // M0 is the smaller of the moments at the begin and end brace points.
            // GetBendingMoment2 takes the larger of the same two as M2.
            double? Mb1 = ComputeMBracingPoint(mForce.BeginBraceData);
            double? Mb2 = ComputeMBracingPoint(mForce.EndBraceData);

            if (Mb1 == null || Mb2 == null) return null;
            double Mb = 0;
            if ((double)Mb1 > (double)Mb2)
                Mb = (double)Mb2;
            else Mb = (double)Mb1;

            StampReference(ELRFD06Reference.ART_A_6_3_3);

            return (double)Mb;
        }

        /// <summary>
        /// Second bending moment calculation
        /// </summary>
        private void ComputeBendingMoment1()
        {
            mM1 = mResultCalculator.CalculateIntermediateResult(GetBendingMoment1);
        }

        /// <summary>
        /// Second bending moment calculation
        /// </summary>
        private double? GetBendingMoment1()
        {
            // M1 depends on the stored M0 and M2 and also on the moment at the middle brace point.
            if (mM0 == null || mM2 == null) return null;

            double? Mb = ComputeMBracingPoint(mForce.MiddleBraceData);
            if (!Mb.HasValue)
                return null;

            double M1 = 0;
            double maxM;
            // M0 acts as the floor for M1 in the second branch.
            double minM = mM0.Value;

            // If the mean of the end moments exceeds the middle moment, M1 = M0 (Eq. A6.3.3-11).
            // Otherwise M1 = max(2*Mb - M2, M0). For example, M0 = 100 and M2 = 300 give a mean of
            // 200: with Mb = 150, M1 = 100; with Mb = 250, 2*250 - 300 = 200, so M1 = 200.
            if ((mM0.Value + mM2.Value) / 2 > Mb)
            {
                M1 = mM0.Value;
                StampReference(ELRFD06Reference.EQ_A_6_3_3_11);
            }
            else
            {
                maxM = 2 * (double)Mb - mM2.Value;

                if (maxM < minM)
                    M1 = minM;
                else
                    M1 = maxM;

                StampReference(ELRFD06Reference.EQ_A_6_3_3_12);
            }

            return M1;
        }

        /// <summary>
        /// Third bending moment calculation
        /// </summary>
        private void ComputeBendingMoment2()
        {
            mM2 = mResultCalculator.CalculateIntermediateResult(GetBendingMoment2);
        }

        /// <summary>
        /// Third bending moment calculation
        /// </summary>
        private double? GetBendingMoment2()
        {
            // Same end-point moments as GetBendingMoment0, but the larger one is kept as M2.
            double? Mb1 = ComputeMBracingPoint(mForce.BeginBraceData);
            double? Mb2 = ComputeMBracingPoint(mForce.EndBraceData);

            if (Mb1 == null || Mb2 == null) return null;
            double Mb = 0;
            if ((double)Mb1 > (double)Mb2)
                Mb = (double)Mb1;
            else Mb = (double)Mb2;

            StampReference(ELRFD06Reference.ART_A_6_3_3);

            return (double)Mb;
        }

        /// <summary>
        /// Used to extract the correct moment at a bracing point, based on 
        /// if the bracing point is positive or negative, and on the top and bottom flange stresses.
        /// </summary>
        /// <param name="BrPointData"></param>
        /// <returns></returns>
        private double? ComputeMBracingPoint(CLRFDBracingPointData BrPointData)
        {
            double moment_top;
            double moment_bottom;
            double moment;

            // The sign check reads FBp and FBm for negative flexure and FTp and FTm for positive
            // flexure. Any other flexure type gives null.
            if (BrPointData.FlexureType == EFlexureType.Negative)
            {
                if (BrPointData.FBp == null || BrPointData.FBm == null)
                    return null;

                moment_top = (double)BrPointData.FBp;
                moment_bottom = (double)BrPointData.FBm;
            }
            else if (BrPointData.FlexureType == EFlexureType.Positive)
            {
                if (BrPointData.FTp == null || BrPointData.FTm == null)
                    return null;

                moment_top = (double)BrPointData.FTp;
                moment_bottom = (double)BrPointData.FTm;
            }
            else
            {
                return null;
            }


            // Determine the extreme moment based positive or negative condition.
            if (moment_top < 0 && moment_bottom < 0)
            {
                // The moment comes from which of the two values are negative. If both are, it is
                // the larger absolute value of Mp and Mm. If only the first is, it is |Mp|; if
                // only the second is, |Mm|. For example, values -10 and 5 give |Mp|.
                if (BrPointData.Mp == null || BrPointData.Mm == null)
                    return null;

                moment = Math.Max(Math.Abs((double)BrPointData.Mp),
                                    Math.Abs((double)BrPointData.Mm));
            }
            else if (moment_top < 0)
            {
                if (BrPointData.Mp == null)
                    return null;

                moment = Math.Abs((double)BrPointData.Mp);
            }
            else if (moment_bottom < 0)
            {
                if (BrPointData.Mm == null)
                    return null;

                moment = Math.Abs((double)BrPointData.Mm);
            }
            else
            {
                // With neither value negative the moment is 0, so the results from this method are
                // never negative.
                moment = 0;
            }

            return moment;
        }

        /// <summary>
        /// Compute the moment gradient modifier
        /// </summary>
        private void ComputeMomentGradientMoments()
        {
            mCbMoments = mResultCalculator.CalculateIntermediateResult(GetMomentGradientMoments);
        }

        /// <summary>
        /// Compute the moment gradient modifier
        /// </summary>
        private double? GetMomentGradientMoments()
        {
            double Cb = 0;
            ELRFD06Reference reference;
            // Cb uses the middle brace moment Mb and the stored M2. Call it after
            // ComputeBendingMoments, because M1 is also read in the last branch.
            double? Mb = ComputeMBracingPoint(mForce.MiddleBraceData);

            if (Mb == null)
                return null;

            if (mM2 == null)
                return null;
            double M2 = mM2.Value;

            // Cb is 1.0 when the member has unbraced cantilevers, when M2 is zero (which also
            // avoids dividing by zero), or when Mb/M2 exceeds 1.
            if (mMember.HasUnbracedCantilevers ||  // If we have unbraced cantilevers we don't want to Cb to magnify the capacity of the cantilever top flange at all, so it becomes 1.0 overall.
                0 == M2 || (double)Mb / M2 > 1.0)
            {
                Cb = 1.0;
                reference = ELRFD06Reference.EQ_A_6_3_3_6;
            }
            // Cb is taken as 1.0 for nonprismatic members that are not tub girders.
            else if (!(this.mMember is CLRFD06MemberTub) && !IsNonPrismaticOnlyDueToCompression() && IsNonPrismaticPOI())
            {
                // For members that are not tubs, Cb is also 1.0 when the point is nonprismatic,
                // unless it is nonprismatic only due to compression.
                Cb = 1.0;
                reference = ELRFD06Reference.EQ_6_10_8_2_3_NONPRIS;
            }
            else
            {
                if (mM1 == null)
                    return null;
                double M1 = mM1.Value;

                // Cb = 1.75 - 1.05*r + 0.3*r^2, where r = M1/M2, capped at 2.3. For example, M1 =
                // 100 and M2 = 300 give r = 0.333 and Cb = 1.75 - 0.35 + 0.033, about 1.433.
                Cb = 1.75 - 1.05 * (M1 / M2) + 0.3 * Math.Pow(M1 / M2, 2);

                if (Cb > 2.3)
                    Cb = 2.3;

                reference = ELRFD06Reference.EQ_A_6_3_3_7;
            }

            StampReference(reference);
            return Cb;
        }
        #endregion

        #region A6.1 General Applicability of this Procedure — CheckGeneralApplicability

        /// <summary>
        /// Executes a series of checks to determine whether the appendix A6 procedures apply.
        /// </summary>
        private void ComputeAppendixA6GeneralApplicability_A_6_1()
        {
            // Value is 1 if the section doesn't pass the requirements, otherwise 2. Value is never 0.
            mOverallCheck_6_1 = mResultCalculator.CalculateIntermediateResult(CalculateCheckGeneralApplicability);
        }

        /// <summary>
        /// Six principal conditions to verify the applicability of A6.1
        ///    1. The span is straight
        ///    2. Skew Angle is no more than 20 deg.
        ///    3. Tension flange is not more than 70.0ksi
        ///    4. Compression flange is not more than 70.0ksi
        ///    5. 2 * dc / tw < 5.7 * sqrt(E/Fycf)
        ///    6. Iyc/Iyt >= 0.3
        /// </summary>
        private double? CalculateCheckGeneralApplicability()
        {
            // Any missing Dc, flange Iy or member gives null instead of a 1.0 or 2.0 result.
            if (mDc == null || mIyFlangeBottom == null || mIyFlangeTop == null || mMember == null) return null;

            // decompose all variables out
            EMemberLineType enuMemberLineType = mMember.MemberLineType;
            double angleRacking = mMember.SupportSkewAngle;
            double angleTopFlangeStrength = mMember.GetFyFlangeTop();
            double angleBottomFlangeStrength = mMember.GetFyFlangeBottom();
            double thicknessWeb = mMember.GetWebThickness();
            double modulusOfElasticity = mMember.GetMaterialE();

            // The compression flange is chosen by stress sign: the bottom flange when
            // IsFlexureNegativeAccStresses is set, otherwise the top flange.
            double flangeStrengthInStress = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double DcIn = mDc.Value;
            // The variable named lower holds the compression flange Iy and the one named upper
            // holds the tension flange Iy, so the test below is Iyc >= 0.3*Iyt. For example, 100
            // >= 0.3*250 = 75 passes.
            double moment_Of_Inertia_FlangeLower = IsFlexureNegativeAccStresses ? mIyFlangeBottom.Value :
                                                                                                   mIyFlangeTop.Value;
            double moment_Of_Inertia_FlangeUpper = IsFlexureNegativeAccStresses ? mIyFlangeTop.Value :
                                                                                                   mIyFlangeBottom.Value;

            // The result is 2.0 only if every condition holds: a straight member, skew of at most
            // 20, both flange Fy values at most 70, slenderness strictly below the limit, and the
            // Iy ratio. Any failure gives 1.0, and the reference is stamped on every path.
            if (enuMemberLineType == EMemberLineType.Straight &&
                angleRacking <= 20)
            {
                if (angleTopFlangeStrength <= 70 &&
                   angleBottomFlangeStrength <= 70)
                {
                    // For example, Dc = 30 and tw = 0.5 give 120, which is below
                    // 5.7*sqrt(29000/50), about 137.3, so the slenderness condition passes.
                    double WebSlendernessRatioLoad = 2 * DcIn / thicknessWeb;
                    double WebSlendernessRatio = 5.7 * Math.Sqrt(modulusOfElasticity / flangeStrengthInStress);
                    if (WebSlendernessRatioLoad < WebSlendernessRatio &&
                        moment_Of_Inertia_FlangeLower >= 0.3 * moment_Of_Inertia_FlangeUpper)
                    {
                        StampReference(ELRFD06Reference.ART_A_6_1);
                        
                        return 2.0;
                    }
                    else
                    {
                        StampReference(ELRFD06Reference.ART_A_6_1);
                        return 1.0;
                    }
                }
                else
                {
                    StampReference(ELRFD06Reference.ART_A_6_1);
                    return 1.0;
                }

            }

            StampReference(ELRFD06Reference.ART_A_6_1);
            return 1.0;
        }

        #endregion

        #region A6.1.1 Sections with Discretely Braced Compression Flanges — CheckSectionsWithDiscretelyBracedCompressionFlanges

        /// <summary>
        /// A6.1.1 check of sections with discretely braced compression flanges
        /// </summary>
        private void CheckSectionsWithDiscretelyBracedCompressionFlanges_A_6_1_1()
        {
            // The combined phi*Mnc uses the smaller of the local buckling and lateral torsional
            // resistances, and each is also stored on its own.
            mA6PhiMncResult = mResultCalculator.CalculateIntermediateResult(GetPhiMncAsResult);
            mA6PhiMncLocalResult = mResultCalculator.CalculateIntermediateResult(GetPhiMncLocalAsResult);
            mA6PhiMncLateralTorsionResult = mResultCalculator.CalculateIntermediateResult(GetPhiMncLateralTorsionAsResult);
            // The check writes mTempOverallChecksA6Ratio and the next line reads it back. Any
            // other A6 check run between the two would replace the ratio.
            mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1 =
                                  mResultCalculator.CalculateIntermediateResult(CheckSectionsWithDiscretelyBracedCompressionFlanges);

            // do optimization if it is with design optimization mode
            mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio =
                  mResultCalculator.CalculateIntermediateResult(GetOverallCheckA6Ratio);

            // In optimisation mode a ratio above 1 sets mIncreaseCompressionFlangeSize, which
            // nothing here resets. The largest ratio seen so far and its article are kept in
            // mCriticalDesOptRatio and mCriticalReferenceIdDesOpt.
            if (IsDesignOptimisationMode)
            {
                if (mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio != null && mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio.Value > 1.0)
                {
                    mIncreaseCompressionFlangeSize = true;
                }

                if (mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio != null && mCriticalDesOptRatio < mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio.Value)
                {
                    mCriticalDesOptRatio = mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio.Value;
                    mCriticalReferenceIdDesOpt = ELRFD06Reference.ART_A_6_1_1;
                }
            }
        }

        /// <summary>
        /// Returns whatever ratio the most recently run A6 check left in the shared field, which
        /// may be null.
        /// </summary>
        private double? GetOverallCheckA6Ratio()
        {
            return mTempOverallChecksA6Ratio;
        }

        private double? GetPhiMncLocalAsResult()
        {
            if (mMnc == null) return null;

            double phifactor = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
            double mncValue = mMnc.Value;

            StampReference(ELRFD06Reference.ART_A_6_1_1);

            return phifactor * mncValue;
        }

        private double? GetPhiMncLateralTorsionAsResult()
        {
            if (mMncLateralTorsion == null) return null;

            double phifactor = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
            double mncValue = mMncLateralTorsion.Value;

            StampReference(ELRFD06Reference.ART_A_6_1_1);

            return phifactor * mncValue;
        }

        /// <summary>
        /// Takes the smaller of the two compression resistances before applying phi, matching the
        /// capacity used in the check below.
        /// </summary>
        private double? GetPhiMncAsResult()
        {
            if (mMnc == null || mMncLateralTorsion == null) return null;

            double phifactor = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
            double mncValue = Math.Min(mMnc.Value, mMncLateralTorsion.Value);

            StampReference(ELRFD06Reference.ART_A_6_1_1);

            return phifactor * mncValue;
        }


        private double? CheckSectionsWithDiscretelyBracedCompressionFlanges()
        {
            // The shared ratio is cleared first so that a null return leaves it null rather than
            // holding an earlier check's value.
            mTempOverallChecksA6Ratio = null;
            if (mFl == null || mMember == null || mMu == null || mMyBottom == null || mMyTop == null || mMnc == null || mMncLateralTorsion == null) return null;

            double Mu = mMu.Value;
            double Fl = mFl.Value;
            // The lateral flange stress Fl is turned into a moment by scaling it with the
            // compression-side My divided by the compression flange Fy.
            double angleFlangeStrinessC = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double YieldMoment = IsFlexureNegativeAccStresses ? mMyBottom.Value : mMyTop.Value;
            double Ratio = YieldMoment / angleFlangeStrinessC;
            double PhiRf = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
            double Mnldl = Math.Min(mMnc.Value, mMncLateralTorsion.Value);

            // This is a good place to generate val to track A6 optimization. 
            if (PhiRf * Mnldl != 0)
                mTempOverallChecksA6Ratio = (Mu + Fl * Ratio / 3) / (PhiRf * Mnldl);
            else
                mTempOverallChecksA6Ratio = Double.MaxValue;

            // For example, Mu = 5000, Fl = 6, My = 9000 and Fy = 50 give Ratio = 180 and a demand
            // of 5000 + 360 = 5360. With phi = 1 and Mn = 6000 the ratio is about 0.89, so the
            // check passes. A zero capacity stores double.MaxValue as the ratio.
            if (Mu + Fl * Ratio / 3 > PhiRf * Mnldl)
            {
                StampReference(ELRFD06Reference.ART_A_6_1_1);
                
                // fails
                return 1.0;
            }
            else
            {
                StampReference(ELRFD06Reference.ART_A_6_1_1);
                
                // pass
                return 2.0;
            }
        }
        #endregion

        #region A6.1.2 Sections with Discretely Braced Tension Flanges — CheckSectionsWithDiscretelyBracedTensionFlanges

        /// <summary>
        /// from A6, similar to A_6_1_1
        /// </summary>
        private void CheckSectionsWithDiscretelyBracedTensionFlanges_A_6_1_2()
        {
            // The tension-flange version of A6.1.1 stores phi*Mnt and the check result, then reads
            // back the shared ratio; those two steps must stay adjacent.
            mA6PhiMntResult = mResultCalculator.CalculateIntermediateResult(GetPhiMntAsResult);
            mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2 = mResultCalculator.CalculateIntermediateResult(CheckSectionsWithDiscretelyBracedTensionFlanges);

            // do optimization if it is with design optimization mode
            mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio = mResultCalculator.CalculateIntermediateResult(GetOverallCheckA6Ratio);
            // A ratio above 1 sets mIncreaseTensionFlangeSize, and the running critical ratio is
            // updated as in A6.1.1.
            if (IsDesignOptimisationMode)
            {
                if (mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio != null && mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio.Value > 1.0)
                {
                    mIncreaseTensionFlangeSize = true;
                }

                if (mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio != null && mCriticalDesOptRatio < mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio.Value)
                {
                    mCriticalDesOptRatio = mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio.Value;
                    mCriticalReferenceIdDesOpt = ELRFD06Reference.ART_A_6_1_2;
                }
            }
        }

        private double? GetPhiMntAsResult()
        {
            if (mMnt == null) return null;

            double phifactor = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
            double mntValue = mMnt.Value;

            StampReference(ELRFD06Reference.ART_A_6_1_2);

            return phifactor * mntValue;
        }


        private double? CheckSectionsWithDiscretelyBracedTensionFlanges()
        {
            // The ratio is cleared before the null guard for the same reason as in the compression
            // check.
            mTempOverallChecksA6Ratio = null;
            if (mFl == null || mMember == null || mMu == null || mMyBottom == null || mMyTop == null || mMnt == null) return null;

            double Mu = mMu.Value;
            double Fl = mFl.Value;
            // The tension flange is the opposite of the compression flange: the top flange in
            // negative flexure, otherwise the bottom flange. My follows the same flange.
            double angleFlangeStrinessC = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeTop() :
                                                                       mMember.GetFyFlangeBottom();

            double YieldMoment = IsFlexureNegativeAccStresses ? mMyTop.Value :
                                                                      mMyBottom.Value;
            double Ratio = YieldMoment / angleFlangeStrinessC;
            double PhiRf = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
            // Only Mnt is used as the capacity here; no minimum with another resistance is taken.
            double Mnldl = mMnt.Value;

            // This is a good place to generate val to track A6 optimization. 
            if (PhiRf * Mnldl != 0)
                mTempOverallChecksA6Ratio = (Mu + Fl * Ratio / 3) / (PhiRf * Mnldl);
            else
                mTempOverallChecksA6Ratio = Double.MaxValue;

            // Fails (1.0) when Mu + Fl*My/Fy/3 exceeds phi*Mnt. A demand exactly equal to the
            // capacity passes (2.0).
            if ((Mu + Fl * Ratio / 3) > (PhiRf * Mnldl))
            {
                StampReference(ELRFD06Reference.ART_A_6_1_2);

                // fails
                return 1.0;
            }
            else
            {
                StampReference(ELRFD06Reference.ART_A_6_1_2);

                // pass
                return 2.0;
            }
        }

        #endregion

        #region A6.1.3 Sections with Continuously Braced Compression Flanges — CheckSectionsWithContBracedCompressionFlanges

        /// <summary>
        /// Runs before the discrete-bracing checks in ComputeAppendixA6. It follows the same
        /// pattern: store the capacity, run the check, then read the shared ratio.
        /// </summary>
        private void CheckSectionsWithContBracedCompressionFlanges_A_6_1_3()
        {
            mA6PhiRpcMycResult = mResultCalculator.CalculateIntermediateResult(GetPhiRpcMycAsResult);
            mOverallCheckSectionsContBracedCompFlanges_6_1_3 = mResultCalculator.CalculateIntermediateResult(CheckSectionsWithContBracedCompressionFlanges);

            // do optimization if it is with design optimization mode
            mOverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio = mResultCalculator.CalculateIntermediateResult(GetOverallCheckA6Ratio);
            // A ratio above 1 flags the compression flange for enlargement, and the running
            // critical ratio is updated with article A6.1.3.
            if (IsDesignOptimisationMode)
            {
                if (mOverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio != null && mOverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio.Value > 1.0)
                {
                    mIncreaseCompressionFlangeSize = true;
                }

                if (mOverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio != null && mCriticalDesOptRatio < mOverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio.Value)
                {
                    mCriticalDesOptRatio = mOverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio.Value;
                    mCriticalReferenceIdDesOpt = ELRFD06Reference.ART_A_6_1_3;
                }
            }
        }


        /// <summary>
        /// The capacity is phi * Rpc * My, using My for the compression side chosen by stress sign.
        /// For example, phi = 1, Rpc = 1.1 and My = 9000 give 9900.
        /// </summary>
        private double? GetPhiRpcMycAsResult()
        {
            if (mMyBottom == null || mMyTop == null || mRpc == null) return null;

            double phifactor = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
            double mpcValue = IsFlexureNegativeAccStresses ? mMyBottom.Value : mMyTop.Value;
            double rpcValue = mRpc.Value;

            StampReference(ELRFD06Reference.ART_A_6_1_3);

            return phifactor * rpcValue * mpcValue;
        }

        /// <summary>
        /// The check reads the capacity stored by GetPhiRpcMycAsResult, so the wrapper must compute
        /// that first.
        /// </summary>
        private double? CheckSectionsWithContBracedCompressionFlanges()
        {
            mTempOverallChecksA6Ratio = null;
            if (mMu == null || mA6PhiRpcMycResult == null) return null;

            double Mu = mMu.Value;
            double MyRpc = mA6PhiRpcMycResult.Value;

            // This is a good place to generate a value to track A6 optimization status.
            if (MyRpc != 0)
                mTempOverallChecksA6Ratio = Mu / MyRpc;
            else
                mTempOverallChecksA6Ratio = Double.MaxValue;

            // There is no lateral stress term here. For example, Mu = 5000 against 9900 gives a
            // ratio of about 0.51 and a pass, while a zero capacity stores double.MaxValue.
            if (Mu > MyRpc)
            {
                StampReference(ELRFD06Reference.ART_A_6_1_3);

                // fails
                return 1.0;
            }
            else
            {
                StampReference(ELRFD06Reference.ART_A_6_1_3);

                // pass
                return 2.0;
            }

        }

        #endregion

        #region A6.1.4 Sections with Continuously Braced Tension Flanges — CheckSectionsWithContBracedTensionFlanges

        /// <summary>
        /// The tension-flange version of A6.1.3: the capacity, the check and the ratio read-back,
        /// then the optimisation flags.
        /// </summary>
        private void CheckSectionsWithContBracedTensionFlanges_A_6_1_4()
        {
            mA6PhiRptMytResult = mResultCalculator.CalculateIntermediateResult(GetPhiRptMntAsResult);
            mOverallCheckSectionsContBracedTensFlanges_6_1_4 = mResultCalculator.CalculateIntermediateResult(CheckSectionsWithContBracedTensionFlanges);

            // do optimization if it is with design optimization mode
            mOverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio = mResultCalculator.CalculateIntermediateResult(GetOverallCheckA6Ratio);
            // A ratio above 1 sets mIncreaseTensionFlangeSize, and the critical ratio is updated
            // with article A6.1.4.
            if (IsDesignOptimisationMode)
            {
                if (mOverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio != null && mOverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio.Value > 1.0)
                {
                    mIncreaseTensionFlangeSize = true;
                }

                if (mOverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio != null && mCriticalDesOptRatio < mOverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio.Value)
                {
                    mCriticalDesOptRatio = mOverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio.Value;
                    mCriticalReferenceIdDesOpt = ELRFD06Reference.ART_A_6_1_4;
                }
            }
        }


        /// <summary>
        /// The capacity is phi * Rpt * My for the tension side: top-flange My in negative flexure,
        /// otherwise bottom-flange My.
        /// </summary>
        private double? GetPhiRptMntAsResult()
        {
            if (mMyBottom == null || mMyTop == null || mRpt == null) return null;
            double phifactor = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
            double mpcValue = IsFlexureNegativeAccStresses ? mMyTop.Value : mMyBottom.Value;
            double rpcValue = mRpt.Value;

            StampReference(ELRFD06Reference.ART_A_6_1_4);

            return phifactor * rpcValue * mpcValue;
        }

        #endregion
    }
}
