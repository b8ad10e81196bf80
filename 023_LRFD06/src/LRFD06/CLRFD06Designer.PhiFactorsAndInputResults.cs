/*
 * Exposes force components, flexure-sign flags, concrete resistance factors and material formulas,
 * plus a long set of getters that turn member geometry and material data into numeric or string
 * intermediate results. Most result getters read from mMember and return null until a member is
 * assigned. The debug getters at the end instead use mForce and look its Name up in the static
 * CGlobalBracingPointData.dictBBDebugBracingData. The phi, rupture and elasticity helpers all read
 * the slab f'c from the member, so mMember must be set before they run. The force getters and
 * StampReference have no null guard, so mForce and mDesignCode must be set before they are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LRFD06
{
    using SteelDesignLibrary;
    using LRFDSteelDesignLibrary;

    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        /// <summary>
        /// The force getters read straight from mForce with no null check, so a force must be
        /// assigned first. The result getters further down test for null instead.
        /// </summary>
        protected double GetForceMr()
        { return mForce.Mr; }

        protected double GetForceMt()
        { return mForce.Mt; }

        protected double GetForceVr()
        { return mForce.Vr; }

        protected double GetForceVt()
        { return mForce.Vt; }

        protected double GetForcePs()
        { return mForce.Ps; }

        /// <summary>
        /// PsCompression and PsTension are read as their own fields of the force. Neither is
        /// derived from Ps here.
        /// </summary>
        protected double GetForcePsCompression()
        { return mForce.PsCompression; }

        protected double GetForcePsTension()
        { return mForce.PsTension; }

        /// <summary>
        /// mFlexureType is a nullable integer sign code: -1 is negative, 1 is positive, and null or
        /// 0 is unknown. Any other stored value, such as 2, makes all three flags false.
        /// </summary>
        public bool IsFlexureNegative
        {
            get
            {
                // The null test short-circuits before .Value, which on an empty nullable would
                // throw InvalidOperationException.
                return mFlexureType != null && -1 == mFlexureType.Value;
            }
        }

        public bool IsFlexurePositive
        {
            get
            {
                return mFlexureType != null && 1 == mFlexureType.Value;
            }
        }

        public bool IsFlexureUnknown
        {
            get
            {
                // Null and 0 both read as unknown, so for the values -1, 0, 1 and null exactly one
                // of the three flags is true.
                return mFlexureType == null || 0 == mFlexureType.Value;
            }
        }

        /// <summary>
        /// The same three-way rule is applied to the separate mFlexureTypeAccStresses field. The
        /// two sets are independent, so the sign found by stresses can differ from the one in
        /// mFlexureType.
        /// </summary>
        public bool IsFlexureNegativeAccStresses
        {
            get
            {
                return mFlexureTypeAccStresses != null && -1 == mFlexureTypeAccStresses.Value;
            }
        }

        public bool IsFlexurePositiveAccStresses
        {
            get
            {
                return mFlexureTypeAccStresses != null && 1 == mFlexureTypeAccStresses.Value;
            }
        }

        public bool IsFlexureUnknownAccStresses
        {
            get
            {
                return mFlexureTypeAccStresses == null || 0 == mFlexureTypeAccStresses.Value;
            }
        }
        /// <summary>
        /// A plain pass-through to mAreLoadsFactored with no validation. Setting it does not
        /// recompute anything in this class.
        /// </summary>
        public bool AreLoadsFactored 
        {
            set { this.mAreLoadsFactored = value; }
            get { return this.mAreLoadsFactored; }
        }

        /// <summary>
        /// Forwards the reference id to mDesignCode, which must be set beforehand, since there is
        /// no null check.
        /// </summary>
        protected void StampReference(ELRFD06Reference ReferenceId)
        {
            this.mDesignCode.StampReference(ReferenceId);
        }

        /// <summary>
        /// The enum's integer value is used as the array index. An enum value at or past the array
        /// length throws IndexOutOfRangeException, so the array must hold one entry per limit
        /// state, in enum order.
        /// </summary>
        private double GetPhiFactorStrengthLimitState(StrengthLimitState _strengthLimitState)
        { return this.mPhiFactorsStrengthLimitState[(int)_strengthLimitState]; }

        #region AASHTOPhiFactors

        /// <summary>
        /// Returns the resistance factor for a concrete type, steel type, force type and model
        /// type. Any combination that no branch matches falls through to 1.0.
        /// </summary>
        private double GetPhiConventionalConstruction(EConcreteType concreteType, ESteelType steelType, EForceType forceType, EModelType modelType)
        {
            // concreteType only changes the shear and torsion result, and modelType only splits
            // compression. Steel types other than Reinforced and Prestressed match no branch and
            // keep 1.0 for every force type.
            double dResult = 1.0;

            // Flexure with ordinary steel gives 0.9 and flexure with prestressed steel gives 1.0.
            // Any other steel type taken into flexure keeps the 1.0 default.
            if (steelType == ESteelType.Reinforced && forceType == EForceType.Flexure)
                dResult = 0.9;
            else if (steelType == ESteelType.Prestressed && forceType == EForceType.Flexure)
                dResult = 1.0;
            else if ((steelType == ESteelType.Reinforced
                      || (steelType == ESteelType.Prestressed))
                      && (forceType == EForceType.Shear || forceType == EForceType.Torsion)
                     )
            {
                // Shear and torsion depend on the concrete type: 0.7 for lightweight and 0.9 for
                // normal. Any other concrete type keeps 1.0.
                if (concreteType == EConcreteType.LightWeight)
                    dResult = 0.7;
                else if (concreteType == EConcreteType.Normal)
                    dResult = 0.9;
            }
            else if ((steelType == ESteelType.Reinforced
                      || (steelType == ESteelType.Prestressed))
                      && forceType == EForceType.Compression && modelType != EModelType.StrutAndTie
                     )
                dResult = 0.75;
            else if ((steelType == ESteelType.Reinforced
                      || (steelType == ESteelType.Prestressed))
                      && forceType == EForceType.Bearing
                     )
                dResult = 0.7;
            else if ((steelType == ESteelType.Reinforced
                      || (steelType == ESteelType.Prestressed)
                      ) &&
                      forceType == EForceType.Compression && modelType == EModelType.StrutAndTie)
                dResult = 0.7;

            // Example: Reinforced, Compression and StrutAndTie fail the non-strut compression test
            // and reach the last branch, giving 0.7. The same inputs with any other model type
            // give 0.75. Prestressed, Shear and LightWeight give 0.7.
            return dResult;
        }

        /// <summary>
        /// Gives the modulus of rupture as a coefficient times the square root of the slab f'c. For
        /// normal concrete the coefficient depends on the purpose of the check. Example: f'c = 4.0
        /// gives sqrt = 2.0, so 0.48 for deflection, 0.74 for minimum reinforcement and 0.40 for
        /// the simplified shear method.
        /// </summary>
        private double GetModulusOfRupture(EConcreteType concreteType, ECheckingCrackingMomentType checkingCrakingMomentType)
        {
            double dResult = 1.0;
            // The slab f'c is used whatever the member type. A negative f'c makes Math.Sqrt return
            // NaN, which passes straight into the result, and zero gives 0.
            double dFc = this.mMember.GetFcSlab();
            if (concreteType == EConcreteType.Normal)
            {
                // A zero check type is treated like the deflection and camber case. The three ifs
                // are independent, so a normal-concrete check type that matches none of them
                // returns the 1.0 default.
                if (checkingCrakingMomentType == 0 || checkingCrakingMomentType == ECheckingCrackingMomentType.DeflectionAndCamber_Art_5_7_3_6_2)
                {
                    dResult = .24 * Math.Sqrt(dFc);
                }
                if (checkingCrakingMomentType == ECheckingCrackingMomentType.MinimumReinforcement_Art_5_7_3_3_2)
                {
                    dResult = .37 * Math.Sqrt(dFc);
                }

                if (checkingCrakingMomentType == ECheckingCrackingMomentType.Shear_simplifiedMethod_Art_5_8_3_4_3)
                {
                    dResult = .2 * Math.Sqrt(dFc);
                }
            }
            else if (concreteType == EConcreteType.LightWeight)
            {
                // Lightweight concrete uses 0.2 whatever the check type. Every other non-normal
                // concrete type uses 0.17.
                dResult = .2 * Math.Sqrt(dFc);
            }
            else
            {
                // Example: f'c = 9.0 gives 0.17 * 3.0 = 0.51 for any concrete type that is neither
                // Normal nor LightWeight.
                dResult = .17 * Math.Sqrt(dFc);
            }

            return dResult;
        }

        /// <summary>
        /// Computes Ec = 33000 * K1 * wc^1.5 * sqrt(f'c), with f'c taken from the slab. Here K1
        /// (DensityMult) is fixed at 1.0.
        /// </summary>
        private double GetElasticityModuylus(EConcreteType concreteType)
        {
            double dResult = 1.0;
            double dFc = this.mMember.GetFcSlab();
            // With the multiplier left at 1.0 the formula reduces to 33000 * wc^1.5 * sqrt(f'c).
            double DensityMult = 1.0;
            // The 1.0 start value is never used, because each of the three branches below assigns
            // wc.
            double wc = 1.0;
            if (concreteType == EConcreteType.Normal)
            {
                // Normal concrete uses a fixed unit weight up to f'c = 5.0. Above that the unit
                // weight grows with strength: f'c = 8.0 gives wc = 0.148. The two pieces meet at
                // f'c = 5.0, where both give 0.145.
                if (dFc <= 5.0)
                    wc = 0.145;
                else
                    wc = 0.140 + 0.001 * dFc;
            }
            else if (concreteType == EConcreteType.LightWeight)
            {
                // Example: f'c = 4.0 gives 33000 * 0.0416 * 2.0, which is about 2744.
                wc = 0.120;
            }
            else
            {
                // Example: f'c = 4.0 gives 33000 * 0.0365 * 2.0, which is about 2408.
                wc = 0.110;
            }

            // Example: wc = 0.145 and f'c = 4.0 give 33000 * 0.0552 * 2.0, which is about 3644.
            dResult = 33000.0 * DensityMult * Math.Pow(wc, 1.5) * Math.Sqrt(dFc);
            return dResult;
        }
        #endregion

        #region Intermediate Results

        /// <summary>
        /// A section counts as compact only when the overall check has been run and its stored
        /// value casts to Compact. An unset check reads as noncompact.
        /// </summary>
        private bool IsCompactSection()
        {
            if (this.mOverallCheck_6_10_6_2_2 == null)
                return false;
            // The stored number is cast straight to the qualification enum. Any value other than
            // the one for Compact, including one outside the enum, gives false.
            ECompositeSectionQualification cqualification = (ECompositeSectionQualification)this.mOverallCheck_6_10_6_2_2.Value;
            if (cqualification == ECompositeSectionQualification.Compact)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The intermediate-result getters below return null when no member is assigned. The result
        /// list can then leave the entry blank instead of throwing.
        /// </summary>
        double? GetMaterialEAsResult()
        {
            if (this.mMember == null)
                return null;
            // The value is passed through unchanged, and nothing is cached here. Each call asks
            // the member again.
            return (mMember.GetMaterialE());
        }

        double? GetSteelTypeAsResult()
        {
            if (this.mMember == null)
                return null;
            // The enum is reported through its integer value, because intermediate results here
            // are numeric.
            return (int)mMember.SteelType;
          }



        /// <summary>
        /// Like the steel type, the concrete type is reported as its enum integer. A reader must
        /// map it back through the enum values, so reordering the enum changes the reported
        /// numbers.
        /// </summary>
        double? GetConcreteTypeAsResult()
        {
            if (this.mMember == null)
                return null;
            return (int)mMember.ConcreteType;
        }

        /// <summary>
        /// This is the same slab f'c that the rupture and elasticity formulas above use, so the
        /// reported value matches the one they were computed from.
        /// </summary>
        double? GetMaterialFcAsResult()
        {
            if (this.mMember == null)
                return null;
            return (mMember.GetFcSlab());
        }

        /// <summary>
        /// Top and bottom longitudinal reinforcement yield strengths come from separate member
        /// getters, so the two can differ.
        /// </summary>
        double? GetMaterialFyrtAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFyLRTop()));
        }

        /// <summary>
        /// Unlike most neighbouring getters this one is public, so code outside the class can call
        /// it directly.
        /// </summary>
        public double? GetMaterialFyrbAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFyLRBottom()));
        }

        /// <summary>
        /// Top flange, web and bottom flange each have their own yield getter. A member with mixed
        /// grades reports one value per component.
        /// </summary>
        double? GetMaterialFytAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFyFlangeTop()));
        }

        double? GetMaterialFywAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFyWeb()));
        }

        double? GetMaterialFybAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFyFlangeBottom()));
        }

        /// <summary>
        /// This calls the same member getter, GetFlangeBottomWidth, as GetBottomFlangeWidthAsResult
        /// further down, so the tub and I-section entries show the same number.
        /// </summary>
        double? GetBottomFlangeWidthTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFlangeBottomWidth()));
        }

        /// <summary>
        /// Shares GetFlangeBottomThickness with GetBottomFlangeThickAsResult below, as the width
        /// getter does.
        /// </summary>
        double? GetBottomFlangeThicknessTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFlangeBottomThickness()));
        }


        /// <summary>
        /// Every web and top-flange tub result in this file reads a left-side value. None reads a
        /// right-side component.
        /// </summary>
        double? GetLeftWebHeightTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetLeftWebHeight()));
        }

        double? GetLeftWebThickTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetLeftWebThick()));
        }

        double? GetLeftWebTopOffsetTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetLeftWebTopOffset()));
        }

        double? GetLeftWebBottomOffsetTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetLeftWebBottomOffset()));
        }
        double? GetLeftTopFlangeWidthTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetLeftTopFlangeWidth()));
        }

        double? GetLeftTopFlangeThickTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetLeftTopFlangeThick()));
        }
        double? GetLeftTopFlangeWebOffsetTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetLeftTopFlangeWebOffset()));
        }

        /// <summary>
        /// The lateral bracing spacing, distance between webs and bracing area are read from the
        /// member as they stand and are not combined here.
        /// </summary>
        double? GetTopLateralBracingSpacingTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetTopLateralBracingSpacing()));
        }

        double? GetTopDistanceBetweenWebsTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetTopDistanceBetweenWebs()));
        }
        double? GetAreaTopLateralBracingTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetAreaTopLateralBracing()));
        }

        /// <summary>
        /// The left web and left top flange yield strengths have their own getters, separate from
        /// GetFyWeb and GetFyFlangeTop above.
        /// </summary>
        double? GetFyWebLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFyWebLeft()));
        }
        double? GetFyLeftTopFlangeTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFyLeftTopFlange()));
        }
        /// <summary>
        /// The area, length, YBar, I0, Iw, Ioy, Xbar and Dx values for each tub component are each
        /// read from the member on their own. This class adds or combines none of them.
        /// </summary>
        double? GetAreaTopFlangeLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetAreaTopFlangeLeft()));
        }

        double? GetLengthWebLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetLengthWebLeft()));
        }

        double? GetAreaWebLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetAreaWebLeft()));
        }
        double? GetAreaBottomFlangeTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetAreaBottomFlange()));
        }
        double? GetYBarTopFlangeLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetYBarTopFlangeLeft()));
        }

        double? GetYBarWebLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetYBarWebLeft()));
        }

        double? GetYBarBottomFlangeTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetYBarBottomFlange()));
        }

        double? GetI0TopFlangeLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetI0TopFlangeLeft()));
        }

        double? GetIwWebLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetIwWebLeft()));
        }

        double? GetWebSlopesLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetWebSlopesLeft()));
        }

        double? GetI0WebLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetI0WebLeft()));
        }

        double? GetI0BottomFlangeTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetI0BottomFlange()));
        }

        double? GetIoyTopFlangeLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetIoyTopFlangeLeft()));
        }

        double? GetIwyWebLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetIwyWebLeft()));
        }

        double? GetIoyWebLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetIoyWebLeft()));
        }

        double? GetIoyBottomFlangeTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetIoyBottomFlange()));
        }

        double? GetXbar_XTopFlangLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetXbar_XTopFlangLeft()));
        }

        double? GetXbar_XWebLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetXbar_XWebLeft()));
        }
        double? GetXbar_XBottomFlangeTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetXbar_XBottomFlange()));
        }
        /// <summary>
        /// Unlike its neighbours, this reads a single section-wide value with no component in its
        /// name.
        /// </summary>
        double? GetGeneralXBarTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetGeneralXBar()));
        }
        double? GetDxTopFlangeLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetDxTopFlangeLeft()));
        }
        double? GetDxWebLeftTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetDxWebLeft()));
        }
        double? GetDxBottomFlangeTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetDxBottomFlange()));
        }

        /// <summary>
        /// The slab YBar takes no modular ratio string, while the slab area, inertia and Dx getters
        /// below each take one.
        /// </summary>
        double? GetYBarSlabTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetYBarSlab()));
        }
        /// <summary>
        /// "n=n" and "n=3n" choose the modular ratio passed to the member's slab properties. They
        /// are passed as literal strings, so spelling must match what the member expects.
        /// </summary>
        double? GetAreaSlabNTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetAreaSlab("n=n")));
        }

        double? GetI0SlabNTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetI0Slab("n=n")));
        }

        double? GetIwySlabNTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetIwySlab("n=n")));
        }

        double? GetIoySlabNTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetIoySlab("n=n")));
        }

        /// <summary>
        /// This follows the same pattern as the tub slab getters, and only its name ends in Slab
        /// rather than Tub.
        /// </summary>
        double? GetDxSlabNSlabAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetDxSlab("n=n")));
        }

        /// <summary>
        /// The "n=3n" group repeats the four slab properties above with the other ratio string, so
        /// each property is reported twice, once per ratio.
        /// </summary>
        double? GetAreaSlab3NTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetAreaSlab("n=3n")));
        }

        double? GetI0Slab3NTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetI0Slab("n=3n")));
        }

        double? GetIwySlab3NTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetIwySlab("n=3n")));
        }

        double? GetIoySlab3NTubAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetIoySlab("n=3n")));
        }

        double? GetDxSlab3NSlabAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetDxSlab("n=3n")));
        }

        /// <summary>
        /// The I-section plate sizes are read from the member with no reference to the tub getters.
        /// </summary>
        double? GetTopFlangeWidthAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFlangeTopWidth()));
        }

        double? GetTopFlangeThickAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFlangeTopThickness()));
        }

        double? GetWebDepthAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetWebDepth()));
        }

        double? GetWebThickAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetWebThickness()));
        }

        double? GetBottomFlangeWidthAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFlangeBottomWidth()));
        }

        double? GetBottomFlangeThickAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.GetFlangeBottomThickness()));
        }



        CStringIntermediateResult GetCoverTopFlangeWidthAsResult()
        {
            if (this.mMember == null)
                return null;
            // Builds a comma-separated list of the top cover plate widths in order, with no
            // trailing comma. An empty or null list reports "0" rather than an empty string.
            string sListStrOutput = "";
            IList<SteelSectionsLibrary.ISectionCover> thisCoverList = null;
            thisCoverList = mMember.GetCoversTop();
            if (thisCoverList != null)
            {
                for (int i = 0; i < thisCoverList.Count; i++)
                {
                    if (i > 0)
                        sListStrOutput += ",";
                    // string.Format uses the current culture. Where that culture's decimal
                    // separator is a comma, it becomes ambiguous with the list separator.
                    sListStrOutput += string.Format("{0}", thisCoverList[i].Width);
                }

                // This test comes after the loop because an empty list adds nothing in it.
                // Example: cover widths 12 and 10 give "12,10", a single cover gives "12", and no
                // covers give "0".
                if (thisCoverList.Count <= 0)
                    sListStrOutput = "0";
            }
            else
            {
                sListStrOutput = "0";
            }

            return (new CStringIntermediateResult(sListStrOutput));
        }

        /// <summary>
        /// This uses the same join as the width list but reads Thickness from the same top cover
        /// list. Index i in both strings refers to the same cover.
        /// </summary>
        CStringIntermediateResult GetCoverTopFlangeThickAsResult()
        {
            if (this.mMember == null)
                return null;
            string sListStrOutput = "";
            IList<SteelSectionsLibrary.ISectionCover> thisCoverList = null;
            thisCoverList = mMember.GetCoversTop();

            if (thisCoverList != null)
            {
                for (int i = 0; i < thisCoverList.Count; i++)
                {
                    if (i > 0)
                        sListStrOutput += ",";
                    sListStrOutput += string.Format("{0}", thisCoverList[i].Thickness);
                }

                if (thisCoverList.Count <= 0)
                    sListStrOutput = "0";

            }
            else
            {
                sListStrOutput = "0";
            }

            return (new CStringIntermediateResult(sListStrOutput));
        }


        /// <summary>
        /// The same join is applied to the bottom cover list. A null list and an empty list both
        /// report "0".
        /// </summary>
        CStringIntermediateResult GetCoverBottomFlangeWidthAsResult()
        {
            if (this.mMember == null)
                return null;
            string sListStrOutput = "";
            IList<SteelSectionsLibrary.ISectionCover> thisCoverList = null;
            thisCoverList = mMember.GetCoversBottom();

            if (thisCoverList != null)
            {
                for (int i = 0; i < thisCoverList.Count; i++)
                {
                    if (i > 0)
                        sListStrOutput += ",";
                    sListStrOutput += string.Format("{0}", thisCoverList[i].Width);
                }

                if (thisCoverList.Count <= 0)
                    sListStrOutput = "0";
            }
            else
            {
                sListStrOutput = "0";
            }

            return (new CStringIntermediateResult(sListStrOutput));
        }

        /// <summary>
        /// This reports bottom cover thicknesses in the same order as the bottom widths above.
        /// </summary>
        CStringIntermediateResult GetCoverBottomFlangeThickAsResult()
        {
            if (this.mMember == null)
                return null;
            string sListStrOutput = "";
            IList<SteelSectionsLibrary.ISectionCover> thisCoverList = null;
            thisCoverList = mMember.GetCoversBottom(); 
            if (thisCoverList != null)
            {
                for (int i = 0; i < thisCoverList.Count; i++)
                {
                    if (i > 0)
                        sListStrOutput += ",";
                    sListStrOutput += string.Format("{0}", thisCoverList[i].Thickness);
                }

                if (thisCoverList.Count <= 0)
                    sListStrOutput = "0";
            }
            else
            {
                sListStrOutput = "0";
            }
            return (new CStringIntermediateResult(sListStrOutput));
        }

        /// <summary>
        /// Lists the bottom cover yield strengths. Its sibling below lists the top ones. With no
        /// covers, it reports "0".
        /// </summary>
        CStringIntermediateResult GetMaterialFyCoversBottomAsResult()
        {
            if (this.mMember == null)
                return null;
            string sListStrOutput = "";
        
            // The count getter is called on every pass and again after the loop. Indices run from
            // 0 to count - 1. Example: a count of 2 with strengths 50 and 36 gives "50,36".
            for (int i = 0; i < mMember.GetFyCoverBottomCount(); i++)
            {
                if (i > 0)
                    sListStrOutput += ",";
                sListStrOutput += string.Format("{0}", mMember.GetFyCoverBottom(i));
            }

            if (mMember.GetFyCoverBottomCount() <= 0)
                sListStrOutput = "0";
            return (new CStringIntermediateResult(sListStrOutput));
        }

        /// <summary>
        /// This follows the same pattern for the top covers, using GetFyCoverTopCount and
        /// GetFyCoverTop(i).
        /// </summary>
        CStringIntermediateResult GetMaterialFyCoversTopAsResult()
        {
            if (this.mMember == null)
                return null;
            string sListStrOutput = "";
            for (int i = 0; i < mMember.GetFyCoverTopCount(); i++)
            {
                if (i > 0)
                    sListStrOutput += ",";
                sListStrOutput += string.Format("{0}", mMember.GetFyCoverTop(i));
            }

            if (mMember.GetFyCoverTopCount() <= 0)
                sListStrOutput = "0";
            return (new CStringIntermediateResult(sListStrOutput));
        }

        /// <summary>
        /// The slab values are member properties rather than getter methods, and are reported
        /// unchanged.
        /// </summary>
        double? GetSlabNAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.SlabN));
        }

        double? GetSlabWidhtAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.SlabWidth));
        }

        double? GetSlabThickAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.SlabThickness));
        }

        double? GetSlabYAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.SlabY));
        }

        /// <summary>
        /// The longitudinal reinforcement position and area results always report 0 whenever a
        /// member is assigned.
        /// </summary>
        double? GetLRTopYAsResult()
        {
            if (this.mMember == null)
                return null;
            // The literal 0 is converted to a double? holding 0, which is distinct from the null
            // returned when no member is set.
            return ((0));
        }
        double? GetLRTopAreaAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((0));
        }

        double? GetLRBottomYAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((0));
        }
        double? GetLRBottomAreaAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((0));
        }

        /// <summary>
        /// The top and bottom flanges carry separate unbraced lengths, and both are reported.
        /// </summary>
        double? GetUnbracedLengthTopAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.TopFlangeUnbracedLength));
        }

        double? GetUnbracedLengthBottomAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.BottomFlangeUnbracedLength));
        }

        /// <summary>
        /// DsTop and DsBottom are member properties and are reported as they stand.
        /// </summary>
        double? GetDsTopAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.DsTop));
        }
        double? GetDsBottomAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.DsBottom));
        }
        /// <summary>
        /// This reports the transverse stiffener spacing property unchanged.
        /// </summary>
        double? GetSpacingBetweenStiffnersAsResult()
        {
            if (this.mMember == null)
                return null;
            return ((mMember.SpacingBetweenTraverseStiffeners));
        }
        #endregion

        #region CheckpointDebug
        /// <summary>
        /// Looks up debug section data keyed by the force name in the global bracing-point
        /// dictionary. It returns null when there is no force or no entry. The linear key scan
        /// comes before the indexer, so the indexer never throws a missing-key exception.
        /// </summary>
        double? GetSectBackTopFlangeWidthAsResult()
        {
            if (this.mForce == null)
                return null;

            // The dictionary is static and shared across designers. This code only reads it, so
            // its entries depend on whatever filled it before the call.
            var s = CGlobalBracingPointData.dictBBDebugBracingData.Keys;
            bool bFound = false;
            foreach (string v in s)
            {
                // The string == comparison is ordinal and case-sensitive, so "F1" and "f1" are
                // different keys.
                if (v == this.mForce.Name)
                {
                    bFound = true;
                    break;
                }
            }

            // Each call scans the keys again before indexing, so its cost grows with the number of
            // entries. The same scan is repeated in every debug getter below.
            return (bFound) ? CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].topFlangeWidth : null;
        }

        double? GetSectBackTopFlangeThickAsResult()
        {
            if (this.mForce == null)
                return null;

            var s = CGlobalBracingPointData.dictBBDebugBracingData.Keys;
            bool bFound = false;
            foreach (string v in s)
            {
                if (v == this.mForce.Name)
                {
                    bFound = true;
                    break;
                }
            }

            // This follows the same lookup as above and returns the entry's topFlangeThick, or
            // null when the force name is absent.
            return (bFound) ? CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].topFlangeThick : null;
        }
        double? GetSectBackWebDepthAsResult()
        {
            if (this.mForce == null)
                return null;

            var s = CGlobalBracingPointData.dictBBDebugBracingData.Keys;
            bool bFound = false;
            foreach (string v in s)
            {
                if (v == this.mForce.Name)
                {
                    bFound = true;
                    break;
                }
            }

            // The web depth result reads the stored webWidth field.
            return (bFound) ? CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].webWidth : null;
        }

        double? GetSectBackWebThickAsResult()
        {
            if (this.mForce == null)
                return null;

            var s = CGlobalBracingPointData.dictBBDebugBracingData.Keys;
            bool bFound = false;
            foreach (string v in s)
            {
                if (v == this.mForce.Name)
                {
                    bFound = true;
                    break;
                }
            }

            // This returns webThick for the matching entry, or null when there is no force or no
            // entry.
            return (bFound) ? CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].webThick : null;
        }
        double? GetSectBackBottomFlangeWidthAsResult()
        {
            if (this.mForce == null)
                return null;

            var s = CGlobalBracingPointData.dictBBDebugBracingData.Keys;
            bool bFound = false;
            foreach (string v in s)
            {
                if (v == this.mForce.Name)
                {
                    bFound = true;
                    break;
                }
            }

            // This returns the entry's bottomFlangeWidth, or null when the force name is absent.
            return (bFound) ? CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].bottomFlangeWidth : null;
        }

        /// <summary>
        /// This is public, while the debug getters above it use the default access, so outside code
        /// can reach it.
        /// </summary>
        public double? GetSectBackBottomFlangeThickAsResult()
        {
            if (this.mForce == null)
                return null;

            var s = CGlobalBracingPointData.dictBBDebugBracingData.Keys;
            bool bFound = false;
            foreach (string v in s)
            {
                if (v == this.mForce.Name)
                {
                    bFound = true;
                    break;
                }
            }


            return (bFound) ? CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].bottomFlangeThick : null;
        }


        /// <summary>
        /// This guards only against a null force. A found entry whose cover string is null is still
        /// wrapped in a new result object.
        /// </summary>
        public CStringIntermediateResult GetSectBackCoverTopFlangeWidthAsResult()
        {
            if (this.mForce == null)
                return null;

            var s = CGlobalBracingPointData.dictBBDebugBracingData.Keys;
            bool bFound = false;
            foreach (string v in s)
            {
                if (v == this.mForce.Name)
                {
                    bFound = true;
                    break;
                }
            }


            // Cover values are passed through as already-formatted strings from the debug data.
            return (bFound) ? (new CStringIntermediateResult(CGlobalBracingPointData.dictBBDebugBracingData[this.mForce.Name].coverTopFlangeWidth)) : null;
        }

        /// <summary>
        /// This matches the cover width getter above but reads coverTopFlangeThick from the same
        /// entry.
        /// </summary>
        public CStringIntermediateResult GetSectBackCoverTopFlangeThickAsResult()
        {
            if (this.mForce == null)
                return null;

            var s = CGlobalBracingPointData.dictBBDebugBracingData.Keys;
            bool bFound = false;
            foreach (string v in s)
            {
                if (v == this.mForce.Name)
                {
                    bFound = true;
                    break;
                }
            }


            return (bFound) ? (new CStringIntermediateResult(CGlobalBracingPointData.dictBBDebugBracingData[this.mForce.Name].coverTopFlangeThick)) : null;
        }
        #endregion
    }
}
