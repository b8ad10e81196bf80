/*
 * Rates a steel I-girder in flexure and shear at one analysis point for one force record, as
 * rating factor = (capacity - A1 × dead effect) / (A2 × live effect). Design() runs slenderness,
 * factor F, flexure, shear and stiffener checks in that order, and AssignResults copies the stored
 * results into result arrays at an index. Most values come from handing a parameterless getter to
 * the result calculator and keeping the result in a field that later getters read through Value,
 * so call order matters. Composite points use the slab section for positive and the longitudinal
 * rebar section for negative flexure; noncomposite points use the steel alone for both.
 */
namespace LFD2002
{
    using SteelDesignLibrary;
    using System;
    using System.Linq;

    /// <summary>
    /// Generic over the member type; the base class receives the same member and force. The fields
    /// below are per-run state. The flexure route chosen in DesignFlexureAsIGirder sets only some
    /// of them, and those a route skips stay null, which AssignResults passes on unchanged.
    /// </summary>
    public class CLFD2002Designer<M> : CDesigner<M, LRFDSteelDesignLibrary.ILRFDForce, ILFD2002MemberDesignResults>
        where M : CLFD2002Member
    {
        #region ContinuityDesign Design Output Intermediate Variables For Flexure

        /// <summary>
        /// Compression-flange stresses from GetFbTopP (positive flexure) and GetFbBotN (negative
        /// flexure), with and without the live-load term. The Rb getters use fbc directly and, on
        /// unsymmetric sections with longitudinal stiffeners, the ratio of fbc to fbc without live
        /// load.
        /// </summary>
        private IIntermediateResult mfbcP;
        private IIntermediateResult mfbcN;
        private IIntermediateResult mfbcP_NoLL;
        private IIntermediateResult mfbcN_NoLL;

        /// <summary>
        /// 0.6 for inventory rating and 1.0 otherwise (GetFactorF). It scales the Mac and Vac
        /// values and is set in Design before flexure runs, because the GetMac getters read it.
        /// </summary>
        private IIntermediateResult mFactorF; // For Rating Purposes
        /// <summary>
        /// Ultimate moments per flange: P or N is the live-load sign (positive or negative
        /// flexure), T or B the top or bottom flange. Which route sets them depends on compactness,
        /// bracing and composite action; each Mu feeds the matching Mac and rating factor, and the
        /// shear getters read them when MomentLoadRating is set.
        /// </summary>
        private IIntermediateResult mMuPB;
        private IIntermediateResult mMuPT;
        private IIntermediateResult mMuNT;
        private IIntermediateResult mMuNB;
        /// <summary>
        /// Allowable live-load moments, (Mu / 1.3 less or plus the dead moment) × F. They are
        /// reported, while the flexure rating factor getters read Mu, not these.
        /// </summary>
        private IIntermediateResult mMacPB;
        private IIntermediateResult mMacPT;
        private IIntermediateResult mMacNT;
        private IIntermediateResult mMacNB;
        /// <summary>
        /// Dead and live load factors A1 and A2, read by the flexure, shear and service rating
        /// factor quotients.
        /// </summary>
        private IIntermediateResult mFactorA1;
        private IIntermediateResult mFactorA2;
        /// <summary>
        /// Rating factors produced through CalculateCapacity rather than
        /// CalculateIntermediateResult, one per flange and flexure sign.
        /// </summary>
        private ICapacity mMomentRF_PT;
        private ICapacity mMomentRF_PB;
        private ICapacity mMomentRF_NT;
        private ICapacity mMomentRF_NB;
        #endregion
        #region Design Output Intermediate Variables For Moments
        /// <summary>
        /// Moment components read from the force's Mz slots: DC1 is slot 0, DC2 slot 1, Msdl slot
        /// 2, MllP slot 3 and MllN slot 4, with an empty slot read as 0. Mdl is not a slot but DC1
        /// + DC2, so it has to be computed after them.
        /// </summary>
        private IIntermediateResult mMomentDC1;
        private IIntermediateResult mMomentDC2;
        private IIntermediateResult mMomentMdl;
        private IIntermediateResult mMomentMsdl;
        private IIntermediateResult mMomentMllP;
        private IIntermediateResult mMomentMllN;
        #endregion
        #region Design Output Intermediate Variables For Composite Noncompact I Girder
        /// <summary>
        /// Negative-flexure depths on the steel-and-longitudinal-rebar section: mDcCSLR is the
        /// elastic compression depth of the web from CalculateDc, mDcpN the plastic one from the
        /// PNA. Only composite points set them.
        /// </summary>
        private IIntermediateResult mDcCSLR;
        private IIntermediateResult mDcpN;
        #endregion
        #region Design Output Intermediate Variables For Composite Compact I Girder
        /// <summary>
        /// Positive-flexure values on the steel-and-slab section: elastic and plastic web
        /// compression depths, plastic forces of slab and steel, plastic and first-yield moments,
        /// and the Dp, beta and D' ductility terms. Only DesignAsCSCIGirder and its helpers set
        /// them, several only when the web passes the first test in IsCSCSectionCompact.
        /// </summary>
        private IIntermediateResult mDcCSC;
        private IIntermediateResult mDcpP;
        private IIntermediateResult mCSlab;
        private IIntermediateResult mCStl;
        private IIntermediateResult mMp;
        private IIntermediateResult mMyP;
        private IIntermediateResult mBeta;
        private IIntermediateResult mDp;
        private IIntermediateResult mDPrime;
        #endregion
        #region ContinuityDesign main private variables begins here

        /// <summary>
        /// Set once in the constructor. mMember holds the same object the base class receives, and
        /// ComputeUnbracedLengthForTopAndBottomFlanges writes flange unbraced lengths onto it.
        /// </summary>
        private readonly ILFD2002DesignCode mDesignCode;
        private readonly IResultCalculator mResultCalculator;
        private readonly CLFD2002Member mMember;
        private readonly ILFD2002MemberDesign mMemberDesign;
        /// <summary>
        /// The force supplies the moment and shear slots, limit state, Eta and load factors,
        /// bracing-point data and the CanRunDesign and IsCompositeSection switches that pick the
        /// route.
        /// </summary>
        private readonly LRFDSteelDesignLibrary.ILRFDForce mForce;
        #endregion
        #region Design Output Intermediate Variables For Composite Girder
        /// <summary>
        /// Section properties in five sets: steel only (SS), steel plus slab at modular ratio n
        /// (CSCN) and 3n (CSC3N), steel plus longitudinal rebar at n (CSLRN) and 3n (CSLR3N). Each
        /// set holds area, neutral-axis depths from top and bottom, Ix and top and bottom elastic
        /// moduli.
        /// </summary>
        private IIntermediateResult mAreaSS;
        private IIntermediateResult mNAySSTop;
        private IIntermediateResult mNAySSBot;
        private IIntermediateResult mIxSS;
        private IIntermediateResult mSxSSTop;
        private IIntermediateResult mSxSSBot;
        
        /// <summary>
        /// Lateral inertia of each flange and flange area including cover plates, both from the
        /// noncomposite section; they feed lambda, Lp, Lr, the Iy ratio tests and Rb.
        /// </summary>
        private IIntermediateResult mIyfTop;
        private IIntermediateResult mIyfBot;
        private IIntermediateResult mAfTop;
        private IIntermediateResult mAfBot;
        
        /// <summary>
        /// On a noncomposite point these fields receive the very same result objects as the
        /// steel-only set, so the stress formulas written with composite moduli collapse to
        /// steel-only ones.
        /// </summary>
        private IIntermediateResult mAreaCSCN;
        private IIntermediateResult mNAyCSCNTop;
        private IIntermediateResult mNAyCSCNBot;
        private IIntermediateResult mIxCSCN;
        private IIntermediateResult mSxCSCNTop;
        private IIntermediateResult mSxCSCNBot;
        
        private IIntermediateResult mAreaCSC3N;
        private IIntermediateResult mNAyCSC3NTop;
        private IIntermediateResult mNAyCSC3NBot;
        private IIntermediateResult mIxCSC3N;
        private IIntermediateResult mSxCSC3NTop;
        private IIntermediateResult mSxCSC3NBot;
        
        private IIntermediateResult mAreaCSLRN;
        private IIntermediateResult mNAyCSLRNTop;
        private IIntermediateResult mNAyCSLRNBot;
        private IIntermediateResult mIxCSLRN;
        private IIntermediateResult mSxCSLRNTop;
        private IIntermediateResult mSxCSLRNBot;
       
        private IIntermediateResult mAreaCSLR3N;
        private IIntermediateResult mNAyCSLR3NTop;
        private IIntermediateResult mNAyCSLR3NBot;
        private IIntermediateResult mIxCSLR3N;
        private IIntermediateResult mSxCSLR3NTop;
        private IIntermediateResult mSxCSLR3NBot;
        #endregion


        #region Private Data For Stiffener Design
        /// <summary>
        /// Set by SetElementSlendernessValues and CheckForStiffenerRequirements. Web slenderness is
        /// web depth over web thickness; the flange values come from the member's critical flange
        /// slenderness. The stiffener getters turn the flags and counts into doubles for the
        /// results.
        /// </summary>
        private double mTopFlangeSlenderness;
        private double mBotFlangeSlenderness;
        private double mWebSlenderness;
        private bool mIsTransStiffReq;
        private bool mIsTransStiffAvail;
        private int mNoOfLongStiffReq;
        private int mNoOfLongStiffActual;
        private double mTransStiffSpcMax;
        private double mTransStiffSpcActual;
        #endregion

        #region DesignCheck Intermediate Variables For Flexure
        /// <summary>
        /// Intermediate values of the compactness and lateral-torsional-buckling routes: steel-only
        /// Dc, moment gradient factor Cb, unbraced, plastic and limiting lengths Lb, Lp and Lr,
        /// nominal Mr, lambda, Rb and the critical flange stress Fcr, one per flexure sign or
        /// flange.
        /// </summary>
        private IIntermediateResult mDcSSP;
        private IIntermediateResult mDcSSN;
        private IIntermediateResult mCbP;
        private IIntermediateResult mCbN;
        private IIntermediateResult mLbTop;
        private IIntermediateResult mLbBot;
        private IIntermediateResult mLpTop;
        private IIntermediateResult mLpBot;
        private IIntermediateResult mLrTop;
        private IIntermediateResult mLrBot;
        private IIntermediateResult mMrP;
        private IIntermediateResult mMrN;
        private IIntermediateResult mLambdaP;
        private IIntermediateResult mLambdaN;
        private IIntermediateResult mRbP;
        private IIntermediateResult mRbN;
        private IIntermediateResult mFcrP;
        private IIntermediateResult mFcrN;
        #endregion

        #region Serviceability Check Intermediate Variables For Flexure
        /// <summary>
        /// Service-level counterparts of the flexure Mu, Mac, A1, A2 and rating factors, filled by
        /// CheckServiceability; they hold null until it runs.
        /// </summary>
        private IIntermediateResult mMuServPT;
        private IIntermediateResult mMuServPB;
        private IIntermediateResult mMuServNT;
        private IIntermediateResult mMuServNB;
        private IIntermediateResult mMacServPT;
        private IIntermediateResult mMacServPB;
        private IIntermediateResult mMacServNT;
        private IIntermediateResult mMacServNB;
        private IIntermediateResult mFactServA1;
        private IIntermediateResult mFactServA2;
        private ICapacity mServMomRF_PT;
        private ICapacity mServMomRF_PB;
        private ICapacity mServMomRF_NT;
        private ICapacity mServMomRF_NB;
        #endregion

        #region Design Intermediate variables For Shear
        /// <summary>
        /// Shear components from the force's Fy slots 0 to 4 (an empty slot reads as 0), the
        /// stiffener spacing Do, buckling coefficients k and C, plastic shear Vp, ultimate and
        /// allowable shears per live-load sign, and the shear rating factors.
        /// </summary>
        private IIntermediateResult mShearDC1;
        private IIntermediateResult mShearDC2;
        private IIntermediateResult mShearVdl;
        private IIntermediateResult mShearVsdl;
        private IIntermediateResult mShearVllp;
        private IIntermediateResult mShearVlln;
        private IIntermediateResult mDo;
        private IIntermediateResult mWebBucklingCoeffC;
        private IIntermediateResult mBucklingCoeffK;
        private IIntermediateResult mVp;
        private IIntermediateResult mVuP;
        private IIntermediateResult mVuN;
        private IIntermediateResult mVacP;
        private IIntermediateResult mVacN;
        private ICapacity mShearRF_P;
        private ICapacity mShearRF_N;
        #endregion

        #region ContinuityDesign Helper functions for Flexure to be used for composite and non composite girders

        #region write_doc_
        /// <summary>
        /// Starts the Flexure Design of a girder
        /// </summary>
        private void DesignFlexure()
        {
            // SetMoments runs ahead of the CanRunDesign test, so the moment fields are filled even
            // when no flexure capacity is computed; the flexure route and the shear getters read
            // them afterwards.
            SetMoments();
            DesignFlexureAsIGirder();
        }

        /// <summary>
        /// As I Girders
        /// </summary>
        private void DesignFlexureAsIGirder()
        {
            // Capacities and rating factors are built only when a force is present and its
            // CanRunDesign flag is set. Otherwise every flexure field below stays null.
            if (mForce != null && mForce.CanRunDesign)
            {
                // Has to come before the route methods, which read the steel-only Dc, flange
                // areas, Iy, Lb, lambda, section moduli and the fbc stresses set here.
                SetFlexureCommonData();

                // Each route sets all four Mu fields (positive and negative, top and bottom),
                // which the Mac and rating factor getters below read. On composite points the
                // slab-section route gives the positive pair and the rebar-section route the
                // negative pair.
                if (mForce.IsCompositeSection)
                {
                    DesignAsCSCIGirder();   // Positive Flexural Capacity Created
                    DesignAsCSLRIGirder();  // Negative Flexural Capacity Created
                }
                else
                {
                    DesignAsNoncompositeIGirder();  // Both Positive and negative Flx Capacity created
                }

                // Worked example: MuPB 1300, Mdl + Msdl 400 and F 0.6 give (1300 / 1.3 - 400) ×
                // 0.6 = 360. The negative-flexure versions add the dead moment instead of
                // subtracting it.
                mMacPB = mResultCalculator.CalculateIntermediateResult(GetMacPosFlexBotFlange);
                mMacPT = mResultCalculator.CalculateIntermediateResult(GetMacPosFlexTopFlange);
                mMacNT = mResultCalculator.CalculateIntermediateResult(GetMacNegFlexTopFlange);
                mMacNB = mResultCalculator.CalculateIntermediateResult(GetMacNegFlexBotFlange);
                // A1 and A2 are computed before the rating factors because those getters read
                // their Value.
                mFactorA1 = mResultCalculator.CalculateIntermediateResult(GetDeadLoadFactorA1);
                mFactorA2 = mResultCalculator.CalculateIntermediateResult(GetLiveLoadFactorA2);
                // Rating factor = (Mu - A1 * dead moment) / (A2 * live moment). Positive flexure
                // uses the positive live moment, negative flexure the negative one and -Mu.
                mMomentRF_PT = mResultCalculator.CalculateCapacity(GetMomentRF_PosFlexTopFlange, 1);
                // Example for positive flexure: MuPT 5000, A1 1.3, dead moment 1000, A2 2.17 and
                // MllP 800 give (5000 - 1300) / 1736 ≈ 2.13. For negative flexure with dead -1000
                // and MllN -800 the same values give (-5000 + 1300) / -1736 ≈ 2.13, so negative
                // moments yield a positive factor.
                mMomentRF_PB = mResultCalculator.CalculateCapacity(GetMomentRF_PosFlexBotFlange, 1);
                mMomentRF_NT = mResultCalculator.CalculateCapacity(GetMomentRF_NegFlexTopFlange, 1);
                mMomentRF_NB = mResultCalculator.CalculateCapacity(GetMomentRF_NegFlexBotFlange, 1);
            }
        }

        private void SetMoments()
        {
            // Moments are read from the force in slot order; GetMdl sums the stored DC1 and DC2
            // results, so those two lines must stay ahead of it.
            mMomentDC1 = mResultCalculator.CalculateIntermediateResult(GetMomentDC1);
            mMomentDC2 = mResultCalculator.CalculateIntermediateResult(GetMomentDC2);
            mMomentMdl = mResultCalculator.CalculateIntermediateResult(GetMdl);
            mMomentMsdl = mResultCalculator.CalculateIntermediateResult(GetMsdl);
            mMomentMllP = mResultCalculator.CalculateIntermediateResult(GetMllp);
            mMomentMllN = mResultCalculator.CalculateIntermediateResult(GetMlln);
        }

        private void SetFlexureCommonData()
        {
            // Steel-only compression depth of the web for each sign, via CalculateDc. For positive
            // flexure it is the neutral-axis depth from the top less the top cover plates and top
            // flange thickness; example: NA 30 below the top, covers 1, flange 1.5 gives Dc 27.5.
            mDcSSP = mResultCalculator.CalculateIntermediateResult(GetDcNoncompositePosFlex);
            mDcSSN = mResultCalculator.CalculateIntermediateResult(GetDcNoncompositeNegFlex);
            // Flange areas include cover plates; lambda compares them and the Rb formulas divide
            // by them.
            mAfTop = mResultCalculator.CalculateIntermediateResult(GetAfTop);
            mAfBot = mResultCalculator.CalculateIntermediateResult(GetAfBot);
            // Flange Iy, Lb and lambda are read by the composite noncompact routes as well, and
            // reported.
            mIyfBot = mResultCalculator.CalculateIntermediateResult(GetIyfBot);
            mIyfTop = mResultCalculator.CalculateIntermediateResult(GetIyfTop);
            mLbTop = mResultCalculator.CalculateIntermediateResult(GetLbTop);
            mLbBot = mResultCalculator.CalculateIntermediateResult(GetLbBot);
            mLambdaP = mResultCalculator.CalculateIntermediateResult(GetLambda_PosFlex);
            mLambdaN = mResultCalculator.CalculateIntermediateResult(GetLambda_NegFlex);
            // Steel-only area, neutral-axis depths, Ix and elastic moduli. The moduli divide the
            // DC1 moment in every fbc stress and, on noncomposite points, are copied into the
            // composite slots too.
            mAreaSS = mResultCalculator.CalculateIntermediateResult(GetAreaSS);
            mNAySSTop = mResultCalculator.CalculateIntermediateResult(GetNAySSTop);
            mNAySSBot = mResultCalculator.CalculateIntermediateResult(GetNAySSBot);
            mIxSS = mResultCalculator.CalculateIntermediateResult(GetIxSS);
            mSxSSTop = mResultCalculator.CalculateIntermediateResult(GetSxSSTop);
            mSxSSBot = mResultCalculator.CalculateIntermediateResult(GetSxSSBot);

            var moments = new
            {
                vDC1 = mMomentDC1.Value,
                vDC2 = mMomentDC2.Value,
                vDW = mMomentMsdl.Value,
                vLLIp = mMomentMllP.Value,
                vLLIn = mMomentMllN.Value,
                vSrPos = mSxSSTop.Value,
                vSrNeg = mSxSSBot.Value
            };

            // The composite property sets have to exist before the fbc stresses, because GetFbTopP
            // and GetFbBotN divide DC2 and DW by the 3n moduli and the live load by the n moduli.
            if(mForce.IsCompositeSection)
            {
                SetFlexureCommonDataComposite();
            }
            else
            {
                SetFlexureCommonDataNoncomposite();
            }

            // mfbcP is the top flange stress under positive flexure and mfbcN the bottom flange
            // stress under negative flexure; the NoLL pair drop the live term, and the Rb getters
            // use their ratio.
            mfbcP = mResultCalculator.CalculateIntermediateResult(GetFbTopP_WithLL);
            mfbcN = mResultCalculator.CalculateIntermediateResult(GetFbBotN_WithLL);
            mfbcP_NoLL = mResultCalculator.CalculateIntermediateResult(GetFbTopP_WithoutLL);
            mfbcN_NoLL = mResultCalculator.CalculateIntermediateResult(GetFbBotN_WithoutLL);
        }

        /// <summary>
        /// Reuses the steel-only result objects for all four composite property sets. With these
        /// aliases GetFbTopP reduces to summed moments over the steel-only modulus: DC1 100, DC2
        /// 50, DW 30, LL 200 and S 10 give 38 when Eta is 1 and no factor swap applies.
        /// </summary>
        private void SetFlexureCommonDataNoncomposite()
        {
            mAreaCSCN = mAreaSS;
            mNAyCSCNTop = mNAySSTop;
            mNAyCSCNBot = mNAySSBot;
            mIxCSCN = mIxSS;
            mSxCSCNTop = mSxSSTop;
            mSxCSCNBot = mSxSSBot;
            mAreaCSC3N = mAreaSS;
            mNAyCSC3NTop = mNAySSTop;
            mNAyCSC3NBot = mNAySSBot;
            mIxCSC3N = mIxSS;
            mSxCSC3NTop = mSxSSTop;
            mSxCSC3NBot = mSxSSBot;
            mAreaCSLRN = mAreaSS;
            mNAyCSLRNTop = mNAySSTop;
            mNAyCSLRNBot = mNAySSBot;
            mIxCSLRN = mIxSS;
            mSxCSLRNTop = mSxSSTop;
            mSxCSLRNBot = mSxSSBot;
            mAreaCSLR3N = mAreaSS;
            mNAyCSLR3NTop = mNAySSTop;
            mNAyCSLR3NBot = mNAySSBot;
            mIxCSLR3N = mIxSS;
            mSxCSLR3NTop = mSxSSTop;
            mSxCSLR3NBot = mSxSSBot;
        }

        /// <summary>
        /// Composite points compute the slab section (CSC) and the longitudinal rebar section
        /// (CSLR), each at modular ratio n and 3n. In the stress getters the 3n values carry DC2
        /// and superimposed dead load and the n values the live load.
        /// </summary>
        private void SetFlexureCommonDataComposite()
        {
            mAreaCSCN = mResultCalculator.CalculateIntermediateResult(GetAreaCSCN);
            mNAyCSCNTop = mResultCalculator.CalculateIntermediateResult(GetNAyCSCNTop);
            mNAyCSCNBot = mResultCalculator.CalculateIntermediateResult(GetNAyCSCNBot);
            mIxCSCN = mResultCalculator.CalculateIntermediateResult(GetIxCSCN);
            mSxCSCNTop = mResultCalculator.CalculateIntermediateResult(GetSxCSCNTop);
            mSxCSCNBot = mResultCalculator.CalculateIntermediateResult(GetSxCSCNBot);
            mAreaCSC3N = mResultCalculator.CalculateIntermediateResult(GetAreaCSC3N);
            mNAyCSC3NTop = mResultCalculator.CalculateIntermediateResult(GetNAyCSC3NTop);
            mNAyCSC3NBot = mResultCalculator.CalculateIntermediateResult(GetNAyCSC3NBot);
            mIxCSC3N = mResultCalculator.CalculateIntermediateResult(GetIxCSC3N);
            mSxCSC3NTop = mResultCalculator.CalculateIntermediateResult(GetSxCSC3NTop);
            mSxCSC3NBot = mResultCalculator.CalculateIntermediateResult(GetSxCSC3NBot);
            mAreaCSLRN = mResultCalculator.CalculateIntermediateResult(GetAreaCSLRN);
            mNAyCSLRNTop = mResultCalculator.CalculateIntermediateResult(GetNAyCSLRNTop);
            mNAyCSLRNBot = mResultCalculator.CalculateIntermediateResult(GetNAyCSLRNBot);
            mIxCSLRN = mResultCalculator.CalculateIntermediateResult(GetIxCSLRN);
            mSxCSLRNTop = mResultCalculator.CalculateIntermediateResult(GetSxCSLRNTop);
            mSxCSLRNBot = mResultCalculator.CalculateIntermediateResult(GetSxCSLRNBot);
            mAreaCSLR3N = mResultCalculator.CalculateIntermediateResult(GetAreaCSLR3N);
            mNAyCSLR3NTop = mResultCalculator.CalculateIntermediateResult(GetNAyCSLR3NTop);
            mNAyCSLR3NBot = mResultCalculator.CalculateIntermediateResult(GetNAyCSLR3NBot);
            mIxCSLR3N = mResultCalculator.CalculateIntermediateResult(GetIxCSLR3N);
            mSxCSLR3NTop = mResultCalculator.CalculateIntermediateResult(GetSxCSLR3NTop);
            mSxCSLR3NBot = mResultCalculator.CalculateIntermediateResult(GetSxCSLR3NBot);
        }

        #endregion
        #region Getters

        #region common_getters

        /// <summary>
        /// Steel-only getters read area and Ix from the member's steel-only section and ask the
        /// member for neutral-axis depths and moduli with the Noncomposite section type at modular
        /// ratio n.
        /// </summary>
        private double? GetAreaSS()
        {
            return mMember.SectionSteelOnly.Area;
        }

        private double? GetNAySSTop()
        {
            return mMember.GetNADepthFromTop(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
        }

        private double? GetNAySSBot()
        {
            return mMember.GetNADepthFromBottom(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetIxSS()
        {
            return mMember.SectionSteelOnly.Irr;
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetSxSSTop()
        {
            return mMember.GetElasticSectionModulusSTop(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetSxSSBot()
        {
            return mMember.GetElasticSectionModulusSBottom(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
        }

        #endregion

        #region composite girder_getters
        /// <summary>
        /// The composite getters follow the same pattern and differ only in the member section
        /// object (SteelAndSlabN, SteelAndSlab3N, SteelAndLRN, SteelAndLR3N) and in the section
        /// type and modular ratio passed to the member.
        /// </summary>
        private double? GetAreaCSCN()
        {
            return mMember.SectionSteelAndSlabN.Area;
        }

        private double? GetNAyCSCNTop()
        {
            return mMember.GetNADepthFromTop(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_N);
        }

        private double? GetNAyCSCNBot()
        {
            return mMember.GetNADepthFromBottom(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_N);
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetIxCSCN()
        {
            return mMember.SectionSteelAndSlabN.Irr;
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetSxCSCNTop()
        {
            return mMember.GetElasticSectionModulusSTop(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_N);
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetSxCSCNBot()
        {
            return mMember.GetElasticSectionModulusSBottom(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_N);
        }

        private double? GetAreaCSC3N()
        {
            return mMember.SectionSteelAndSlab3N.Area;
        }

        private double? GetNAyCSC3NTop()
        {
            return mMember.GetNADepthFromTop(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_3N);
        }

        private double? GetNAyCSC3NBot()
        {
            return mMember.GetNADepthFromBottom(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_3N);
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetIxCSC3N()
        {
            return mMember.SectionSteelAndSlab3N.Irr;
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetSxCSC3NTop()
        {
            return mMember.GetElasticSectionModulusSTop(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_3N);
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetSxCSC3NBot()
        {
            return mMember.GetElasticSectionModulusSBottom(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_3N);
        }

        private double? GetAreaCSLRN()
        {
            return mMember.SectionSteelAndLRN.Area;
        }

        private double? GetNAyCSLRNTop()
        {
            return mMember.GetNADepthFromTop(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N);
        }

        private double? GetNAyCSLRNBot()
        {
            return mMember.GetNADepthFromBottom(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N);
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetIxCSLRN()
        {
            return mMember.SectionSteelAndLRN.Irr;
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetSxCSLRNTop()
        {
            return mMember.GetElasticSectionModulusSTop(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N);
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetSxCSLRNBot()
        {
            return mMember.GetElasticSectionModulusSBottom(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N);
        }

        private double? GetAreaCSLR3N()
        {
            return mMember.SectionSteelAndLR3N.Area;
        }

        private double? GetNAyCSLR3NTop()
        {
            return mMember.GetNADepthFromTop(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_3N);
        }

        private double? GetNAyCSLR3NBot()
        {
            return mMember.GetNADepthFromBottom(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_3N);
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetIxCSLR3N()
        {
            return mMember.SectionSteelAndLR3N.Irr;
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetSxCSLR3NTop()
        {
            return mMember.GetElasticSectionModulusSTop(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_3N);
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetSxCSLR3NBot()
        {
            return mMember.GetElasticSectionModulusSBottom(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_3N);
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetAfTop()
        {
            return mMember.GetTopFlangeAreaIncludingCoverPlates(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
        }

        ///<summary>
        ///<para> method should be used with caution.  just because you are a noncomposite only design does NOT mean that you have to request the NONCOMPOSITE section properties, you may have to request the COMPOSITE section properties as well.
        ///</summary>
        private double? GetAfBot()
        {
            return mMember.GetBottomFlangeAreaIncludingCoverPlates(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
        }

        /// <summary>
        /// Called from the constructor, so it runs before Design and writes onto the shared member.
        /// Returns without changes when the force or member is null.
        /// </summary>
        private void ComputeUnbracedLengthForTopAndBottomFlanges()
        {
            if (mForce == null || mMember == null)
                return;

            // Composite: top flange unbraced length 0 and bottom flange the member's full unbraced
            // length. Noncomposite: both flanges get the full unbraced length.
            if (mForce.IsCompositeSection)
            {
                mMember.TopFlangeUnbracedLength = 0;
                mMember.BottomFlangeUnbracedLength = mMember.UnbracedLength;
            }
            else
            {
                mMember.TopFlangeUnbracedLength = mMember.UnbracedLength;
                mMember.BottomFlangeUnbracedLength = mMember.UnbracedLength;
            }
            
            // A force whose name contains FINAL in any letter case (ToUpper before Contains) also
            // gets top length 0 when the member marks the top flange as continuously braced once
            // the deck hardens. This test runs after the branch above, so it overrides the
            // noncomposite value.
            if (mMember.LBSTopFlangeIsContBracedDeckHardens && mForce.Name.ToUpper().Contains("FINAL"))
            {
                mMember.TopFlangeUnbracedLength = 0;
            }
        }

        /// <summary>
        /// Depth of web in compression: for positive flexure measured from the top down to the
        /// neutral axis, for negative from the bottom up, less the cover plates and flange on that
        /// side. Example for negative flexure: NA 34 above the bottom, no covers, bottom flange 2
        /// gives 32. A neutral axis inside the flange gives a negative result, returned as is.
        /// </summary>
        private double CalculateDc(EffectiveDesignSectionType effectiveSectonType, EModularRatioOption modularRatioOpt, LRFD06.EFlexureType flexureType)
        {
            if (LRFD06.EFlexureType.Positive == flexureType)
                return (mMember.GetNADepthFromTop(effectiveSectonType, modularRatioOpt) - mMember.GetCoversTopTotalThickness(effectiveSectonType, modularRatioOpt) - mMember.GetFlangeTopThickness());
            else
                return (mMember.GetNADepthFromBottom(effectiveSectonType, modularRatioOpt) - mMember.GetCoversBottomTotalThickness(effectiveSectonType, modularRatioOpt) - mMember.GetFlangeBottomThickness());
        }

        /// <summary>
        /// The eight wrappers exist because the result calculator takes a getter with no arguments;
        /// the WithLL forms pass excludeLL false and the WithoutLL forms pass true.
        /// </summary>
        private double? GetFbTopP_WithLL()
        {
            return GetFbTopP(false);
        }

        private double? GetFbBotP_WithLL()
        {
            return GetFbBotP(false);
        }

        private double? GetFbTopN_WithLL()
        {
            return GetFbTopN(false);
        }

        private double? GetFbBotN_WithLL()
        {
            return GetFbBotN(false);
        }

        private double? GetFbTopP_WithoutLL()
        {
            return GetFbTopP(true);
        }

        private double? GetFbBotP_WithoutLL()
        {
            return GetFbBotP(true);
        }

        private double? GetFbTopN_WithoutLL()
        {
            return GetFbTopN(true);
        }

        private double? GetFbBotN_WithoutLL()
        {
            return GetFbBotN(true);
        }

        /// <summary>
        /// Top flange stress under positive flexure. Each dead component is scaled by Eta when its
        /// sign matches the positive live moment (or that moment is 0) and divided by Eta
        /// otherwise, skipping the division when Eta is 0. For the listed limit states and a
        /// nonzero live moment, an opposite-sign component is then divided by its max factor and
        /// multiplied by its min factor. The result sums DC1 over the steel-only modulus, DC2 and
        /// DW over the 3n modulus and, unless excluded, live load over the n modulus.
        /// </summary>
        private double GetFbTopP(bool excludeLL)
        {
            double MDC1 = mMomentDC1.Value;
            double MDC2 = mMomentDC2.Value;
            double MDW = mMomentMsdl.Value;
            double MLLip = mMomentMllP.Value;
            double MLLin = mMomentMllN.Value;

            // Together the two flags cover Strength_1 to Strength_5, Construction and Service_1 to
            // Service_4; only their OR is tested below, so any other limit state skips the
            // max-to-min factor swap.
            bool bIsServiceLoad = mForce.LimitState == LRFD06.ELimitState.Strength_1 || mForce.LimitState == LRFD06.ELimitState.Strength_2 || mForce.LimitState == LRFD06.ELimitState.Strength_3 || mForce.LimitState == LRFD06.ELimitState.Strength_4 || mForce.LimitState == LRFD06.ELimitState.Strength_5 || mForce.LimitState == LRFD06.ELimitState.Construction;
            bool bIsStrengthLoad = mForce.LimitState == LRFD06.ELimitState.Service_1 || mForce.LimitState == LRFD06.ELimitState.Service_2 || mForce.LimitState == LRFD06.ELimitState.Service_3 || mForce.LimitState == LRFD06.ELimitState.Service_4;


            // Worked example: DC1 -100, MllP 200, Eta 1.05, DC1Max 1.25, DC1Min 0.9. The signs
            // differ, so DC1 becomes -100 / 1.05 = -95.24, then in the swap -95.24 / 1.25 × 0.9 =
            // -68.57. Math.Sign throws ArithmeticException for a NaN moment.
            if (Math.Sign(MDC1) == Math.Sign(MLLip) || Math.Sign(MLLip) == 0)
                MDC1 = MDC1 * mForce.Eta;
            else if (mForce.Eta != 0)
                MDC1 = MDC1 / mForce.Eta;

            if (Math.Sign(MDC2) == Math.Sign(MLLip) || Math.Sign(MLLip) == 0)
                MDC2 = MDC2 * mForce.Eta;
            else if (mForce.Eta != 0)
                MDC2 = MDC2 / mForce.Eta;

            if (Math.Sign(MDW) == Math.Sign(MLLip) || Math.Sign(MLLip) == 0)
                MDW = MDW * mForce.Eta;
            else if (mForce.Eta != 0)
                MDW = MDW / mForce.Eta;

            // Dividing by the max factor and multiplying by the min factor rescales the component
            // by min / max; 1.25 and 0.9 scale it by 0.72. A zero max factor skips the division,
            // so the component is only multiplied by the min factor.
            if (bIsServiceLoad || bIsStrengthLoad)
            {
                if (Math.Sign(MLLip) != 0)
                {
                    if (Math.Sign(MDC1) != Math.Sign(MLLip))
                    {
                        if (mForce.DC1MaxFactor != 0)
                            MDC1 = MDC1 / mForce.DC1MaxFactor;
                        MDC1 = MDC1 * mForce.DC1MinFactor;
                    }

                    if (Math.Sign(MDC2) != Math.Sign(MLLip))
                    {
                        if (mForce.DC2MaxFactor != 0)
                            MDC2 = MDC2 / mForce.DC2MaxFactor;
                        MDC2 = MDC2 * mForce.DC2MinFactor;
                    }

                    if (Math.Sign(MDW) != Math.Sign(MLLip))
                    {
                        if (mForce.DWMaxFactor != 0)
                            MDW = MDW / mForce.DWMaxFactor;
                        MDW = MDW * mForce.DWMinFactor;
                    }
                }
            }

            // With excludeLL the result is the dead-load stress alone, which the Rb getters use as
            // the denominator of the fbc ratio.
            if (excludeLL)
            {
                return (MDC1 / mSxSSTop.Value) + (MDC2 / mSxCSC3NTop.Value) + (MDW / mSxCSC3NTop.Value);
            }
            else
            {
                return (MDC1 / mSxSSTop.Value) + (MDC2 / mSxCSC3NTop.Value) + (MDW / mSxCSC3NTop.Value) + MLLip / mSxCSCNTop.Value;
            }
        }

        /// <summary>
        /// Same sign handling as GetFbTopP, keyed to the positive live moment, but dividing by
        /// bottom-flange moduli; AssignResults reports it as FBp.
        /// </summary>
        private double GetFbBotP(bool excludeLL)
        {
            double MDC1 = mMomentDC1.Value;
            double MDC2 = mMomentDC2.Value;
            double MDW = mMomentMsdl.Value;
            double MLLip = mMomentMllP.Value;
            double MLLin = mMomentMllN.Value;

            bool bIsServiceLoad = mForce.LimitState == LRFD06.ELimitState.Strength_1 || mForce.LimitState == LRFD06.ELimitState.Strength_2 || mForce.LimitState == LRFD06.ELimitState.Strength_3 || mForce.LimitState == LRFD06.ELimitState.Strength_4 || mForce.LimitState == LRFD06.ELimitState.Strength_5 || mForce.LimitState == LRFD06.ELimitState.Construction;
            bool bIsStrengthLoad = mForce.LimitState == LRFD06.ELimitState.Service_1 || mForce.LimitState == LRFD06.ELimitState.Service_2 || mForce.LimitState == LRFD06.ELimitState.Service_3 || mForce.LimitState == LRFD06.ELimitState.Service_4;

            if (Math.Sign(MDC1) == Math.Sign(MLLip) || Math.Sign(MLLip) == 0)
                MDC1 = MDC1 * mForce.Eta;
            else if (mForce.Eta != 0)
                MDC1 = MDC1 / mForce.Eta;

            if (Math.Sign(MDC2) == Math.Sign(MLLip) || Math.Sign(MLLip) == 0)
                MDC2 = MDC2 * mForce.Eta;
            else if (mForce.Eta != 0)
                MDC2 = MDC2 / mForce.Eta;

            if (Math.Sign(MDW) == Math.Sign(MLLip) || Math.Sign(MLLip) == 0)
                MDW = MDW * mForce.Eta;
            else if (mForce.Eta != 0)
                MDW = MDW / mForce.Eta;


            if (bIsServiceLoad || bIsStrengthLoad)
            {
                if (Math.Sign(MLLip) != 0)
                {
                    if (Math.Sign(MDC1) != Math.Sign(MLLip))
                    {
                        if (mForce.DC1MaxFactor != 0)
                            MDC1 = MDC1 / mForce.DC1MaxFactor;
                        MDC1 = MDC1 * mForce.DC1MinFactor;
                    }

                    if (Math.Sign(MDC2) != Math.Sign(MLLip))
                    {
                        if (mForce.DC2MaxFactor != 0)
                            MDC2 = MDC2 / mForce.DC2MaxFactor;
                        MDC2 = MDC2 * mForce.DC2MinFactor;
                    }

                    if (Math.Sign(MDW) != Math.Sign(MLLip))
                    {
                        if (mForce.DWMaxFactor != 0)
                            MDW = MDW / mForce.DWMaxFactor;
                        MDW = MDW * mForce.DWMinFactor;
                    }
                }
            }

            if (excludeLL)
            {
                return (MDC1 / mSxSSBot.Value) + (MDC2 / mSxCSC3NBot.Value) + (MDW / mSxCSC3NBot.Value);
            }
            else
            {
                return (MDC1 / mSxSSBot.Value) + (MDC2 / mSxCSC3NBot.Value) + (MDW / mSxCSC3NBot.Value) + (MLLip) / mSxCSCNBot.Value;
            }
        }

        /// <summary>
        /// Negative-flexure top flange stress: the sign tests and the factor swap key on the
        /// negative live moment MllN, and the moduli come from the rebar sections (3n for DC2 and
        /// DW, n for live load), with DC1 still on steel only.
        /// </summary>
        private double GetFbTopN(bool excludeLL)
        {
            double MDC1 = mMomentDC1.Value;
            double MDC2 = mMomentDC2.Value;
            double MDW = mMomentMsdl.Value;
            double MLLip = mMomentMllP.Value;
            double MLLin = mMomentMllN.Value;

            bool bIsServiceLoad = mForce.LimitState == LRFD06.ELimitState.Strength_1 || mForce.LimitState == LRFD06.ELimitState.Strength_2 || mForce.LimitState == LRFD06.ELimitState.Strength_3 || mForce.LimitState == LRFD06.ELimitState.Strength_4 || mForce.LimitState == LRFD06.ELimitState.Strength_5 || mForce.LimitState == LRFD06.ELimitState.Construction;
            bool bIsStrengthLoad = mForce.LimitState == LRFD06.ELimitState.Service_1 || mForce.LimitState == LRFD06.ELimitState.Service_2 || mForce.LimitState == LRFD06.ELimitState.Service_3 || mForce.LimitState == LRFD06.ELimitState.Service_4;

            if (Math.Sign(MDC1) == Math.Sign(MLLin) || Math.Sign(MLLin) == 0)
                MDC1 = MDC1 * mForce.Eta;
            else if (mForce.Eta != 0)
                MDC1 = MDC1 / mForce.Eta;

            if (Math.Sign(MDC2) == Math.Sign(MLLin) || Math.Sign(MLLin) == 0)
                MDC2 = MDC2 * mForce.Eta;
            else if (mForce.Eta != 0)
                MDC2 = MDC2 / mForce.Eta;

            if (Math.Sign(MDW) == Math.Sign(MLLin) || Math.Sign(MLLin) == 0)
                MDW = MDW * mForce.Eta;
            else if (mForce.Eta != 0)
                MDW = MDW / mForce.Eta;

            if (bIsServiceLoad || bIsStrengthLoad)
            {
                if (Math.Sign(MLLin) != 0)
                {
                    if (Math.Sign(MDC1) != Math.Sign(MLLin))
                    {
                        if (mForce.DC1MaxFactor != 0)
                            MDC1 = MDC1 / mForce.DC1MaxFactor;
                        MDC1 = MDC1 * mForce.DC1MinFactor;
                    }

                    if (Math.Sign(MDC2) != Math.Sign(MLLin))
                    {
                        if (mForce.DC2MaxFactor != 0)
                            MDC2 = MDC2 / mForce.DC2MaxFactor;
                        MDC2 = MDC2 * mForce.DC2MinFactor;
                    }

                    if (Math.Sign(MDW) != Math.Sign(MLLin))
                    {
                        if (mForce.DWMaxFactor != 0)
                            MDW = MDW / mForce.DWMaxFactor;
                        MDW = MDW * mForce.DWMinFactor;
                    }
                }
            }

            if (excludeLL)
            {
                return (MDC1 / mSxSSTop.Value) + (MDC2 / mSxCSLR3NTop.Value) + (MDW / mSxCSLR3NTop.Value);
            }
            else
            {
                return (MDC1 / mSxSSTop.Value) + (MDC2 / mSxCSLR3NTop.Value) + (MDW / mSxCSLR3NTop.Value) + (MLLin / mSxCSLRNTop.Value);
            }
        }

        /// <summary>
        /// Bottom-flange counterpart of GetFbTopN; its with-live and without-live results become
        /// mfbcN and mfbcN_NoLL, which the negative-flexure Rb getters read.
        /// </summary>
        private double GetFbBotN(bool excludeLL)
        {
            double MDC1 = mMomentDC1.Value;
            double MDC2 = mMomentDC2.Value;
            double MDW = mMomentMsdl.Value;
            double MLLip = mMomentMllP.Value;
            double MLLin = mMomentMllN.Value;

            bool bIsServiceLoad = mForce.LimitState == LRFD06.ELimitState.Strength_1 || mForce.LimitState == LRFD06.ELimitState.Strength_2 || mForce.LimitState == LRFD06.ELimitState.Strength_3 || mForce.LimitState == LRFD06.ELimitState.Strength_4 || mForce.LimitState == LRFD06.ELimitState.Strength_5 || mForce.LimitState == LRFD06.ELimitState.Construction;
            bool bIsStrengthLoad = mForce.LimitState == LRFD06.ELimitState.Service_1 || mForce.LimitState == LRFD06.ELimitState.Service_2 || mForce.LimitState == LRFD06.ELimitState.Service_3 || mForce.LimitState == LRFD06.ELimitState.Service_4;

            if (Math.Sign(MDC1) == Math.Sign(MLLin) || Math.Sign(MLLin) == 0)
                MDC1 = MDC1 * mForce.Eta;
            else if (mForce.Eta != 0)
                MDC1 = MDC1 / mForce.Eta;

            if (Math.Sign(MDC2) == Math.Sign(MLLin) || Math.Sign(MLLin) == 0)
                MDC2 = MDC2 * mForce.Eta;
            else if (mForce.Eta != 0)
                MDC2 = MDC2 / mForce.Eta;

            if (Math.Sign(MDW) == Math.Sign(MLLin) || Math.Sign(MLLin) == 0)
                MDW = MDW * mForce.Eta;
            else if (mForce.Eta != 0)
                MDW = MDW / mForce.Eta;

            if (bIsServiceLoad || bIsStrengthLoad)
            {
                if (Math.Sign(MLLin) != 0)
                {
                    if (Math.Sign(MDC1) != Math.Sign(MLLin))
                    {
                        if (mForce.DC1MaxFactor != 0)
                            MDC1 = MDC1 / mForce.DC1MaxFactor;
                        MDC1 = MDC1 * mForce.DC1MinFactor;
                    }

                    if (Math.Sign(MDC2) != Math.Sign(MLLin))
                    {
                        if (mForce.DC2MaxFactor != 0)
                            MDC2 = MDC2 / mForce.DC2MaxFactor;
                        MDC2 = MDC2 * mForce.DC2MinFactor;
                    }

                    if (Math.Sign(MDW) != Math.Sign(MLLin))
                    {
                        if (mForce.DWMaxFactor != 0)
                            MDW = MDW / mForce.DWMaxFactor;
                        MDW = MDW * mForce.DWMinFactor;
                    }
                }
            }

            if (excludeLL)
            {
                return (MDC1 / mSxSSBot.Value) + (MDC2 / mSxCSLR3NBot.Value) + (MDW / mSxCSLR3NBot.Value);
            }
            else
            {
                return (MDC1 / mSxSSBot.Value) + (MDC2 / mSxCSLR3NBot.Value) + (MDW / mSxCSLR3NBot.Value) + (MLLin / mSxCSLRNBot.Value);
            }
        }

        /// <summary>
        /// Reads mMuPB and mFactorF, so it needs the flexure route and GetFactorF to have run;
        /// DesignFlexureAsIGirder evaluates it after the route.
        /// </summary>
        private double? GetMacPosFlexBotFlange()
        {
            return (((mMuPB.Value / 1.3) - (mMomentMdl.Value + mMomentMsdl.Value)) * mFactorF.Value);
        }

        private double? GetMacPosFlexTopFlange()
        {
            return (((mMuPT.Value / 1.3) - (mMomentMdl.Value + mMomentMsdl.Value)) * mFactorF.Value);
        }

        /// <summary>
        /// The negative-flexure Mac adds the dead moment. Example: MuNT 1300, Mdl + Msdl -400 and F
        /// 1.0 give 1300 / 1.3 + (-400) = 600.
        /// </summary>
        private double? GetMacNegFlexTopFlange()
        {
            return (((mMuNT.Value / 1.3) + (mMomentMdl.Value + mMomentMsdl.Value)) * mFactorF.Value);
        }

        private double? GetMacNegFlexBotFlange()
        {
            return (((mMuNB.Value / 1.3) + (mMomentMdl.Value + mMomentMsdl.Value)) * mFactorF.Value);
        }

        /// <summary>
        /// A force value within 0.001 of zero counts as unset and gives the default 1.3; any other
        /// value, including a negative one, is returned unchanged.
        /// </summary>
        private double? GetDeadLoadFactorA1()
        {
            return (Math.Abs(mForce.LR_Factor_A1 - 0) < 0.001) ? 1.3 : mForce.LR_Factor_A1;
        }

        /// <summary>
        /// An unset A2 defaults to 2.17 for inventory rating and 1.3 otherwise. Example: inventory
        /// with A2 0 gives 2.17, while an explicit 1.5 is used as given whatever the rating type.
        /// </summary>
        private double? GetLiveLoadFactorA2()
        {
            if (Math.Abs(mForce.LR_Factor_A2 - 0) < 0.001)
                return (mForce.RatingType == LFD2002.ERatingType.Inventory) ? 2.17 : 1.3;
            else
                return mForce.LR_Factor_A2;
        }

        /// <summary>
        /// Uses the undivided Mu, not Mac. A zero positive live moment makes the denominator zero,
        /// giving infinity or NaN by double division.
        /// </summary>
        private double? GetMomentRF_PosFlexTopFlange()
        {
            double MDload = mMomentMdl.Value + mMomentMsdl.Value;
            return ((mMuPT.Value - mFactorA1.Value * MDload) / (mFactorA2.Value * mMomentMllP.Value));
        }

        private double? GetMomentRF_PosFlexBotFlange()
        {
            double MDload = mMomentMdl.Value + mMomentMsdl.Value;
            return ((mMuPB.Value - mFactorA1.Value * MDload) / (mFactorA2.Value * mMomentMllP.Value));
        }

        /// <summary>
        /// Negates Mu so that with negative dead and live moments the quotient comes out positive,
        /// as in the worked example next to the flexure rating factor calls.
        /// </summary>
        private double? GetMomentRF_NegFlexTopFlange()
        {
            double MDload = mMomentMdl.Value + mMomentMsdl.Value;
            return ((-mMuNT.Value - mFactorA1.Value * MDload) / (mFactorA2.Value * mMomentMllN.Value));
        }

        private double? GetMomentRF_NegFlexBotFlange()
        {
            double MDload = mMomentMdl.Value + mMomentMsdl.Value;
            return ((-mMuNB.Value - mFactorA1.Value * MDload) / (mFactorA2.Value * mMomentMllN.Value));
        }

        /// <summary>
        /// Slot 0 of the force's Mz array; an empty slot reads as 0, so a missing component adds
        /// nothing to later sums.
        /// </summary>
        private double? GetMomentDC1()
        {
            return (mForce.Mz[0].HasValue) ? mForce.Mz[0].Value : 0;
        }

        private double? GetMomentDC2()
        {
            return (mForce.Mz[1].HasValue) ? mForce.Mz[1].Value : 0;
        }

        /// <summary>
        /// Sum of the stored DC1 and DC2 results, so it needs both set beforehand.
        /// </summary>
        private double? GetMdl()
        {
            return mMomentDC1.Value + mMomentDC2.Value;
        }

        private double? GetMsdl()
        {
            return (mForce.Mz[2].HasValue) ? mForce.Mz[2].Value : 0;
        }

        private double? GetMllp()
        {
            return (mForce.Mz[3].HasValue) ? mForce.Mz[3].Value : 0;
        }

        private double? GetMlln()
        {
            return (mForce.Mz[4].HasValue) ? mForce.Mz[4].Value : 0;
        }

        /// <summary>
        /// Total positive and negative moments; AssignResults uses them for the reported Mp and Mm.
        /// </summary>
        private double? GetMomentMp()
        {
            return mMomentMdl.Value + mMomentMsdl.Value + mMomentMllP.Value;
        }

        private double? GetMomentMn()
        {
            return mMomentMdl.Value + mMomentMsdl.Value + mMomentMllN.Value;
        }

        /// <summary>
        /// <para> Sign convention first goes true under tension flange, them compression flange. then tension flange under negative moment followed by compression flange.
        /// </summary>
        private double GetSmallerEndMomentM1p()
        {
            double? MpBegin =  ComputeMpAtBracingPoint(mForce.BeginBraceData);
            double? MpEnd =  ComputeMpAtBracingPoint(mForce.EndBraceData);

            if (!MpBegin.HasValue && !MpEnd.HasValue)
            {
                return 0;
            }
            else if(!MpBegin.HasValue && MpEnd.HasValue)
            {
                return MpEnd.Value;
            }
            else if (MpBegin.HasValue && !MpEnd.HasValue)
            {
                return MpBegin.Value;
            }
            else
            {
                return Math.Min(MpBegin.Value, MpEnd.Value);
            }
        }

        /// <summary>
        /// <para> Sign convention first goes true under tension flange, them compression flange. then tension flange under negative moment followed by compression flange.
        /// </summary>
        private double GetSmallerEndMomentM1n()
        {
            double? MmBegin = ComputeMnAtBracingPoint(mForce.BeginBraceData);
            double? MmEnd = ComputeMnAtBracingPoint(mForce.EndBraceData);

            if (!MmBegin.HasValue && !MmEnd.HasValue)
            {
                return 0;
            }
            else if (!MmBegin.HasValue && MmEnd.HasValue)
            {
                return MmEnd.Value;
            }
            else if (MmBegin.HasValue && !MmEnd.HasValue)
            {
                return MmBegin.Value;
            }
            else
            {
                return Math.Min(MmBegin.Value, MmEnd.Value);
            }
        }

        /// <summary>
        /// <para> Sign convention first goes true under tension flange, them compression flange. then tension flange under negative moment followed by compression flange.
        /// </summary>
        private double GetLargerEndMomentM2p()
        {
            // Same selection as the smaller end moment but with Math.Max, so begin 300 and end
            // -500 give 300. The Cb getters divide the smaller by this value.
            double? MpBegin = ComputeMpAtBracingPoint(mForce.BeginBraceData);
            double? MpEnd = ComputeMpAtBracingPoint(mForce.EndBraceData);


            if (!MpBegin.HasValue && !MpEnd.HasValue)
            {
                return 0;
            }
            else if (!MpBegin.HasValue && MpEnd.HasValue)
            {
                return MpEnd.Value;
            }
            else if (MpBegin.HasValue && !MpEnd.HasValue)
            {
                return MpBegin.Value;
            }
            else
            {
                return Math.Max(MpBegin.Value, MpEnd.Value);
            }
        }

        /// <summary>
        /// <para> Sign convention first goes true under tension flange, them compression flange. then tension flange under negative moment followed by compression flange.
        /// </summary>
        private double GetLargerEndMomentM2n()
        {
            // Negative-flexure version, read from each bracing point's Mm.
            double? MmBegin = ComputeMnAtBracingPoint(mForce.BeginBraceData);
            double? MmEnd = ComputeMnAtBracingPoint(mForce.EndBraceData);

            if (!MmBegin.HasValue && !MmEnd.HasValue)
            {
                return 0;
            }
            else if (!MmBegin.HasValue && MmEnd.HasValue)
            {
                return MmEnd.Value;
            }
            else if (MmBegin.HasValue && !MmEnd.HasValue)
            {
                return MmBegin.Value;
            }
            else
            {
                return Math.Max(MmBegin.Value, MmEnd.Value);
            }
        }

        /// <summary>
        /// <para> Sign convention first goes true under tension flange, them compression flange. then tension flange under negative moment followed by compression flange.
        /// </summary>
        private double? ComputeMpAtBracingPoint(LRFDSteelDesignLibrary.CLRFDBracingPointData BrPointData)
        {
            // Turns a bracing point's Mp into a nullable result; null means no moment was given
            // there, and the caller then picks the other end or 0.
            if (!BrPointData.Mp.HasValue)
                return null;
            
            return BrPointData.Mp.Value;
        }

        /// <summary>
        /// <para> Sign convention first goes true under tension flange, them compression flange. then tension flange under negative moment followed by compression flange.
        /// </summary>
        private double? ComputeMnAtBracingPoint(LRFDSteelDesignLibrary.CLRFDBracingPointData BrPointData)
        {
            if (!BrPointData.Mm.HasValue)
                return null;

            return BrPointData.Mm.Value;
        }

        /// <summary>
        /// <para> Sign convention first goes true under tension flange, them compression flange. then tension flange under negative moment followed by compression flange.
        /// </summary>
        private double GetSmallerEndStressFb1Botn()
        {
            // Bottom-flange stresses under negative flexure at the end bracing points, from FBm,
            // with the same selection rules as the moment versions; GetCb_NegFlex_Modified uses
            // this pair.
            double? BottomFlangeBracePointStress_Begin = ComputeFbnBotAtBracingPoint(mForce.BeginBraceData);
            double? BottomFlangeBracePointStress_End = ComputeFbnBotAtBracingPoint(mForce.EndBraceData);

            if (!BottomFlangeBracePointStress_Begin.HasValue && !BottomFlangeBracePointStress_End.HasValue)
            {
                return 0;
            }
            else if (!BottomFlangeBracePointStress_Begin.HasValue && BottomFlangeBracePointStress_End.HasValue)
            {
                return BottomFlangeBracePointStress_End.Value;
            }
            else if (BottomFlangeBracePointStress_Begin.HasValue && !BottomFlangeBracePointStress_End.HasValue)
            {
                return BottomFlangeBracePointStress_Begin.Value;
            }
            else
            {
                return Math.Min(BottomFlangeBracePointStress_Begin.Value, BottomFlangeBracePointStress_End.Value);
            }
        }

        /// <summary>
        /// <para> Sign convention first goes true under tension flange, them compression flange. then tension flange under negative moment followed by compression flange.
        /// </summary>
        private double GetLargerEndStressFb2Botn()
        {
            double? BottomFlangeBracePointStress_Begin = ComputeFbnBotAtBracingPoint(mForce.BeginBraceData);
            double? BottomFlangeBracePointStress_End = ComputeFbnBotAtBracingPoint(mForce.EndBraceData);

            if (!BottomFlangeBracePointStress_Begin.HasValue && !BottomFlangeBracePointStress_End.HasValue)
            {
                return 0;
            }
            else if (!BottomFlangeBracePointStress_Begin.HasValue && BottomFlangeBracePointStress_End.HasValue)
            {
                return BottomFlangeBracePointStress_End.Value;
            }
            else if (BottomFlangeBracePointStress_Begin.HasValue && !BottomFlangeBracePointStress_End.HasValue)
            {
                return BottomFlangeBracePointStress_Begin.Value;
            }
            else
            {
                return Math.Max(BottomFlangeBracePointStress_Begin.Value, BottomFlangeBracePointStress_End.Value);
            }
        }

        /// <summary>
        /// <para> Sign convention first goes true under tension flange, them compression flange. then tension flange under negative moment followed by compression flange.
        /// </summary>
        private double? ComputeFbnBotAtBracingPoint(LRFDSteelDesignLibrary.CLRFDBracingPointData BrPointData)
        {
            if (!BrPointData.FBm.HasValue)
                return null;

            return BrPointData.FBm.Value;
        }

        #endregion

        #region Design For Positive NonComposite Flexure

        /// <summary>
        /// Plastic compression depth of the web on the rebar section: PNA depth from the bottom
        /// less the bottom covers and bottom flange thickness.
        /// </summary>
        private double? GetDcpNegative()
        {
            return (mMember.GetPNADepthFromBottom(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N) - mMember.GetCoversBottomTotalThickness(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N) - mMember.GetFlangeBottomThickness());
        }

        #region Composite Noncompact I Girder Negative Flexure

        /// <summary>
        /// Table 6.10.8.2.3-3 and 6.10.8.2.3-4
        /// </summary>
        private void DesignAsCSLRIGirder()
        {
            // mDcpN is computed first because IsCSLRIGirderCompact reads it; that check also sets
            // mDcCSLR, which the noncompact route and its Rb read.
            mDcpN = mResultCalculator.CalculateIntermediateResult(GetDcpNegative);

            if (IsCSLRIGirderCompact())
            {
                // Compact: MuNB is the bottom flange yield stress times the plastic modulus of the
                // rebar section.
                mMuNB = mResultCalculator.CalculateIntermediateResult(GetMu_CSLRCompactI);
            }
            else
            {
                DesignAsCSLRNoncompactIGirder();
            }

            // The top (tension) flange Mu for negative flexure is computed whatever the
            // compactness result.
            mMuNT = mResultCalculator.CalculateIntermediateResult(GetMuCSC_NegFlex_TenFlange);
        }

        /// <summary>
        /// Compactness for negative flexure on the rebar section. Axial compression above 0.15 ×
        /// the lowest Fy × area fails at once. Then the bottom flange b/t must pass 2055/√Fy, the
        /// web 19230/√Fyw, and one of three flange-web tests; last, Lb/ry must not exceed (3.6 -
        /// 2.2 M1/Mp)·1e6/Fy.
        /// </summary>
        private bool IsCSLRIGirderCompact()
        {
            // The web ratio starts as D/tw and becomes Dcp/tw when the elastic compression depth
            // exceeds half the section depth.
            double MaxSlendernessRatioForCompression = mWebSlenderness;
            mDcCSLR = mResultCalculator.CalculateIntermediateResult(GetDcCSLR);
            if (mDcCSLR.Value > (0.5 * mMember.GetDepth(EffectiveDesignSectionType.SteelAndLongRebar)))
                MaxSlendernessRatioForCompression = mDcpN.Value / mMember.GetWebThickness();

            var fy = Math.Min(Math.Min(mMember.GetFyWeb(), mMember.GetFyFlangeTop()), mMember.GetFyFlangeBottom());
            if (GetForcePsCompression() > (0.15 * fy * mMember.SectionSteelAndLRN.Area))
                return false;

            bool bIsStressCompact = false;

            // Example for Fy 50000 (√Fy ≈ 223.6): flange limit ≈ 9.19, stricter flange limit
            // 1541.25/223.6 ≈ 6.89, web limit ≈ 86.0, relaxed web limit ≈ 64.5, combined limit ≈
            // 150.5. A flange of 8 with web 70 passes through the combined test, 70 + 9.35 × 8 =
            // 144.8.
            double topFlangeSlenderness = mMember.GetCriticalBottomFlangeSlenderness();
            if (topFlangeSlenderness <= (2055.0 / Math.Sqrt(mMember.GetFyFlangeBottom())))
            {
                if (MaxSlendernessRatioForCompression <= (19230.0 / Math.Sqrt(mMember.GetFyWeb())))
                {
                    if (topFlangeSlenderness <= (1541.25 / Math.Sqrt(mMember.GetFyFlangeBottom())))
                    {
                        bIsStressCompact = true;
                    }
                    else if (MaxSlendernessRatioForCompression <= (14422.5 / Math.Sqrt(mMember.GetFyWeb())))
                    {
                        bIsStressCompact = true;
                    }
                    else if ((MaxSlendernessRatioForCompression + 9.35 * topFlangeSlenderness) <= (33650.0 / Math.Sqrt(mMember.GetFyFlangeBottom())))
                    {
                        bIsStressCompact = true;
                    }
                    else
                    {
                        bIsStressCompact = false;
                    }
                }
                else
                {
                    bIsStressCompact = false;
                }
            }
            else
            {
                bIsStressCompact = false;
            }

            if (bIsStressCompact)
            {
                // A bottom-flange unbraced length of 0 or less falls back to the member's full
                // unbraced length.
                double Lb = mMember.BottomFlangeUnbracedLength;
                Lb = (Lb > 0) ? Lb : mMember.UnbracedLength;
                double LrBY = Lb / mMember.GetRadiusOfGyrationRy(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N);
                double M1 = GetSmallerEndMomentM1n();
                double Mp = mMember.GetFyFlangeBottom() * mMember.GetPlasticSectionModulusZ(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N);
                // Example: M1/Mp 0.5 and Fy 50000 give (3.6 - 1.1) × 1e6 / 50000 = 50, so Lb/ry
                // must be at most 50. A negative M1 raises the limit.
                double Limit = (3.6 - 2.2 * (M1 / Mp)) * 1e6 / mMember.GetFyFlangeBottom();
                if (LrBY <= Limit)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Elastic compression depth on the rebar section at modular ratio n, measured from the
        /// bottom.
        /// </summary>
        private double? GetDcCSLR()
        {
            return CalculateDc(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N, LRFD06.EFlexureType.Negative);
        }

        private double? GetMu_CSLRCompactI()
        {
            return mMember.GetFyFlangeBottom() * mMember.GetPlasticSectionModulusZ(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N);
        }
        #endregion For Design As Composite Noncompact I Girders
        #region Composite Noncompact I Girder Negative Flexure

        /// <summary>
        /// Noncompact negative flexure: the braced test picks between the Lb-based braced route and
        /// the unbraced route.
        /// </summary>
        private void DesignAsCSLRNoncompactIGirder()
        {
            if (IsCSLRNoncompactIGirderBraced()) // Range I
            {
                DesignAsCSLRNoncompactBracedIGirder();
            }
            else
            {
                DesignAsCSLRNoncompactUnbracedIGirder();
            }
        }

        /// <summary>
        /// Braced test on the rebar section. After the axial gate, any one of these sets braced:
        /// bottom flange b/t at most 12; transverse stiffeners with D/tw at most 36500/√Fyw;
        /// longitudinal stiffeners with D/tw at most 73000/√Fyw; or, on an unstiffened web, tw at
        /// least web depth / 150 (depth 60 needs tw 0.4). Once set, the flag is not cleared.
        /// </summary>
        private bool IsCSLRNoncompactIGirderBraced()
        {
            var fy = Math.Min(Math.Min(mMember.GetFyWeb(), mMember.GetFyFlangeTop()), mMember.GetFyFlangeBottom());
            if (GetForcePsCompression() > (0.15 * fy * mMember.SectionSteelAndLRN.Area))
                return false;

            bool bIsBraced = false;

            double topFlangeSlenderness = mMember.GetCriticalBottomFlangeSlenderness();
            if (topFlangeSlenderness <= 12)
                bIsBraced = true;

            if (mMember.HasStiffenedWebs)
            {
                if (mMember.HasTraverseStiffeners)
                {
                    if (mWebSlenderness <= (36500 / Math.Sqrt(mMember.GetFyWeb())))
                        bIsBraced = true;
                }

                if (mMember.HasLongitudinalStiffeners && mWebSlenderness <= 73000.0 / Math.Sqrt(mMember.GetFyWeb()))
                {
                    bIsBraced = true;
                }
            }
            else if (mMember.GetWebThickness() >= mMember.GetWebDepth() / 150.0)
            {
                bIsBraced = true;
            }

            return bIsBraced;
        }

        /// <summary>
        /// 6.10.8.2.3-10, 6.10.8.2.3-11
        /// </summary>
        private void DesignAsCSLRNoncompactBracedIGirder()
        {
            // Example: Af 12, Fy 50000 and depth 60 give 20e6 × 12 / (50000 × 60) = 80, so an Lb
            // up to 80 takes the small-Lb route.
            if (mLbBot.Value <= 20E6 * mAfBot.Value / (mMember.GetFyFlangeBottom() * mMember.GetDepth(EffectiveDesignSectionType.Noncomposite))) // Range I.a
            {
                DesignAsCSLRNoncompactBracedI_SmallLb();
            }
            else
            {
                DesignAsCSLRNoncompactBracedI_LargeLb();
            }
        }

        /// <summary>
        /// Fcr and Rb come before Mu because the Mu getter reads their Value; Rb here is the braced
        /// negative-flexure form, which uses mfbcN.
        /// </summary>
        private void DesignAsCSLRNoncompactBracedI_SmallLb()
        {
            mFcrN = mResultCalculator.CalculateIntermediateResult(GetFcrN);
            mRbN = mResultCalculator.CalculateIntermediateResult(GetRbBracedNoncompactNegFlx);
            mMuNB = mResultCalculator.CalculateIntermediateResult(GetMu_CSLRNoncompactBracedI_SmallLb);
        }

        /// <summary>
        /// 6.10.4.3
        /// </summary>
        private void DesignAsCSLRNoncompactBracedI_LargeLb()
        {
            // The lambda, Cb, Lp and Lr steps run only when the bottom flange Iy over the section
            // Iy lies between 0.1 and 0.9; outside that range mMrN is not set here.
            double iyf_btm = mMember.GetMomentOfInertiaIy(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N);
            if (mIyfBot.Value / iyf_btm >= 0.1 && mIyfBot.Value / iyf_btm <= 0.9)
            {
                mLambdaN = mResultCalculator.CalculateIntermediateResult(GetLambda_NegFlex);
                if (mDcCSLR.Value / mMember.GetWebThickness() <= mLambdaN.Value / Math.Sqrt(mMember.GetFyWeb()) && mMember.HasLongitudinalStiffeners) // Range I.a
                {
                    // Equation 6.10.4.2.2-4 or Lp = 1.5 R t Sqrt(E / Fc), which ever is smaller where R = 2.5 (b / tf) - 6, but not
                    // greater than 1.1.
                    mCbN = mResultCalculator.CalculateIntermediateResult(GetCb_NegFlex);
                    mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseI);
                }
                else if (mDcCSLR.Value / mMember.GetWebThickness() <= 18250 / Math.Sqrt(mMember.GetFyWeb()))// Range II
                {
                    mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseII);
                }
                else // Range III <= Lb <= LrTop
                {
                    // Equation 6.10.4.2.3-4 
                    mLpBot = mResultCalculator.CalculateIntermediateResult(GetLpBot);
                    mCbN = mResultCalculator.CalculateIntermediateResult(GetCb_NegFlex);
                    // Lb ≤ Lp gives the yield moment of case II, Lp < Lb ≤ Lr the linear case III,
                    // and beyond Lr the inverse-square case IV.
                    if (mLbBot.Value <= mLpBot.Value)
                    {
                        mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseII);
                    }
                    else
                    {
                        // Determine the smaller of the section modulus about its top and bottom flanges
                        mSxSSBot = mResultCalculator.CalculateIntermediateResult(GetSxSSBot);
                        mLrBot = mResultCalculator.CalculateIntermediateResult(GetLrBot);
                        if (mLbBot.Value <= mLrBot.Value)
                        {
                            // Equation 6.10.4.2.3-6  
                            mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseIII);
                        }
                        else
                        {
                            // Equation 6.10.4.2.3-8 
                            mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseIV);
                        }
                    }
                }
            }

            // Equation 6.10.1.10.2-3
            mRbN = mResultCalculator.CalculateIntermediateResult(GetRbCSLRUnbracedNoncompact);
            // Rb reads mMrN and mLambdaN, so they have to be set first; Mu is then the smaller of
            // Mr·Rb and Fcr·S·Rb with the steel-only bottom modulus.
            mFcrN = mResultCalculator.CalculateIntermediateResult(GetFcrN);
            
            mMuNB = mResultCalculator.CalculateIntermediateResult(GetMu_CSLRNoncompactBracedI_LargeLb);
        }

        /// <summary>
        /// Smaller of bottom flange yield on the rebar section's bottom modulus and Fcr ×
        /// steel-only bottom modulus × Rb. Example: Fy 50000, S 900, Fcr 40000, Sss 800 and Rb 0.95
        /// give min(45e6, 30.4e6) = 30.4e6.
        /// </summary>
        private double? GetMu_CSLRNoncompactBracedI_SmallLb()
        {
            double MuB = mMember.GetFyFlangeBottom() * mMember.GetElasticSectionModulusSBottom(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N);
            double MuA = mFcrN.Value * mSxSSBot.Value * mRbN.Value;

            return Math.Min(MuB, MuA);
        }

        private double? GetMu_CSLRNoncompactBracedI_LargeLb()
        {
            double MuB = mFcrN.Value * mSxSSBot.Value * mRbN.Value;
            double MuA = mMrN.Value * mRbN.Value;

            return Math.Min(MuA, MuB);
        }

        /// <summary>
        /// Unbraced route: same Iy-ratio and case selection as the large-Lb braced route, but Cb
        /// comes from bottom-flange stresses through GetCb_NegFlex_Modified and Mu is Mr·Rb without
        /// an Fcr term.
        /// </summary>
        private void DesignAsCSLRNoncompactUnbracedIGirder()
        {
            double iyf_btm = mMember.GetMomentOfInertiaIy(EffectiveDesignSectionType.SteelAndLongRebar, EModularRatioOption.N_Equals_N);
            if (mIyfBot.Value / iyf_btm >= 0.1 && mIyfBot.Value / iyf_btm <= 0.9)
            {
                mLambdaN = mResultCalculator.CalculateIntermediateResult(GetLambda_NegFlex);
                if (mDcCSLR.Value / mMember.GetWebThickness() <= mLambdaN.Value / Math.Sqrt(mMember.GetFyWeb())
                    && mMember.HasLongitudinalStiffeners) // Range I.a
                {
                    // Equation 6.10.4.2.2-4 or Lp = 1.5 R t Sqrt(E / Fc), which ever is smaller where R = 2.5 (b / tf) - 6, but not
                    // greater than 1.1.
                    mCbN = mResultCalculator.CalculateIntermediateResult(GetCb_NegFlex_Modified);
                    mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseI);
                }
                else if (mDcCSLR.Value / mMember.GetWebThickness()     // Range II
                    <= 18250 / Math.Sqrt(mMember.GetFyWeb()))
                {
                    // Plastic Moment, page 66 or Mp = 0.95FcSXT
                    mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseII);
                }
                else
                {
                    // Equation 6.10.4.2.3-4 as given in the problem sheet
                    mLpBot = mResultCalculator.CalculateIntermediateResult(GetLpBot);
                    mCbN = mResultCalculator.CalculateIntermediateResult(GetCb_NegFlex_Modified);
                    if (mLbBot.Value <= mLpBot.Value)
                    {
                        // Plastic Moment, page 66 or Mp = 0.95FcSXT
                        mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseII);
                    }
                    else
                    {
                        // Determine the smaller of the section modulus about its top and bottom flanges
                        mSxSSBot = mResultCalculator.CalculateIntermediateResult(GetSxSSBot);
                        mLrBot = mResultCalculator.CalculateIntermediateResult(GetLrBot);
                        if (mLbBot.Value <= mLrBot.Value)
                        {
                            // Equation 6.10.4.2.3-6  
                            mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseIII);
                        }
                        else
                        {
                            // Limit state of lateral torsional buckling, Eq 6.10.4.2.3-8,
                            mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseIV);
                        }
                    }
                }
            }

            // Equation 6.10.1.10.2-3
            mRbN = mResultCalculator.CalculateIntermediateResult(GetRbCSLRUnbracedNoncompact);

            mMuNB = mResultCalculator.CalculateIntermediateResult(GetMu_CSLRNoncompactUnbracedI);
        }

        private double? GetMu_CSLRNoncompactUnbracedI()
        {
            double MuA = mMrN.Value * mRbN.Value;
            return MuA;
        }

        /// <summary>
        /// 6.10.8.2.3
        /// </summary>
        private double? GetRbCSLRUnbracedNoncompact()
        {
            double Tw = mMember.GetWebThickness();

            // Reduction factor for exptremely thin compression flanges, Eq 6.10.1.10.2-3, Trial 6.10.1.10.2-6
            double Rb = 1 - 0.002 * (mDcCSLR.Value * Tw / mAfBot.Value) * (mDcCSLR.Value / Tw - mLambdaN.Value / Math.Sqrt(mMrN.Value / mSxCSCNBot.Value));

            if (mMember.HasLongitudinalStiffeners)
            {
                if (Math.Abs(mMember.SectionSteelAndLRN.SrrPos - mMember.SectionSteelAndLRN.SrrNeg) < 0.001)
                {
                    if (mWebSlenderness <= (73000 / Math.Sqrt(mMember.GetFyWeb())))
                        Rb = 1;
                }
                else
                {
                    if (mDcCSLR.Value > 0.5 * mMember.GetDepth(EffectiveDesignSectionType.Noncomposite)
                        && (mDcCSLR.Value / Tw) <= 36500 / Math.Sqrt(mMember.GetFyWeb()))
                        Rb = 1;
                }
            }

            return Rb;
        }

        /// <summary>
        /// Cb from bottom-flange stresses: 1 when the middle point has no stress, the member has
        /// unbraced cantilevers, the larger end stress is 0 or mid over larger exceeds 1, or either
        /// end stress is not negative; otherwise r = FB1/FB2 and Cb = 1.75 - 1.05|r| + r², capped
        /// at 2.9. Example: FB1 = FB2 = -10 gives 1.7; FB1 -20 and FB2 -10 give r 2 and 3.65,
        /// capped to 2.9.
        /// </summary>
        private double? GetCb_NegFlex_Modified()
        {
            double? M2 = ComputeFbnBotAtBracingPoint(mForce.MiddleBraceData);
            double FB1 = GetSmallerEndStressFb1Botn();
            double FB2 = GetLargerEndStressFb2Botn();
            double Cb = 1;
            if (!M2.HasValue)
            {
                return Cb;
            }
            else
            {
                if (mMember.HasUnbracedCantilevers)
                    Cb = 1;
                else if (FB2 == 0 || M2.Value / FB2 > 1)
                    Cb = 1;
                else if (FB1 >= 0 || FB2 >= 0)
                    Cb = 1;
                else
                {
                    double r = FB1 / FB2;
                    Cb = 1.75 - 1.05 * Math.Abs(r) + Math.Pow(r, 2);
                }
            }

            return Math.Min(Cb, 2.9);
        }

        /// <summary>
        /// Tension-flange Mu for negative flexure: the top flange's Fy less the dead-load stress
        /// already in it, times the n modulus, plus the dead moment back. Example: Fy 50000,
        /// DC1/Sss 10000, (DC2 + DW)/S3n 5000, Sn 1000 and dead 20000 give 35000 × 1000 + 20000. It
        /// reads the moduli mSxSSTop, mSxCSC3NTop and mSxCSCNTop.
        /// </summary>
        private double? GetMuCSC_NegFlex_TenFlange()
        {
            double Fb = mMember.GetFyFlangeTop();

            double MAddNew = (Fb - mMomentDC1.Value / mSxSSTop.Value - mMomentDC2.Value / mSxCSC3NTop.Value - mMomentMsdl.Value / mSxCSC3NTop.Value) * mSxCSCNTop.Value;
            double Mu = MAddNew + (mMomentDC1.Value + mMomentDC2.Value + mMomentMsdl.Value);
            return Mu;
        }
        #endregion For Design As Composite Noncompact I Girders

        #endregion For Positive NonComposite Flexure
        #region Design For Positive Composite Flexure

        #region Composite Compact I Girder Positive Flexure

        /// <summary>
        /// Table 6.10.8.2.2-3 and 6.10.8.2.2-4
        /// </summary>
        private void DesignAsCSCIGirder()
        {
            // Dc is set first because the stiffener check reads it later. Compactness picks the
            // plastic-moment route or the Rb route for the top flange; the bottom (tension) flange
            // Mu is computed either way.
            mDcCSC = mResultCalculator.CalculateIntermediateResult(GetDcCSC);

            if (IsCSCSectionCompact())
            {
                DesignAsCSCCompactIGirder();
            }
            else
            {
                DesignAsCSCNoncompactIGirder();
            }

            mMuPB = mResultCalculator.CalculateIntermediateResult(GetMuCSC_PosFlex_TenFlange);
        }

        /// <summary>
        /// Order matters: Mp reads CStl and CSlab, and the final Mu reads Mp, My and the Dp and D'
        /// values set by IsCSCSectionCompact.
        /// </summary>
        private void DesignAsCSCCompactIGirder()
        {
            mCStl = mResultCalculator.CalculateIntermediateResult(GetCStl);
            mCSlab = mResultCalculator.CalculateIntermediateResult(GetCSlab);

            mMp = mResultCalculator.CalculateIntermediateResult(GetCSCCompactMp);
            mMyP = mResultCalculator.CalculateIntermediateResult(GetMyPositive);

            mMuPT = mResultCalculator.CalculateIntermediateResult(GetMuCSCCompactIGirder);
            if (mMember.IsContinuous)
            {
                bool isPOIAtSupport = mMember.IsPOIAtSupport;
            }
        }

        /// <summary>
        /// Noncompact positive composite: Rb is the braced positive-flexure form, and Mu is the
        /// smaller of bottom-flange yield on the n modulus and top-flange yield × Rb on the n
        /// modulus. Example: Fy 50000, Sbot 1200, Stop 2000 and Rb 0.9 give min(60e6, 90e6) = 60e6.
        /// </summary>
        private void DesignAsCSCNoncompactIGirder()
        {
            mRbP = mResultCalculator.CalculateIntermediateResult(GetRbBracedNoncompactPosFlx);
            mFcrP = mResultCalculator.CalculateIntermediateResult(GetFcrN);
            mMuPT = mResultCalculator.CalculateIntermediateResult(GetMuCSCNoncompactIGirder);
        }

        private double? GetMuCSCNoncompactIGirder()
        {
            var yDepth = mMember.GetFyFlangeBottom() * mSxCSCNBot.Value;
            var yPos = mMember.GetFyFlangeTop() * mSxCSCNTop.Value * mRbP.Value;
            return Math.Min(yDepth, yPos);
        }

        /// <summary>
        /// 6.10.6.2.2
        /// </summary>
        private bool IsCSCSectionCompact()
        {
            double Tw = mMember.GetWebThickness();
            mDcpP = mResultCalculator.CalculateIntermediateResult(GetDcpPositive);

            // Check  web compactness first
            if (2 * mDcpP.Value / Tw <= (19230.0 / Math.Sqrt(mMember.GetFyWeb())))
            {
                // Now check to see if the CSC Section meets the required ductility
                mDp = mResultCalculator.CalculateIntermediateResult(GetDp);
                mBeta = mResultCalculator.CalculateIntermediateResult(GetBeta);
                mDPrime = mResultCalculator.CalculateIntermediateResult(GetDPrime);

                if (mDp.Value <= 5 * mDPrime.Value)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Plastic compression depth on the slab section: PNA depth from the top less the top
        /// covers and top flange thickness; a PNA above the web gives zero or less.
        /// </summary>
        private double? GetDcpPositive()
        {
            return (mMember.GetPNADepthFromTop(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_N) - mMember.GetCoversTopTotalThickness(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_N) - mMember.GetFlangeTopThickness());
        }

        /// <summary>
        /// Example: fc 4000, slab width 96, thickness 8, bar area 5 and Fys 60000 give 0.85 × 4000
        /// × 96 × 8 + 300000 = 2,911,200. A null slab width counts as 0, leaving only the bar term.
        /// </summary>
        private double? GetCSlab()
        {
            return 0.85 * mMember.GetFcSlab() * (mMember.SlabWidth ?? 0) * mMember.GetSlabThick() + mMember.GetTotalAreaOfLongitudinalBars() * mMember.GetFys();
        }

        private double? GetCStl() // compressive strength of tension flange, top, bottom, and web
        {
            double CStl = 0;

            CStl = CStl + mMember.GetFlangeTopWidth() * mMember.GetFlangeTopThickness() * mMember.GetFyFlangeTop();
            CStl = CStl + mMember.GetFlangeBottomWidth() * mMember.GetFlangeBottomThickness() * mMember.GetFyFlangeBottom();
            CStl = CStl + mMember.GetWebDepth() * mMember.GetWebThickness() * mMember.GetFyWeb();

            SteelSectionsLibrary.ISectionIWeldedWithCoverPlates Section = (SteelSectionsLibrary.ISectionIWeldedWithCoverPlates)mMember.SectionSteelOnly;

            int iIndex = 0;
            foreach (SteelSectionsLibrary.ISectionCover oCover in Section.CoversTop)
            {
                CStl = CStl + oCover.Width * oCover.Thickness * mMember.GetFyCoverTop(iIndex);
                iIndex++;
            }

            iIndex = 0;
            foreach (SteelSectionsLibrary.ISectionCover oCover in Section.CoversBottom)
            {
                CStl = CStl + oCover.Width * oCover.Thickness * mMember.GetFyCoverBottom(iIndex);
                iIndex++;
            }
            return CStl;
        }

        /// <summary>
        /// CStl at most CSlab puts the plastic neutral axis in the slab (case I). Otherwise half
        /// the excess, FcAs, is compression the steel must carry; below the yield force of the top
        /// covers plus top flange the axis lies in them (IIA), else in the web (IIB). Example: CStl
        /// 3.0e6 and CSlab 2.0e6 give FcAs 0.5e6, under a top flange of 16 × 1 × 50000 = 0.8e6, so
        /// IIA.
        /// </summary>
        private double? GetCSCCompactMp()
        {
            if (mCStl.Value <= mCSlab.Value) //CaseI
                return CalculateCSCCompactMpCaseI();
            else
            {
                double FcAs = 0.5 * (mCStl.Value - mCSlab.Value);

                double CStlTop = 0;

                SteelSectionsLibrary.ISectionIWeldedWithCoverPlates Section = (SteelSectionsLibrary.ISectionIWeldedWithCoverPlates)mMember.SectionSteelOnly;

                for (int iIndex = Section.CoversTop.Count - 1; iIndex >= 0; iIndex--)
                {
                    SteelSectionsLibrary.ISectionCover oCover = Section.CoversTop[iIndex];
                    CStlTop = CStlTop + mMember.GetFyCoverTop(iIndex) * oCover.Width * oCover.Thickness;
                }

                CStlTop = CStlTop + mMember.GetFyFlangeTop() * mMember.GetFlangeTopWidth() * mMember.GetFlangeTopThickness();
                if (FcAs < CStlTop)
                    return CalculateCSCCompactMpCaseIIA();
                else
                    return CalculateCSCCompactMpCaseIIB();
            }
        }

        /// <summary>
        /// Fig C6.10.8.2.2-2 
        /// </summary>
        private double CalculateCSCCompactMpCaseI()
        {
            double Mp = 0;
            double CStlVal = 0;
            double AreaVal = 0;
            double DVal = 0;

            double Fs = mMember.GetFys();
            double Fc = mMember.GetFcSlab();
            double Bs = mMember.SlabWidth ?? 0;
            double Ts = mMember.GetSlabThick();

            SteelSectionsLibrary.ISectionIWeldedWithCoverPlates Section = (SteelSectionsLibrary.ISectionIWeldedWithCoverPlates)mMember.SectionSteelOnly;

            CStlVal = mCStl.Value;
            double a = (CStlVal - AreaVal * Fc) / (0.85 * Fc * Bs);
            Mp = 0.5 * (0.85 * Fc) * Bs * Math.Pow(a, 2);

            foreach (LRFD06.CDeckReinforcementLayer oBarLayer in mMember.DeckReinforcementLayersList)
            {
                AreaVal = oBarLayer.AreaOfSteel;
                DVal = Ts - oBarLayer.BottomY;

                if (DVal <= a)
                    Mp = Mp + AreaVal * Fs * (a - DVal);
            }

            double Dtop = 0;
            double Ctop = 0;
            int Index = 0;

            foreach (SteelSectionsLibrary.ISectionCover oCover in Section.CoversTop)
            {
                // The arithmetic places the first listed top cover deepest, just above the flange,
                // at total cover thickness less half its own thickness; later covers step outward.
                Dtop = mMember.GetCoversTopTotalThickness(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N) - (Ctop + 0.5 * oCover.Thickness);
                Mp = Mp + mMember.GetFyCoverTop(Index) * oCover.Width * oCover.Thickness * (Dtop + Ts - a);
                Ctop = Ctop + oCover.Thickness;
                Index = Index + 1;
            }

            // From here Dtop walks down centroid to centroid: top flange at covers + tf/2, web a
            // further (tf + D)/2, bottom flange a further (D + tfb)/2.
            Dtop = mMember.GetCoversTopTotalThickness(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N) + 0.5 * mMember.GetFlangeTopThickness();
            Mp = Mp + mMember.GetFyFlangeTop() * mMember.GetFlangeTopWidth() * mMember.GetFlangeTopThickness() * (Dtop + Ts - a);

            Dtop = Dtop + 0.5 * (mMember.GetFlangeTopThickness() + mMember.GetWebDepth());
            Mp = Mp + mMember.GetFyWeb() * mMember.GetWebDepth() * mMember.GetWebThickness() * (Dtop + Ts - a);

            Dtop = Dtop + 0.5 * (mMember.GetWebDepth() + mMember.GetFlangeBottomThickness());
            Mp = Mp + mMember.GetFyFlangeBottom() * mMember.GetFlangeBottomWidth() * mMember.GetFlangeBottomThickness() * (Dtop + Ts - a);

            double Cbot = 0;
            Index = 0;
            Dtop = Dtop + 0.5 * mMember.GetFlangeBottomThickness();
            foreach (SteelSectionsLibrary.ISectionCover oCover in Section.CoversBottom)
            {
                // Cbot holds the previous cover's thickness, so each step is half the previous
                // plus half the current; the first bottom cover's centroid lands half its
                // thickness below the bottom flange.
                Dtop = Dtop + 0.5 * (Cbot + oCover.Thickness);
                Mp = Mp + mMember.GetFyCoverBottom(Index) * oCover.Width * oCover.Thickness * (Dtop + Ts - a);
                Cbot = oCover.Thickness;
                Index = Index + 1;
            }

            return Mp;
        }

        /// <summary>
        /// Fig C6.10.8.2.2-3 
        /// </summary>
        private double CalculateCSCCompactMpCaseIIA()
        {
            double Mp = 0;
            double CSlabVal = 0;
            double CStlVal = 0;
            double AreaVal = 0;
            double DVal = 0;

            CSlabVal = mCSlab.Value;
            CStlVal = mCStl.Value;

            double Fs = mMember.GetFys();
            double Fc = mMember.GetFcSlab();
            double Bs = mMember.SlabWidth ?? 0;
            double Ts = mMember.GetSlabThick();

            SteelSectionsLibrary.ISectionIWeldedWithCoverPlates Section = (SteelSectionsLibrary.ISectionIWeldedWithCoverPlates)mMember.SectionSteelOnly;

            double FcAs = 0.5 * (CStlVal - CSlabVal);
            double CTop = 0;
            double A = 0;

            for (int iIndex = Section.CoversTop.Count - 1; iIndex >= 0; iIndex--)
            {
                SteelSectionsLibrary.ISectionCover oCover = Section.CoversTop[iIndex];

                if (CTop + oCover.Width * oCover.Thickness * mMember.GetFyCoverTop(iIndex) > FcAs)
                {
                    A = A + (FcAs - CTop) / (oCover.Width * mMember.GetFyCoverTop(iIndex));
                }

                CTop = CTop + oCover.Width * oCover.Thickness * mMember.GetFyCoverTop(iIndex);
                A = A + oCover.Thickness;
            }

            if (CTop < FcAs)
                A = A + (FcAs - CTop) / (mMember.GetFlangeTopWidth() * mMember.GetFyFlangeTop());

            // The slab force 0.85 fc Bs Ts acts Ts/2 above the steel top, so its arm to the axis
            // is Ts/2 + A; bar layers use Ts - (Ts - BottomY) + A, which equals BottomY + A.
            Mp = 0.85 * Fc * Bs * Ts * (0.5 * Ts + A);

            foreach (LRFD06.CDeckReinforcementLayer oBarLayer in mMember.DeckReinforcementLayersList)
            {
                AreaVal = oBarLayer.AreaOfSteel;
                DVal = Ts - oBarLayer.BottomY;
                Mp = Mp + AreaVal * Fs * (Ts - DVal + A);
            }

            double Dtop = 0;
            double CoverDepth = 0;

            for (int iIndex = Section.CoversTop.Count - 1; iIndex >= 0; iIndex--)
            {
                SteelSectionsLibrary.ISectionCover oCover = Section.CoversTop[iIndex];
                Dtop = mMember.GetCoversTopTotalThickness(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N) - (CoverDepth + 0.5 * oCover.Thickness);

                // The cover containing A adds two area-moment terms about A; the other covers add
                // their force × (Dtop - A).
                if (A > CoverDepth && A < (CoverDepth + oCover.Thickness))
                {
                    Mp = Mp + mMember.GetFyCoverTop(iIndex) * oCover.Width * 0.5 * Math.Pow(A - CoverDepth, 2); // A * FC
                    Mp = Mp + mMember.GetFyCoverTop(iIndex) * oCover.Width * 0.5 * Math.Pow(CoverDepth + 0.5 * oCover.Thickness - A, 2); // (Fs - FC)*A
                }
                else
                    Mp = Mp + mMember.GetFyCoverTop(iIndex) * oCover.Width * oCover.Thickness * (Dtop - A);
                CoverDepth = CoverDepth + oCover.Thickness;
            }

            Dtop = mMember.GetCoversTopTotalThickness(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N) + 0.5 * mMember.GetFlangeTopThickness();
            Mp = Mp + mMember.GetFyFlangeTop() * mMember.GetFlangeTopWidth() * mMember.GetFlangeTopThickness() * (Dtop - A);

            Dtop = Dtop + 0.5 * (mMember.GetFlangeTopThickness() + mMember.GetWebDepth());
            Mp = Mp + mMember.GetFyWeb() * mMember.GetWebDepth() * mMember.GetWebThickness() * (Dtop - A);

            Dtop = Dtop + 0.5 * (mMember.GetWebDepth() + mMember.GetFlangeBottomThickness());
            Mp = Mp + mMember.GetFyFlangeBottom() * mMember.GetFlangeBottomWidth() * mMember.GetFlangeBottomThickness() * (Dtop - A);

            double Cbot = 0;
            int Index = 0;
            Dtop = Dtop + 0.5 * mMember.GetFlangeBottomThickness();
            foreach (SteelSectionsLibrary.ISectionCover oCover in Section.CoversBottom)
            {
                Dtop = Dtop + 0.5 * (Cbot + oCover.Thickness);
                Mp = Mp + mMember.GetFyCoverBottom(Index) * oCover.Width * oCover.Thickness * (Dtop - A);
                Cbot = oCover.Thickness;
                Index = Index + 1;
            }
            return Mp;
        }

        /// <summary>
        /// Fig C6.10.5.2.2-4
        /// </summary>
        private double CalculateCSCCompactMpCaseIIB()
        {
            double Mp = 0;
            double CSlabVal = 0;
            double CStlVal = 0;
            double AreaVal = 0;
            double DVal = 0;

            CSlabVal = mCSlab.Value;
            CStlVal = mCStl.Value;

            double Fs = mMember.GetFys();
            double Fc = mMember.GetFcSlab();
            double Bs = mMember.SlabWidth ?? 0;
            double Ts = mMember.GetSlabThick();

            double CTop = 0;
            SteelSectionsLibrary.ISectionIWeldedWithCoverPlates Section = (SteelSectionsLibrary.ISectionIWeldedWithCoverPlates)mMember.SectionSteelOnly;

            double FcAs = 0.5 * (CStlVal - CSlabVal);
            CTop = 0;

            for (int iIndex = Section.CoversTop.Count - 1; iIndex >= 0; iIndex--)
            {
                SteelSectionsLibrary.ISectionCover oCover = Section.CoversTop[iIndex];
                CTop = CTop + mMember.GetFyCoverTop(iIndex) * oCover.Width * oCover.Thickness;

            }

            CTop = CTop + mMember.GetFyFlangeTop() * mMember.GetFlangeTopWidth() * mMember.GetFlangeTopThickness();

            double Fw = mMember.GetFyWeb();
            double DWeb = mMember.GetWebDepth();
            double tWeb = mMember.GetWebThickness();
            double A = ((FcAs - CTop) * DWeb + mMember.GetFlangeTopThickness()) / CTop;

            Mp = 0.85 * Fc * Bs * Ts * (0.5 * Ts + A);

            foreach (LRFD06.CDeckReinforcementLayer oBarLayer in mMember.DeckReinforcementLayersList)
            {
                AreaVal = oBarLayer.AreaOfSteel;
                DVal = Ts - oBarLayer.BottomY;
                Mp = Mp + AreaVal * Fs * (Ts - DVal + A);
            }

            double Dtop = 0;
            double CoverDepth = 0;

            int Index = 0;

            foreach (SteelSectionsLibrary.ISectionCover oCover in Section.CoversTop)
            {
                Dtop = mMember.GetCoversTopTotalThickness(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N) - (CoverDepth + 0.5 * oCover.Thickness);
                Mp = Mp + mMember.GetFyCoverTop(Index) * oCover.Width * oCover.Thickness * (Dtop - A);
                CoverDepth = CoverDepth + oCover.Thickness;
                Index = Index + 1;
            }

            Dtop = mMember.GetCoversTopTotalThickness(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N) + 0.5 * mMember.GetFlangeTopThickness();
            Mp = Mp + mMember.GetFyFlangeTop() * mMember.GetFlangeTopWidth() * mMember.GetFlangeTopThickness() * (Dtop - A);

            Dtop = Dtop + 0.5 * (mMember.GetFlangeTopThickness() + mMember.GetWebDepth());
            Mp = Mp + mMember.GetFyWeb() * mMember.GetWebDepth() * mMember.GetWebThickness() * (Dtop - A);

            Dtop = Dtop + 0.5 * (mMember.GetWebDepth() + mMember.GetFlangeBottomThickness());
            Mp = Mp + mMember.GetFyFlangeBottom() * mMember.GetFlangeBottomWidth() * mMember.GetFlangeBottomThickness() * (Dtop - A);

            double Cbot = 0;
            Index = 0;
            Dtop = Dtop + 0.5 * mMember.GetFlangeBottomThickness();
            foreach (SteelSectionsLibrary.ISectionCover oCover in Section.CoversBottom)
            {
                Dtop = Dtop + 0.5 * (Cbot + oCover.Thickness);
                Mp = Mp + mMember.GetFyCoverBottom(Index) * oCover.Width * oCover.Thickness * (Dtop - A);
                Cbot = oCover.Thickness;
                Index = Index + 1;
            }
            return Mp;
        }

        private double? GetMyPositive()
        {
            // My, the first yield of the bottom flange on the slab-composite section, for the 0.85
            // My term of GetMuCSCCompactIGirder.
            return mMember.GetFyFlangeBottom() * mMember.GetElasticSectionModulusSBottom(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_N); // Fy Sb
        }

        /// <summary>
        /// 6.10.8.2.2
        /// </summary>
        private double? GetDp()
        {
            return mMember.GetPNADepthFromTop(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_N);
        }

        /// <summary>
        /// 6.10.8.2.2
        /// </summary>
        private double? GetDPrime()
        {
            return mBeta.Value * (mMember.GetDepth(EffectiveDesignSectionType.Noncomposite) + mMember.GetSlabThick()) / 7.5;
        }

        /// <summary>
        /// 6.10.8.2.2
        /// </summary>
        private double? GetBeta()
        {
            double Fyw = mMember.GetFyWeb();
            double Beta = 1.4 - 0.2 * Fyw / 14000;
            if (Math.Abs(Fyw - 36000) < 0.001)
                Beta = 0.9;
            if (Fyw >= 50000 && Fyw <= 70000)
                Beta = 0.7;
            return Beta;
        }

        /// <summary>
        /// 6.10.8.2.1a-1,2
        /// </summary>
        private double? GetMuCSCCompactIGirder()
        {
            double Mue;
            if (mDp.Value <= mDPrime.Value)
                Mue = mMp.Value;
            else
                Mue = ((5 * mMp.Value) - (0.85 * mMyP.Value)) / 4 + (0.85 * mMyP.Value - mMp.Value) * (mDp.Value / mDPrime.Value) / 4;
            return Mue;
        }


        /// <summary>
        /// 6.10.8.2.2 Equation 6.10.8.3.1a-3
        /// </summary>
        private double? GetMuCSC_PosFlex_TenFlange()
        {
            double Fb = mMember.GetFyFlangeBottom();

            double MAddNew = (Fb - mMomentDC1.Value / mSxSSBot.Value - mMomentDC2.Value / mSxCSC3NBot.Value - mMomentMsdl.Value / mSxCSC3NBot.Value) * mSxCSCNBot.Value;
            double Mu = MAddNew + (mMomentDC1.Value + mMomentDC2.Value + mMomentMsdl.Value);
            return Mu;
        }

        /// <summary>
        /// Table 6.10.8.2.2-1
        /// </summary>   
        private double? GetDcCSC()
        {
            return CalculateDc(EffectiveDesignSectionType.SteelAndConcreteSlab, EModularRatioOption.N_Equals_N, LRFD06.EFlexureType.Positive);
        }

        #endregion For Design As Composite I Girders

        #endregion For Design Of Positive Flexure

        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// Stores the references and computes the flange unbraced lengths at once, so GetLbTop and
        /// GetLbBot later read values this call wrote on the member.
        /// </summary>
        public CLFD2002Designer(ILFD2002DesignCode DesignCode, SteelDesignLibrary.IResultCalculator ResultCalculator, M Member, ILFD2002MemberDesign MemberDesign, LRFDSteelDesignLibrary.ILRFDForce Force)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mMember = Member;
            mMemberDesign = MemberDesign;
            mForce = Force;

            ComputeUnbracedLengthForTopAndBottomFlanges();
        }
        #endregion

        #region Overriden From Base

        /// <summary>
        /// Slenderness first, since compactness and bracing tests read it; F before flexure because
        /// Mac reads it; flexure before shear because the Vu getters read the flexure Mu when
        /// MomentLoadRating is set; stiffener checks last because they read the Dc results.
        /// </summary>
        public override void Design()
        {
            SetElementSlendernessValues();

            mFactorF = mResultCalculator.CalculateIntermediateResult(GetFactorF);

            // Design As I-Sectioned Girders In Flexure
            DesignFlexure();

            // Design As I-Sectioned Girders in Shear
            DesignShear();

            CheckForStiffenerRequirements();
        }

        /// <summary>
        /// Example: web depth 60 and thickness 0.5 give 120; a thickness of 0 gives infinity by
        /// double division.
        /// </summary>
        private void SetElementSlendernessValues()
        {
            mTopFlangeSlenderness = mMember.GetCriticalTopFlangeSlenderness();
            mBotFlangeSlenderness = mMember.GetCriticalBottomFlangeSlenderness();
            mWebSlenderness = mMember.GetWebDepth() / mMember.GetWebThickness();
        }

        /// <summary>
        /// Inventory gives 0.6 and any other rating type 1.0; the same F scales Mac, Vac and, on
        /// composite points, the service Mac.
        /// </summary>
        private double? GetFactorF()
        {
            return (mForce.RatingType == LFD2002.ERatingType.Inventory) ? 0.6 : 1.0;
        }

        /// <summary>
        /// Skips only when a force exists with CanRunDesign false; a null force passes through.
        /// Fields a route did not set are stored as null. The stress, total moment and stiffener
        /// entries are computed here by fresh calls, so Design has to have run on this instance
        /// first.
        /// </summary>
        public override void AssignResults(ILFD2002MemberDesignResults Results, int Index)
        {
            if (mForce != null && !mForce.CanRunDesign)
                return;

            Results.GeneralIntermediateResults.ASect[Index] = mAreaSS;
            Results.GeneralIntermediateResults.YTop[Index] = mNAySSTop;
            Results.GeneralIntermediateResults.YBottom[Index] = mNAySSBot;
            Results.GeneralIntermediateResults.ISect[Index] = mIxSS;
            Results.GeneralIntermediateResults.SSteelTop[Index] = mSxSSTop;
            Results.GeneralIntermediateResults.SSteelBottom[Index] = mSxSSBot;
            
            Results.GeneralIntermediateResults.ASectN[Index] = mAreaCSCN;
            Results.GeneralIntermediateResults.YTopN[Index] = mNAyCSCNTop;
            Results.GeneralIntermediateResults.YBottomN[Index] = mNAyCSCNBot;
            Results.GeneralIntermediateResults.ISectN[Index] = mIxCSCN;
            Results.GeneralIntermediateResults.SSteelTopN[Index] = mSxCSCNTop;
            Results.GeneralIntermediateResults.SSteelBottomN[Index] = mSxCSCNBot;
            
            Results.GeneralIntermediateResults.ASect3N[Index] = mAreaCSC3N;
            Results.GeneralIntermediateResults.YTop3N[Index] = mNAyCSC3NTop;
            Results.GeneralIntermediateResults.YBottom3N[Index] = mNAyCSC3NBot;
            Results.GeneralIntermediateResults.ISect3N[Index] = mIxCSC3N;
            Results.GeneralIntermediateResults.SSteelTop3N[Index] = mSxCSC3NTop;
            Results.GeneralIntermediateResults.SSteelBottom3N[Index] = mSxCSC3NBot;
            
            Results.GeneralIntermediateResults.ASectLRN[Index] = mAreaCSLRN;
            Results.GeneralIntermediateResults.YTopLRN[Index] = mNAyCSLRNTop;
            Results.GeneralIntermediateResults.YBottomLRN[Index] = mNAyCSLRNBot;
            Results.GeneralIntermediateResults.ISectLRN[Index] = mIxCSLRN;
            Results.GeneralIntermediateResults.SSteelTopLRN[Index] = mSxCSLRNTop;
            Results.GeneralIntermediateResults.SSteelBottomLRN[Index] = mSxCSLRNBot;
            
            Results.GeneralIntermediateResults.ASectLR3N[Index] = mAreaCSLR3N;
            Results.GeneralIntermediateResults.YTopLR3N[Index] = mNAyCSLR3NTop;
            Results.GeneralIntermediateResults.YBottomLR3N[Index] = mNAyCSLR3NBot;
            Results.GeneralIntermediateResults.ISectLR3N[Index] = mIxCSLR3N;
            Results.GeneralIntermediateResults.SSteelTopLR3N[Index] = mSxCSLR3NTop;
            Results.GeneralIntermediateResults.SSteelBottomLR3N[Index] = mSxCSLR3NBot;
            
            Results.GeneralIntermediateResults.IyFlangeTop[Index] = mIyfTop;
            Results.GeneralIntermediateResults.IyFlangeBottom[Index] = mIyfBot;
            Results.GeneralIntermediateResults.AreaFlangeTop[Index] = mAfTop;
            Results.GeneralIntermediateResults.AreaFlangeBottom[Index] = mAfBot;
            
            Results.GeneralIntermediateResults.MzDC1[Index] = mMomentDC1;
            Results.GeneralIntermediateResults.MzDC2[Index] = mMomentDC2;
            Results.GeneralIntermediateResults.MzDW[Index] = mMomentMdl;
            Results.GeneralIntermediateResults.MzLLIp[Index] = mMomentMllP;
            Results.GeneralIntermediateResults.MzLLIm[Index] = mMomentMllN;
            // Fresh results from the stored moments; GetMomentMp adds the positive live moment,
            // GetMomentMn the negative one.
            Results.GeneralIntermediateResults.Mp[Index] = mResultCalculator.CalculateIntermediateResult(GetMomentMp);
            Results.GeneralIntermediateResults.Mm[Index] = mResultCalculator.CalculateIntermediateResult(GetMomentMn);

            // These rerun the Fb getters with live load, reading the force, the stored moments and
            // the section moduli.
            Results.GeneralIntermediateResults.FTp[Index] = mResultCalculator.CalculateIntermediateResult(GetFbTopP_WithLL);
            Results.GeneralIntermediateResults.FBp[Index] = mResultCalculator.CalculateIntermediateResult(GetFbBotP_WithLL);
            Results.GeneralIntermediateResults.FTm[Index] = mResultCalculator.CalculateIntermediateResult(GetFbTopN_WithLL);
            Results.GeneralIntermediateResults.FBm[Index] = mResultCalculator.CalculateIntermediateResult(GetFbBotN_WithLL);

            Results.GeneralIntermediateResults.VyDC1[Index] = mShearDC1;
            Results.GeneralIntermediateResults.VyDC2[Index] = mShearDC2;
            Results.GeneralIntermediateResults.VyDW[Index] = mShearVdl;
            Results.GeneralIntermediateResults.VyLLIp[Index] = mShearVllp;
            Results.GeneralIntermediateResults.VyLLIm[Index] = mShearVlln;

            // Total positive and negative shears from the stored shear components.
            Results.GeneralIntermediateResults.Vp[Index] = mResultCalculator.CalculateIntermediateResult(GetShearVp);
            Results.GeneralIntermediateResults.Vm[Index] = mResultCalculator.CalculateIntermediateResult(GetShearVn);
            Results.GeneralIntermediateResults.FactorForRatingF[Index] = mFactorF;

            // Bending Factors
            Results.BendingIntermediateResults.Fbc_LLIp[Index] = mfbcP;
            Results.BendingIntermediateResults.Fbc_LLIn[Index] = mfbcN;
            
            Results.GeneralIntermediateResults.FactorForRatingF[Index] = mFactorF;            
            Results.BendingIntermediateResults.Mu_LLIp_BottomFlange[Index] = mMuPB;
            Results.BendingIntermediateResults.Mu_LLIn_TopFlange[Index] = mMuNT;
            Results.BendingIntermediateResults.Mac_LLIp_BottomFlange[Index] = mMacPB;
            Results.BendingIntermediateResults.Mac_LLIn_TopFlange[Index] = mMacNT;
            
            Results.BendingIntermediateResults.Mu_LLIp_TopFlange[Index] = mMuPT;
            Results.BendingIntermediateResults.Mu_LLIn_BottomFlange[Index] = mMuNB;
            Results.BendingIntermediateResults.Mac_LLIp_TopFlange[Index] = mMacPT;
            Results.BendingIntermediateResults.Mac_LLIn_BottomFlange[Index] = mMacNB;

            Results.BendingIntermediateResults.DcSS_LLIp[Index] = mDcSSP;
            Results.BendingIntermediateResults.DcSS_LLIn[Index] = mDcSSN;
            Results.BendingIntermediateResults.Cb_LLIp[Index] = mCbP;
            Results.BendingIntermediateResults.Cb_LLIn[Index] = mCbN;
            Results.BendingIntermediateResults.LbTop[Index] = mLbTop;
            Results.BendingIntermediateResults.LbBottom[Index] = mLbBot;
            Results.BendingIntermediateResults.LpTop[Index] = mLpTop;
            Results.BendingIntermediateResults.LpBottom[Index] = mLpBot;
            Results.BendingIntermediateResults.LrTop[Index] = mLrTop;
            Results.BendingIntermediateResults.LrBottom[Index] = mLrBot;
            Results.BendingIntermediateResults.Mr_LLIp[Index] = mMrP;
            Results.BendingIntermediateResults.Mr_LLIn[Index] = mMrN;
            Results.BendingIntermediateResults.Lambda_LLIp[Index] = mLambdaP;
            Results.BendingIntermediateResults.Lambda_LLIn[Index] = mLambdaN;
            Results.BendingIntermediateResults.Rb_LLIp[Index] = mRbP;
            Results.BendingIntermediateResults.Rb_LLIn[Index] = mRbN;
            Results.BendingIntermediateResults.Fcr_LLIp[Index] = mFcrP;
            Results.BendingIntermediateResults.Fcr_LLIn[Index] = mFcrN;

            Results.BendingIntermediateResults.DcCSC_LLIp[Index] = mDcCSC;
            Results.BendingIntermediateResults.DcCSC_LLIn[Index] = mDcCSLR;
            Results.BendingIntermediateResults.DcpCSC_LLIp[Index] = mDcpP;
            Results.BendingIntermediateResults.DcpCSC_LLIn[Index] = mDcpN;
            Results.BendingIntermediateResults.SlabCompressiveStrength[Index] = mCSlab;
            Results.BendingIntermediateResults.SteelCompressiveStrength[Index] = mCStl;
            Results.BendingIntermediateResults.Mp[Index] = mMp;
            Results.BendingIntermediateResults.My_LLIp[Index] = mMyP;
            Results.BendingIntermediateResults.Beta[Index] = mBeta;
            Results.BendingIntermediateResults.Dp[Index] = mDp;
            Results.BendingIntermediateResults.DPrime[Index] = mDPrime;
            
            Results.BendingIntermediateResults.DeadLoadFactorA1[Index] = mFactorA1;
            Results.BendingIntermediateResults.LiveLoadFactorA2[Index] = mFactorA2;

            Results.BendingCapacities.MomentRatingFactor_LLIp_TopFlange[Index] = mMomentRF_PT;
            Results.BendingCapacities.MomentRatingFactor_LLIp_BottomFlange[Index] = mMomentRF_PB;
            Results.BendingCapacities.MomentRatingFactor_LLIn_TopFlange[Index] = mMomentRF_NT;
            Results.BendingCapacities.MomentRatingFactor_LLIn_BottomFlange[Index] = mMomentRF_NB;

            // Shear Code Section
            Results.ShearIntermediateResults.BucklingCoefficientK[Index] = mBucklingCoeffK;
            Results.ShearIntermediateResults.WebBucklingCoefficientC[Index] = mWebBucklingCoeffC;
            Results.ShearIntermediateResults.DistanceBetweenTransverseStiffenersD0[Index] = mDo;
            Results.ShearIntermediateResults.Vp[Index] = mVp;
            Results.ShearIntermediateResults.Vu_LLIp[Index] = mVuP;
            Results.ShearIntermediateResults.Vu_LLIn[Index] = mVuN;
            Results.ShearIntermediateResults.Vac_LLIp[Index] = mVacP;
            Results.ShearIntermediateResults.Vac_LLIn[Index] = mVacN;

            Results.ShearCapacities.ShearRatingFactor_LLIp[Index] = mShearRF_P;
            Results.ShearCapacities.ShearRatingFactor_LLIn[Index] = mShearRF_N;

            // Stiffeners Tab
            Results.StiffenerResults.IsTransverseStiffenerRequired[Index] = mResultCalculator.CalculateIntermediateResult(GetIsTransverseStiffenerRequired);
            Results.StiffenerResults.IsTransverseStiffenerPresent[Index] = mResultCalculator.CalculateIntermediateResult(GetIsTransverseStiffenerAvailable);
            Results.StiffenerResults.NoOfLongitudinalStiffenerRequired[Index] = mResultCalculator.CalculateIntermediateResult(GetNoOfLongitudinalStiffenersRequired);
            Results.StiffenerResults.NoOfLongitudinalStiffenerPresent[Index] = mResultCalculator.CalculateIntermediateResult(GetNoOfLongitudinalStiffenersActual);
            Results.StiffenerResults.MaxSpacingOfTransverseStiffeners[Index] = mResultCalculator.CalculateIntermediateResult(GetMaxAllowableSpacingOfTransverseStiffeners);
            Results.StiffenerResults.ActualSpacingOfTransverseStiffeners[Index] = mResultCalculator.CalculateIntermediateResult(GetActualSpacingOfTransverseStiffeners);

            // Serviceabllity Check
            Results.ServiceabilityIntermediateResults.ServiceDeadLoadFactorA1[Index] = mFactServA1;
            Results.ServiceabilityIntermediateResults.ServiceLiveLoadFactorA2[Index] = mFactServA2;

            Results.ServiceabilityIntermediateResults.Mu_LLIp_TopFlange[Index] = mMuServPT;
            Results.ServiceabilityIntermediateResults.Mu_LLIp_BottomFlange[Index] = mMuServPB;
            Results.ServiceabilityIntermediateResults.Mu_LLIn_TopFlange[Index] = mMuServNT;
            Results.ServiceabilityIntermediateResults.Mu_LLIn_BottomFlange[Index] = mMuServNB;
            Results.ServiceabilityIntermediateResults.Mac_LLIp_TopFlange[Index] = mMacServPT;
            Results.ServiceabilityIntermediateResults.Mac_LLIp_BottomFlange[Index] = mMacServPB;
            Results.ServiceabilityIntermediateResults.Mac_LLIn_TopFlange[Index] = mMacServNT;
            Results.ServiceabilityIntermediateResults.Mac_LLIn_BottomFlange[Index] = mMacServNB;

            Results.ServiceabilityCapacities.MomentRatingFactor_LLIp_TopFlange[Index] = mServMomRF_PT;
            Results.ServiceabilityCapacities.MomentRatingFactor_LLIp_BottomFlange[Index] = mServMomRF_PB;
            Results.ServiceabilityCapacities.MomentRatingFactor_LLIn_TopFlange[Index] = mServMomRF_NT;
            Results.ServiceabilityCapacities.MomentRatingFactor_LLIn_BottomFlange[Index] = mServMomRF_NB;
        }
        #endregion

        #region Helper Getters

        protected double GetForceMr()
        {
            return mForce.Mr;
        }

        protected double GetForceMt()
        {
            return mForce.Mt;
        }

        protected double GetForceVr()
        {
            return mForce.Vr;
        }

        protected double GetForceVt()
        {
            return mForce.Vt;
        }

        protected double GetForcePs()
        {
            return mForce.Ps;
        }

        /// <summary>
        /// Axial compression gates the compactness and bracing tests: above 0.15 × lowest Fy × area
        /// the section is neither compact nor braced.
        /// </summary>
        protected double GetForcePsCompression()
        {
            return mForce.PsCompression;
        }

        protected double GetForcePsTension()
        {
            return mForce.PsTension;
        }
        #endregion
        #region Design for Flexure as Positive Noncomposite Section
        #region Getters

        /// <summary>
        /// Steel-only compression depth for positive flexure, measured from the top; the negative
        /// version measures from the bottom.
        /// </summary>
        private double? GetDcNoncompositePosFlex()
        {
            return CalculateDc(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N, LRFD06.EFlexureType.Positive);
        }

        private double? GetDcNoncompositeNegFlex()
        {
            return CalculateDc(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N, LRFD06.EFlexureType.Negative);
        }

        
        #endregion

        /// <summary>
        /// Positive flexure treats the top flange as the compression flange and negative flexure
        /// the bottom one, each run through the same compact-or-noncompact choice.
        /// </summary>
        private void DesignAsNoncompositeIGirder()
        {
            // Design Positive Flexure
            if (IsNoncompositeIGirderCompact(true))     // Range I
            {
                DesignAsNoncompositeCompactIGirder(true);
            }
            else
            {
                DesignAsNoncompositeNoncompactIGirder(true);
            }

            // Design Negative Flexure
            if (IsNoncompositeIGirderCompact(false))  // Range I
            {
                DesignAsNoncompositeCompactIGirder(false);
            }
            else
            {
                DesignAsNoncompositeNoncompactIGirder(false);
            }
        }

        /// <summary>
        /// Same gate order as the composite negative compactness test, on the steel-only section,
        /// picking the top flange for positive flexure and the bottom flange otherwise. The
        /// stricter flange test uses 0.75 of the flange limit, and 0.75 × 2055 = 1541.25 matches
        /// the fixed constant of the composite route.
        /// </summary>
        private bool IsNoncompositeIGirderCompact(bool isPositiveFlexure)
        {
            
            var fy = Math.Min(Math.Min(mMember.GetFyWeb(), mMember.GetFyFlangeTop()), mMember.GetFyFlangeBottom());
            if (GetForcePsCompression() > (0.15 * fy * mMember.SectionSteelOnly.Area))
                return false;
            
            bool bIsStressCompact = false;

            double flangeSlenderness = ((isPositiveFlexure) ? mTopFlangeSlenderness : mBotFlangeSlenderness);
            double flangeSlendernessCurrentFlange = ((isPositiveFlexure) ? (2055.0 / Math.Sqrt(mMember.GetFyFlangeTop())) : (2055.0 / Math.Sqrt(mMember.GetFyFlangeBottom())));
            double FyCurrentFlange = ((isPositiveFlexure) ? (mMember.GetFyFlangeTop()) : (mMember.GetFyFlangeBottom()));

            if (flangeSlenderness <= flangeSlendernessCurrentFlange)
            {
                if (mWebSlenderness <= (19230.0 / Math.Sqrt(mMember.GetFyWeb())))
                {
                    if (flangeSlenderness <= (0.75 * flangeSlendernessCurrentFlange))
                    {
                        bIsStressCompact = true;
                    }
                    else if (mWebSlenderness <= (14422.5 / Math.Sqrt(mMember.GetFyWeb())))
                    {
                        bIsStressCompact = true;
                    }
                    else if ((mWebSlenderness + 9.35 * flangeSlenderness) <= (33650.0 / Math.Sqrt(FyCurrentFlange)))
                    {
                        bIsStressCompact = true;
                    }
                    else
                    {
                            bIsStressCompact = false;
                    }
                }
                else
                {
                    bIsStressCompact = false; // Web Unbraced, Not Compact
                }
            }
            else
            {
                bIsStressCompact = false;
            }

            if (bIsStressCompact)
            {
                // A null or non-positive flange unbraced length falls back to the member's
                // UnbracedLength, so a top flange length of 0 is replaced with the full length
                // here.
                double? Lb = ((isPositiveFlexure) ? (mMember.TopFlangeUnbracedLength) : (mMember.BottomFlangeUnbracedLength));
                Lb = (Lb.HasValue && (Lb.Value > 0)) ? Lb.Value : mMember.UnbracedLength;
                double LrBY = Lb.Value / mMember.GetRadiusOfGyrationRy(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
                double M1 = ((isPositiveFlexure) ? GetSmallerEndMomentM1p() : GetSmallerEndMomentM1n());
                double Mp = FyCurrentFlange * mMember.GetPlasticSectionModulusZ(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
                // Example: M1 -100, Mp 500 and Fy 50000 give (3.6 + 0.44) × 20 = 80.8 as the Lb/ry
                // limit.
                double Limit = (3.6 - 2.2 * (M1 / Mp)) * 1e6 / FyCurrentFlange;
                if (LrBY <= Limit)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compact: each flange gets its own Fy times the steel-only plastic modulus. Example: Z
        /// 500 and Fy 50000 give 25e6.
        /// </summary>
        private void DesignAsNoncompositeCompactIGirder(bool isPositiveFlexure)
        {
            if (isPositiveFlexure)
            {
                mMuPT = mResultCalculator.CalculateIntermediateResult(GetMu_NoncompositeCompactI_TopFlange);
                mMuPB = mResultCalculator.CalculateIntermediateResult(GetMu_NoncompositeCompactI_BotFlange);
            }
            else
            {
                mMuNB = mResultCalculator.CalculateIntermediateResult(GetMu_NoncompositeCompactI_BotFlange);
                mMuNT = mResultCalculator.CalculateIntermediateResult(GetMu_NoncompositeCompactI_TopFlange);
            }
        }

        private double? GetMu_NoncompositeCompactI_TopFlange()
        {
            return mMember.GetFyFlangeTop() * mMember.GetPlasticSectionModulusZ(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
        }

        private double? GetMu_NoncompositeCompactI_BotFlange()
        {
            return mMember.GetFyFlangeBottom() * mMember.GetPlasticSectionModulusZ(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
        }

        /// <summary>
        /// Tension-flange Mu for noncompact positive flexure, bottom Fy × steel-only bottom
        /// modulus; the unbraced route reuses it.
        /// </summary>
        private double? GetMu_NoncompositeNoncompactBracedI_PosFlex_TenFlange()
        {
            return mMember.GetFyFlangeBottom() * mMember.GetElasticSectionModulusSBottom(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
        }

        /// <summary>
        /// Sets mRbP and mFcrP through the calculator before using them, so those fields are filled
        /// only when this getter runs; Mu = Fcr × steel-only top modulus × Rb.
        /// </summary>
        private double? GetMu_NoncompositeNoncompactBracedI_PosFlex_CompFlange()
        {
            mRbP = mResultCalculator.CalculateIntermediateResult(GetRbBracedNoncompactPosFlx);
            mFcrP = mResultCalculator.CalculateIntermediateResult(GetFcrP);
            return mFcrP.Value * mSxSSTop.Value * mRbP.Value;
        }

        /// <summary>
        /// Negative flexure puts tension in the top flange: top Fy × steel-only top modulus.
        /// Example: Fy 50000 and S 800 give 40e6.
        /// </summary>
        private double? GetMu_NoncompositeNoncompactBracedI_NegFlex_TenFlange()
        {
            return mMember.GetFyFlangeTop() * mMember.GetElasticSectionModulusSTop(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
        }

        /// <summary>
        /// Sets mRbN and mFcrN as a side effect, then Mu = Fcr × steel-only bottom modulus × Rb.
        /// </summary>
        private double? GetMu_NoncompositeNoncompactBracedI_NegFlex_CompFlange()
        {
            mRbN = mResultCalculator.CalculateIntermediateResult(GetRbBracedNoncompactNegFlx);
            mFcrN = mResultCalculator.CalculateIntermediateResult(GetFcrN);
            return mFcrN.Value * mSxSSBot.Value * mRbN.Value;
        }

        /// <summary>
        /// Recomputes the flange areas, Iy and Lb with the same getters as SetFlexureCommonData,
        /// then checks web geometry against the stiffener rules and adds a warning when it fails;
        /// the result does not change the route chosen.
        /// </summary>
        private void DesignAsNoncompositeNoncompactIGirder(bool isPositiveFlexure)
        {
            mAfTop = mResultCalculator.CalculateIntermediateResult(GetAfTop);
            mAfBot = mResultCalculator.CalculateIntermediateResult(GetAfBot);
            mIyfBot = mResultCalculator.CalculateIntermediateResult(GetIyfBot);
            mIyfTop = mResultCalculator.CalculateIntermediateResult(GetIyfTop);
            mLbTop = mResultCalculator.CalculateIntermediateResult(GetLbTop);
            mLbBot = mResultCalculator.CalculateIntermediateResult(GetLbBot);
            

            bool bStiffenerGeomValid = true;
            // With transverse stiffeners, a symmetric section (SrrPos and SrrNeg within 0.001)
            // fails past D/tw 36500/√Fyw; an unsymmetric one with Dc over half the depth fails
            // past Dc/tw 18250/√Fyw, otherwise past D/tw 36500/√Fyw. Longitudinal stiffeners use
            // 73000 and 36500. Unstiffened webs need tw ≥ web depth / 150. For Fyw 50000 the
            // limits are about 163.2, 81.6 and 326.5.
            if (mMember.HasStiffenedWebs)
            {
                if (mMember.HasTraverseStiffeners)
                {
                    if (Math.Abs(mMember.SectionSteelOnly.SrrPos - mMember.SectionSteelOnly.SrrNeg) < 0.001)
                    {
                        if (mWebSlenderness > (36500 / Math.Sqrt(mMember.GetFyWeb())))
                        {
                            bStiffenerGeomValid = false;
                        }
                    }
                    else
                    {
                        double Dc_local = (isPositiveFlexure) ? mDcSSP.Value : mDcSSN.Value;
                        double Tw_local = mMember.GetWebThickness();
                        if (Dc_local > (0.5 * mMember.GetDepth(EffectiveDesignSectionType.Noncomposite)))
                        {
                            if ((Dc_local / Tw_local) > (18250 / Math.Sqrt(mMember.GetFyWeb())))
                            {
                                bStiffenerGeomValid = false;
                            }
                        }
                        else if (mWebSlenderness > (36500 / Math.Sqrt(mMember.GetFyWeb())))
                        {
                            bStiffenerGeomValid = false;
                        }
                    }
                }

                if (mMember.HasLongitudinalStiffeners)
                {
                    if (Math.Abs(mMember.SectionSteelOnly.SrrPos - mMember.SectionSteelOnly.SrrNeg) < 0.001)
                    {
                        if (mWebSlenderness > (73000 / Math.Sqrt(mMember.GetFyWeb())))
                        {
                            bStiffenerGeomValid = false;
                        }
                    }
                    else
                    {
                        double Dc_local = (isPositiveFlexure) ? mDcSSP.Value : mDcSSN.Value;
                        double Tw_local = mMember.GetWebThickness();
                        if (Dc_local > (0.5 * mMember.GetDepth(EffectiveDesignSectionType.Noncomposite)))
                        {
                            if ((Dc_local / Tw_local) > (36500 / Math.Sqrt(mMember.GetFyWeb())))
                            {
                                bStiffenerGeomValid = false;
                            }
                        }
                        else if (mWebSlenderness > (73000 / Math.Sqrt(mMember.GetFyWeb())))
                        {
                            bStiffenerGeomValid = false;
                        }
                    }
                }
            }
            else
            {
                if (mMember.GetWebThickness() < (mMember.GetWebDepth() / 150.0))
                {
                    bStiffenerGeomValid = false;
                }
            }

            if (!bStiffenerGeomValid)
                 SteelDesignLibrary.Warnings.Add(CLFD2002WarningConstants.WARNING_NONCOMPACT_WEB_THK_REQUIREMENT_UNFULFILLED_ART10_48_2_1_b);

            if (isPositiveFlexure)
            {
                // Adds the flange warning when the compression flange b/t is 12 or less, then
                // picks the braced or unbraced route.
                double topFlangeSlenderness = mTopFlangeSlenderness;
                if (topFlangeSlenderness <= 12.0)
                    SteelDesignLibrary.Warnings.Add(CLFD2002WarningConstants.WARNING_NONCOMPACT_COMPRESSION_FLANGE_REQUIREMENT_UNFULFILLED_EQ10_100_LLIP);

                if (IsNoncompositeNoncompactIGirderBraced_PosFlex())//Range II
                    DesignAsBracedNoncompositeNoncompactIGirder_PosFlex();
                else   //Range IIT
                    DesignAsUnbracedNoncompositeNoncompactIGirder_PosFlex();
            }
            else
            {
                double topFlangeSlenderness = mBotFlangeSlenderness;
                if (topFlangeSlenderness <= 12.0)
                    SteelDesignLibrary.Warnings.Add(CLFD2002WarningConstants.WARNING_NONCOMPACT_COMPRESSION_FLANGE_REQUIREMENT_UNFULFILLED_EQ10_100_LLIN);

                if (IsNoncompositeNoncompactIGirderBraced_NegFlex())//Range II
                    DesignAsBracedNoncompositeNoncompactIGirder_NegFlex();
                else   //Range IIT
                    DesignAsUnbracedNoncompositeNoncompactIGirder_NegFlex();
            }
        }


        /// <summary>
        /// (6.10.1.6) AND Range II, the I-girder is braced in Positive Flexure.
        /// </summary>
        /// <returns></returns>
        private bool IsNoncompositeNoncompactIGirderBraced_PosFlex()
        {
            var fy = Math.Min(Math.Min(mMember.GetFyWeb(), mMember.GetFyFlangeTop()), mMember.GetFyFlangeBottom());
            if (GetForcePsCompression() > (0.15 * fy * mMember.SectionSteelOnly.Area))
                return false;

            bool bIsBraced = false;
            double topFlangeSlenderness = mTopFlangeSlenderness;
            if (mMember.HasStiffenedWebs)
            {
                if (mMember.HasTraverseStiffeners && mWebSlenderness <= (36500 / Math.Sqrt(mMember.GetFyWeb())))
                    bIsBraced = true;
                if (mMember.HasLongitudinalStiffeners && mWebSlenderness <= (73000 / Math.Sqrt(mMember.GetFyWeb())))
                {
                    bIsBraced = true;
                }
            }
            else if (mMember.GetWebThickness() >= (mMember.GetWebDepth() / 15))
            {
                bIsBraced = true;
            }

            // Braced in positive flexure ? Yes
            if (topFlangeSlenderness <= 2200.0 / Math.Sqrt(mMember.GetFyFlangeTop()))
            {
                if ((mDcSSP.Value / mMember.GetWebThickness()) <= 15400.0 / Math.Sqrt(mMember.GetFyWeb()))
                {
                    bIsBraced = true;
                }
                else
                {
                    bIsBraced = false;
                }
            }
            else
            {
                bIsBraced = false;
            }

            if (bIsBraced && (mLbTop.Value <= (2E7 * mAfTop.Value / (mMember.GetFyFlangeTop() * mMember.GetDepth(EffectiveDesignSectionType.Noncomposite)))))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// (6.10.1.6) AND Range II, the I-girder is braced in Negative Flexure.
        /// </summary>
        /// <returns></returns>
        private bool IsNoncompositeNoncompactIGirderBraced_NegFlex()
        {
            var fy = Math.Min(Math.Min(mMember.GetFyWeb(), mMember.GetFyFlangeTop()), mMember.GetFyFlangeBottom());
            if (GetForcePsCompression() > (0.15 * fy * mMember.SectionSteelOnly.Area))
                return false;

            bool bIsBraced = false;

            double bottomFlangeSlenderness = mBotFlangeSlenderness;

            if (bottomFlangeSlenderness <= 2200.0 / Math.Sqrt(mMember.GetFyFlangeBottom()))
            {
                if ((mDcSSN.Value / mMember.GetWebThickness()) <= 15400.0 / Math.Sqrt(mMember.GetFyWeb()))
                {
                    bIsBraced = true;
                }
                else
                {
                    bIsBraced = false;
                }
            }
            else
            {
                bIsBraced = false;
            }

            if (bIsBraced && (mLbBot.Value <= (2E7 * mAfBot.Value / (mMember.GetFyFlangeBottom() * mMember.GetDepth(EffectiveDesignSectionType.Noncomposite)))))
            {
                return true;
            }
            return false;
        }

        private void DesignAsBracedNoncompositeNoncompactIGirder_PosFlex()
        {
            mMuPB = mResultCalculator.CalculateIntermediateResult(GetMu_NoncompositeNoncompactBracedI_PosFlex_TenFlange);
            mMuPT = mResultCalculator.CalculateIntermediateResult(GetMu_NoncompositeNoncompactBracedI_PosFlex_CompFlange);
        }

        private void DesignAsBracedNoncompositeNoncompactIGirder_NegFlex()
        {
            mMuNT = mResultCalculator.CalculateIntermediateResult(GetMu_NoncompositeNoncompactBracedI_NegFlex_TenFlange);
            mMuNB = mResultCalculator.CalculateIntermediateResult(GetMu_NoncompositeNoncompactBracedI_NegFlex_CompFlange);
        }

        /// <summary>
        /// When top flange Iy over section Iy lies in 0.1 to 0.9, lambda is set and Mr chosen from
        /// case I (longitudinal stiffeners and Dc/tw within lambda/√Fyw), case II (Dc/tw within
        /// 18250/√Fyw) or the Lp and Lr comparison. Rb then reads Mr; the top flange Mu is Mr × Rb
        /// while the bottom keeps the braced tension value.
        /// </summary>
        private void DesignAsUnbracedNoncompositeNoncompactIGirder_PosFlex()
        {
            double Iyf = mMember.GetMomentOfInertiaIy(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
            if ((mIyfTop.Value / Iyf) >= 0.1 && (mIyfTop.Value / Iyf) <= 0.9)
            {
                mLambdaP = mResultCalculator.CalculateIntermediateResult(GetLambda_PosFlex);
                if ((mDcSSP.Value / mMember.GetWebThickness()) <= (mLambdaP.Value / Math.Sqrt(mMember.GetFyWeb())) && mMember.HasLongitudinalStiffeners)
                {
                    // Equation 6.10.4.2.2-4 or Lp = 1.5 R t Sqrt(E / Fc), which ever is smaller where R = 2.5 (b / tf) - 6, but not
                    // greater than 1.1.

                    mCbP = mResultCalculator.CalculateIntermediateResult(GetCb_PosFlex);
                    mMrP = mResultCalculator.CalculateIntermediateResult(GetMrP_SS_M3_CaseI);
                }
                else if (mDcSSP.Value / mMember.GetWebThickness() <= (18250 / Math.Sqrt(mMember.GetFyWeb())))    // Range IIT
                {
                    // Plastic Moment, page 66 or Mp = 0.95FcSXT
                    mMrP = mResultCalculator.CalculateIntermediateResult(GetMrP_SS_M3_CaseII);
                }
                else    // Range III : (Lb <= Lp)
                {
                    // Equation 6.10.4.2.3-4 as given in the problem sheet
                    mLpTop = mResultCalculator.CalculateIntermediateResult(GetLpTop);
                    mCbP = mResultCalculator.CalculateIntermediateResult(GetCb_PosFlex);
                    if (mLbTop.Value <= mLpTop.Value)
                    {
                        // Plastic Moment, page 66 or Mp = 0.95FcSXT
                        mMrP = mResultCalculator.CalculateIntermediateResult(GetMrP_SS_M3_CaseII);
                    }
                    else
                    {
                        // Determine the smaller of the section modulus about its top and bottom flanges
                        mSxSSTop = mResultCalculator.CalculateIntermediateResult(GetSxSSTop);
                        mLrTop = mResultCalculator.CalculateIntermediateResult(GetLrTop);
                        if (mLbTop.Value <= mLrTop.Value)
                        {
                            // Equation 6.10.4.2.3-6  
                            mMrP = mResultCalculator.CalculateIntermediateResult(GetMrP_SS_M3_CaseIII);
                        }
                        else
                        {
                            // Equation 6.10.4.2.3-8 
                            mMrP = mResultCalculator.CalculateIntermediateResult(GetMrP_SS_M3_CaseIV);
                        }
                    }
                }
            }

            // Equation 6.10.1.10.2-3
            mRbP = mResultCalculator.CalculateIntermediateResult(GetRbNoncompositeUnbracedNoncompactPosFlx);

            mMuPB = mResultCalculator.CalculateIntermediateResult(GetMu_NoncompositeNoncompactBracedI_PosFlex_TenFlange);   // Same as Braced Members
            mMuPT = mResultCalculator.CalculateIntermediateResult(GetMu_NoncompositeNoncompactUnbracedI_PosFlex);
        }

        /// <summary>
        /// Mirror of the positive unbraced route on the bottom flange, with negative-flexure Dc,
        /// lambda, Cb, Lp and Lr.
        /// </summary>
        private void DesignAsUnbracedNoncompositeNoncompactIGirder_NegFlex()
        {
            double Iyf = mMember.GetMomentOfInertiaIy(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
            if ((mIyfBot.Value / Iyf) >= 0.1 && (mIyfBot.Value / Iyf) <= 0.9)
            {
                mLambdaN = mResultCalculator.CalculateIntermediateResult(GetLambda_NegFlex);
                if ((mDcSSN.Value / mMember.GetWebThickness()) <= mLambdaN.Value / Math.Sqrt(mMember.GetFyWeb()) && mMember.HasLongitudinalStiffeners)
                {
                    // Equation 6.10.4.2.2-4 or Lp = 1.5 R t Sqrt(E / Fc), which ever is smaller where R = 2.5 (b / tf) - 6, but not
                    // greater than 1.1.

                    mCbN = mResultCalculator.CalculateIntermediateResult(GetCb_NegFlex);
                    mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseI);
                }
                else if (mDcSSN.Value / mMember.GetWebThickness() <= (18250 / Math.Sqrt(mMember.GetFyWeb())))
                {
                    mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseII);
                }
                else
                {
                    // Equation 6.10.4.2.3-4 
                    mLpBot = mResultCalculator.CalculateIntermediateResult(GetLpBot);
                    mCbN = mResultCalculator.CalculateIntermediateResult(GetCb_NegFlex);
                    if (mLbBot.Value <= mLpBot.Value)
                    {
                        // Plastic Moment, page 66 or Mp = 0.95FcSXT
                        mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseII);
                    }
                    else
                    {
                        // Determine the smaller of the section modulus about its top and bottom flanges
                        mSxSSBot = mResultCalculator.CalculateIntermediateResult(GetSxSSBot);
                        mLrBot = mResultCalculator.CalculateIntermediateResult(GetLrBot);
                        if (mLbBot.Value <= mLrBot.Value)
                        {
                            // Equation 6.10.4.2.3-6  
                            mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseIII);
                        }
                        else
                        {
                            // Equation 6.10.4.2.3-8,
                            mMrN = mResultCalculator.CalculateIntermediateResult(GetMrN_SS_M3_CaseIV);
                        }
                    }
                }
            }

            // Equation 6.10.1.10.2-3
            mRbN = mResultCalculator.CalculateIntermediateResult(GetRbNoncompositeUnbracedNoncompactNegFlx);

            mMuNT = mResultCalculator.CalculateIntermediateResult(GetMu_NoncompositeNoncompactBracedI_NegFlex_TenFlange);   // Same as Braced Members
            mMuNB = mResultCalculator.CalculateIntermediateResult(GetMu_NoncompositeNoncompactUnbracedI_NegFlex);
        }

        /// <summary>
        /// Example: Mr 30e6 and Rb 0.95 give 28.5e6.
        /// </summary>
        private double? GetMu_NoncompositeNoncompactUnbracedI_PosFlex()
        {
            double Mua;

            Mua = mMrP.Value * mRbP.Value;
            return Mua;
        }

        private double? GetMu_NoncompositeNoncompactUnbracedI_NegFlex()
        {
            double Mua;

            Mua = mMrN.Value * mRbN.Value;
            return Mua;
        }

        /// <summary>
        /// 15400 when the compression flange (top for positive flexure) is at least as large in
        /// area as the other, else 12500. Example: top 12 and bottom 16 give 12500 for positive and
        /// 15400 for negative flexure.
        /// </summary>
        private double? GetLambda_PosFlex()
        {
            return (mAfTop.Value >= mAfBot.Value) ? 15400.0 : 12500.0;
        }

        private double? GetLambda_NegFlex()
        {
            return (mAfBot.Value >= mAfTop.Value) ? 15400.0 : 12500.0;
        }

        /// <summary>
        /// Cb is 1 with no middle moment, with unbraced cantilevers, or when the larger end moment
        /// is 0 or the middle over the larger exceeds 1; otherwise r = M1/M2 and Cb = 1.75 -
        /// 1.05|r| + r², capped at 2.9. Example: M1 100, M2 400, middle 300 give r 0.25 and Cb ≈
        /// 1.55. There is no sign test on the end moments here.
        /// </summary>
        private double? GetCb_PosFlex()
        {
            double? M2 = ComputeMpAtBracingPoint(mForce.MiddleBraceData);
            double M1 = GetSmallerEndMomentM1p();
            double M2_local = GetLargerEndMomentM2p();
            double Cb = 1;
            if (!M2.HasValue)
            {
                return Cb;
            }
            else
            {
                if (mMember.HasUnbracedCantilevers)
                    Cb = 1;
                else if (M2_local == 0 || M2.Value / M2_local > 1)
                    Cb = 1;
                else
                {
                    double r = M1 / M2_local;
                    Cb = 1.75 - 1.05 * Math.Abs(r) + Math.Pow(r, 2);
                }
            }
            return Math.Min(Cb, 2.9);
        }

        private double? GetCb_NegFlex()
        {
            double? M2 = ComputeMnAtBracingPoint(mForce.MiddleBraceData);
            double M1 = GetSmallerEndMomentM1n();
            double M2_local = GetLargerEndMomentM2n();
            double Cb = 1;
            if (!M2.HasValue)
            {
                return Cb;
            }
            else
            {
                if (mMember.HasUnbracedCantilevers)
                    Cb = 1;
                else if (M2_local == 0 || M2.Value / M2_local > 1)
                    Cb = 1;
                else
                {
                    double r = M1 / M2_local;
                    Cb = 1.75 - 1.05 * Math.Abs(r) + Math.Pow(r, 2);
                }
            }
            return Math.Min(Cb, 2.9);
        }

        /// <summary>
        /// Return what ComputeUnbracedLengthForTopAndBottomFlanges wrote on the member in the
        /// constructor.
        /// </summary>
        private double? GetLbTop()
        {
            return mMember.TopFlangeUnbracedLength;
        }

        private double? GetLbBot()
        {
            return mMember.BottomFlangeUnbracedLength;
        }

        /// <summary>
        /// rt uses the top flange Iy over the total steel area (both flanges with covers plus web),
        /// then Lp = 9500·rt/√Fy. Example: Iyf 256, area 54 and Fy 50000 give rt ≈ 2.177 and Lp ≈
        /// 92.5.
        /// </summary>
        private double? GetLpTop()
        {
            EffectiveDesignSectionType sectionType = EffectiveDesignSectionType.Noncomposite;
            double Aw = mMember.GetTopFlangeAreaIncludingCoverPlates(sectionType, EModularRatioOption.N_Equals_N) + mMember.GetWebDepth() * mMember.GetWebThickness() + mMember.GetBottomFlangeAreaIncludingCoverPlates(sectionType, EModularRatioOption.N_Equals_N);
            double rt = Math.Sqrt(mIyfTop.Value / Aw);
            return 9500.0 * rt / Math.Sqrt(mMember.GetFyFlangeTop());
        }

        private double? GetLpBot()
        {
            EffectiveDesignSectionType sectionType = EffectiveDesignSectionType.Noncomposite;
            double Aw = mMember.GetTopFlangeAreaIncludingCoverPlates(sectionType, EModularRatioOption.N_Equals_N) + mMember.GetWebDepth() * mMember.GetWebThickness() + mMember.GetBottomFlangeAreaIncludingCoverPlates(sectionType, EModularRatioOption.N_Equals_N);
            double rt = Math.Sqrt(mIyfBot.Value / Aw);
            return 9500.0 * rt / Math.Sqrt(mMember.GetFyFlangeBottom());
        }

        /// <summary>
        /// Lr = √(5.72e8·Iyf·depth / (Fy·S)). Example: Iyf 256, depth 60, Fy 50000 and S 1000 give
        /// √175718 ≈ 419.2.
        /// </summary>
        private double? GetLrTop()
        {
            return Math.Sqrt(5.72e8 * mIyfTop.Value * mMember.GetDepth(EffectiveDesignSectionType.Noncomposite) / (mMember.GetFyFlangeTop() * mSxSSTop.Value));
        }

        private double? GetLrBot()
        {
            return Math.Sqrt(5.72e8 * mIyfBot.Value * mMember.GetDepth(EffectiveDesignSectionType.Noncomposite) / (mMember.GetFyFlangeBottom() * mSxSSBot.Value));
        }

        /// <summary>
        /// Lateral inertia of each flange alone from the noncomposite section; the Iy ratio tests
        /// divide it by the whole section's Iy.
        /// </summary>
        private double? GetIyfTop()
        {
            return mMember.GetTopFlangeIy(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
        }

        private double? GetIyfBot()
        {
            return mMember.GetBottomFlangeIy(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N);
        }

        /// <summary>
        /// Equation 6.10.4.2.3-6, Limit State Of Lateral Torsional Buckling (i - a) 
        /// </summary>
        /// <returns></returns>
        private double? GetMrP_SS_M3_CaseI()
        {
            EffectiveDesignSectionType sectionType = EffectiveDesignSectionType.Noncomposite;
            double J = mMember.GetTorsionalConstantJ(sectionType, EModularRatioOption.N_Equals_N);
            double d = mMember.GetDepth(sectionType);
            double Iz = mMember.GetMomentOfInertiaIz(sectionType, EModularRatioOption.N_Equals_N);
            double Sxc = Math.Min(mMember.GetElasticSectionModulusSTop(sectionType, EModularRatioOption.N_Equals_N), mMember.GetElasticSectionModulusSBottom(sectionType, EModularRatioOption.N_Equals_N));
            double Fyc = mMember.GetFyFlangeTop();

            double Mayb = 9.10E7 * mCbP.Value * (mIyfTop.Value / mLbTop.Value) * Math.Sqrt(0.772 * (J / mIyfTop.Value) + 9.87 * Math.Pow((d / mLbTop.Value), 2));

            //Equation 6.10.4.2.3-1
            return Math.Min(Mayb, Fyc * Sxc);
        }

        /// <summary>
        /// Equation 6.10.4.2.3-6, Limit State Of Lateral Torsional Buckling (i - a) 
        /// </summary>
        /// <returns></returns>
        private double? GetMrN_SS_M3_CaseI()
        {
            EffectiveDesignSectionType sectionType = EffectiveDesignSectionType.Noncomposite;
            double J = mMember.GetTorsionalConstantJ(sectionType, EModularRatioOption.N_Equals_N);
            double d = mMember.GetDepth(sectionType);
            double Iz = mMember.GetMomentOfInertiaIz(sectionType, EModularRatioOption.N_Equals_N);
            double Sxc = Math.Min(mMember.GetElasticSectionModulusSTop(sectionType, EModularRatioOption.N_Equals_N), mMember.GetElasticSectionModulusSBottom(sectionType, EModularRatioOption.N_Equals_N));
            double Fyc = mMember.GetFyFlangeBottom();

            double Mayb = 9.10E7 * mCbN.Value * (mIyfBot.Value / mLbBot.Value) * Math.Sqrt(0.772 * (J / mIyfBot.Value) + 9.87 * Math.Pow((d / mLbBot.Value), 2));

            //Equation 6.10.4.2.3-1
            return Math.Min(Mayb, Fyc * Sxc);
        }

        /// <summary>
        /// Fy of the compression flange times the smaller of the two steel-only moduli, with no Lb
        /// dependence.
        /// </summary>
        private double? GetMrP_SS_M3_CaseII()
        {
            double Mayb = Math.Min(mMember.GetElasticSectionModulusSTop(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N), mMember.GetElasticSectionModulusSBottom(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N)) * mMember.GetFyFlangeTop();
            return Mayb;
        }

        private double? GetMrN_SS_M3_CaseII()
        {
            double Mayb = Math.Min(mMember.GetElasticSectionModulusSTop(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N), mMember.GetElasticSectionModulusSBottom(EffectiveDesignSectionType.Noncomposite, EModularRatioOption.N_Equals_N)) * mMember.GetFyFlangeBottom();
            return Mayb;
        }

        /// <summary>
        /// Linear drop from Lp to Lr. Example: Lb 200, Lp 100 and Lr 300 give a factor 1 - 0.5 ×
        /// 100 / 200 = 0.75 on Cb·Fy·S. Lp and Lr have to be set first, which the route does.
        /// </summary>
        private double? GetMrP_SS_M3_CaseIII()
        {
            return mCbP.Value * mMember.GetFyFlangeTop() * mSxSSTop.Value * (1 - 0.5 * (mLbTop.Value - mLpTop.Value) / (mLrTop.Value - mLpTop.Value));
        }

        private double? GetMrN_SS_M3_CaseIII()
        {
            return mCbN.Value * mMember.GetFyFlangeBottom() * mSxSSBot.Value * (1 - 0.5 * (mLbBot.Value - mLpBot.Value) / (mLrBot.Value - mLpBot.Value));
        }

        /// <summary>
        /// Inverse-square drop beyond Lr; at Lb = Lr it gives 0.5·Cb·Fy·S, the value case III
        /// reaches at Lb = Lr, so the two cases meet there.
        /// </summary>
        private double? GetMrP_SS_M3_CaseIV()
        {
            return mCbP.Value * .5 * mMember.GetFyFlangeTop() * mSxSSTop.Value * Math.Pow(mLrTop.Value / mLbTop.Value, 2);
        }

        private double? GetMrN_SS_M3_CaseIV()
        {
            return mCbN.Value * .5 * mMember.GetFyFlangeBottom() * mSxSSBot.Value * Math.Pow(mLrBot.Value / mLbBot.Value, 2);
        }

        /// <summary>
        /// Base Rb as in the rebar-section version, using the top flange area and mMrP/mSxSSTop as
        /// the stress. With longitudinal stiffeners, Ds starts at web depth / 150 and, for any
        /// SrrPos-SrrNeg difference, becomes Dc/(1 + 1.5√(fbc / fbc without live load)); kT then
        /// depends on Ds/Dc, and Rb is 1 when D/tw ≤ 5460√(kT/fbc).
        /// </summary>
        private double? GetRbNoncompositeUnbracedNoncompactPosFlx()
        {
            double Tw = mMember.GetWebThickness();
            double Rb = 1 - 0.002 * (mDcSSP.Value * Tw / mAfTop.Value) * (mDcSSP.Value / Tw - mLambdaP.Value / Math.Sqrt(mMrP.Value / mSxSSTop.Value));

            if (mMember.HasLongitudinalStiffeners)
            {
                double Ds = mMember.GetWebDepth() / 150.0;
                if (Math.Abs(mMember.SectionSteelOnly.SrrPos - mMember.SectionSteelOnly.SrrNeg) > 0)
                {
                    Ds = mDcSSP.Value / (1 + 1.5 * Math.Sqrt(mfbcP.Value / mfbcP_NoLL.Value));
                }

                double kT = 0;
                double d = mMember.GetDepth(EffectiveDesignSectionType.Noncomposite);
                // Example: depth 60, Ds 20 and Dc 30 give Ds/Dc 0.67 ≥ 0.4, so kT = max(5.17 × 9,
                // 9 × 4) = 46.53; with fbc 20000 the D/tw limit is 5460 × √0.0023 ≈ 263.
                if ((Ds / mDcSSP.Value) >= 0.4)
                {
                    kT = Math.Max(5.17 * Math.Pow(d / Ds, 2), 9 * Math.Pow(d / mDcSSP.Value, 2));
                }
                else
                {
                    kT = 11.64 * Math.Pow(d / (mDcSSP.Value - Ds), 2);
                }

                if (mWebSlenderness <= (5460.0 * Math.Sqrt(kT / mfbcP.Value)))
                {
                    Rb = 1;
                }
            }

            return Rb;
        }

        /// <summary>
        /// Negative version: Ds is the member's DsBottom, and the base formula uses the bottom
        /// flange area and mMrN over the steel-only bottom modulus.
        /// </summary>
        private double? GetRbNoncompositeUnbracedNoncompactNegFlx()
        {
            double Tw = mMember.GetWebThickness();
            double Rb = 1 - 0.002 * (mDcSSN.Value * Tw / mAfBot.Value) * (mDcSSN.Value / Tw - mLambdaN.Value / Math.Sqrt(mMrN.Value / mSxSSBot.Value));

            if (mMember.HasLongitudinalStiffeners)
            {
                double Ds = mMember.DsBottom;
                double D6 = mMember.GetWebDepth() / 150.0;
                if (Math.Abs(mMember.SectionSteelOnly.SrrPos - mMember.SectionSteelOnly.SrrNeg) > 0)
                {
                    D6 = mDcSSN.Value / (1 + 1.5 * Math.Sqrt(mfbcN.Value / mfbcN_NoLL.Value));
                }

                double kT = 0;
                double d = mMember.GetDepth(EffectiveDesignSectionType.Noncomposite);
                if ((Ds / mDcSSN.Value) >= 0.4)
                {
                    kT = Math.Max(5.17 * Math.Pow(d / Ds, 2), 9 * Math.Pow(d / mDcSSN.Value, 2));
                }
                else
                {
                    kT = 11.64 * Math.Pow(d / (mDcSSN.Value - Ds), 2);
                }

                if (mWebSlenderness <= (5460.0 * Math.Sqrt(kT / mfbcN.Value)))
                {
                    Rb = 1;
                }
            }

            return Rb;
        }

        /// <summary>
        /// Braced form: the stress in lambda/√fbc is fbc itself, not Mr/S. Ds is the member's
        /// DsTop, and on composite points the kT depth is that of the slab section.
        /// </summary>
        private double? GetRbBracedNoncompactPosFlx()
        {
            double Tw = mMember.GetWebThickness();
            double Rb = 1 - 0.002 * (mDcSSP.Value * Tw / mAfTop.Value) * (mDcSSP.Value / Tw - mLambdaP.Value / Math.Sqrt(mfbcP.Value));

            if (mMember.HasLongitudinalStiffeners)
            {
                double Ds = mMember.DsTop;
                double D6 = mMember.GetWebDepth() / 150.0;
                if (Math.Abs(mMember.SectionSteelOnly.SrrPos - mMember.SectionSteelOnly.SrrNeg) > 0)
                {
                    D6 = mDcSSP.Value / (1 + 1.5 * Math.Sqrt(mfbcP.Value / mfbcP_NoLL.Value));
                }

                double kT = 0;

                EffectiveDesignSectionType sectionType = (mForce.IsCompositeSection) ? EffectiveDesignSectionType.SteelAndConcreteSlab : EffectiveDesignSectionType.Noncomposite;
                double d = mMember.GetDepth(sectionType);
                if ((Ds / mDcSSP.Value) >= 0.4)
                {
                    kT = Math.Max(5.17 * Math.Pow(d / Ds, 2), 9 * Math.Pow(d / mDcSSP.Value, 2));
                }
                else
                {
                    kT = 11.64 * Math.Pow(d / (mDcSSP.Value - Ds), 2);
                }

                if (mWebSlenderness <= (5460.0 * Math.Sqrt(kT / mfbcP.Value)))
                {
                    Rb = 1;
                }
            }

            return Rb;
        }

        /// <summary>
        /// Braced negative form with DsBottom, the bottom flange area, fbcN and the steel-only
        /// depth.
        /// </summary>
        private double? GetRbBracedNoncompactNegFlx()
        {
            double Tw = mMember.GetWebThickness();
            double Rb = 1 - 0.002 * (mDcSSN.Value * Tw / mAfBot.Value) * (mDcSSN.Value / Tw - mLambdaN.Value / Math.Sqrt(mfbcN.Value));
            if (mMember.HasLongitudinalStiffeners)
            {
                double Ds = mMember.DsBottom;
                double D6 = mMember.GetWebDepth() / 150.0;
                if (Math.Abs(mMember.SectionSteelOnly.SrrPos - mMember.SectionSteelOnly.SrrNeg) > 0)
                {
                    D6 = mDcSSN.Value / (1 + 1.5 * Math.Sqrt(mfbcN.Value / mfbcN_NoLL.Value));
                }

                double kT = 0;
                double d = mMember.GetDepth(EffectiveDesignSectionType.Noncomposite);
                if ((Ds / mDcSSN.Value) >= 0.4)
                {
                    kT = Math.Max(5.17 * Math.Pow(d / Ds, 2), 9 * Math.Pow(d / mDcSSN.Value, 2));
                }
                else
                {
                    kT = 11.64 * Math.Pow(d / (mDcSSN.Value - Ds), 2);
                }

                if (mWebSlenderness <= (5460.0 * Math.Sqrt(kT / mfbcN.Value)))
                {
                    Rb = 1;
                }
            }

            return Rb;
        }

        private double? GetFcrP()
        {
            // Fcr = (2200 / (b / t))^2 of the compression flange, capped at its Fy. Example: b/t 10
            // gives 48400.
            return Math.Min(Math.Pow(2200.0 / mTopFlangeSlenderness, 2), mMember.GetFyFlangeTop());
        }

        /// <summary>
        /// Example: b/t 12 gives (2200 / 12)² ≈ 33611, below Fy 50000, so 33611 is returned. A b/t
        /// of 0 gives infinity and the cap returns Fy.
        /// </summary>
        private double? GetFcrN()
        {
            return Math.Min(Math.Pow(2200.0 / mBotFlangeSlenderness, 2), mMember.GetFyFlangeBottom());
        }
        #endregion For Design As Noncomposite NonCompact I Girder
        #region Serviceability Checks
        /// <summary>
        /// Mu first, then Mac, which reads Mu, then the service factors, then the rating factors,
        /// which read Mac.
        /// </summary>
        private void CheckServiceability()
        {
            // Checks for Service Limit State
            mMuServPT = mResultCalculator.CalculateIntermediateResult(GetMuServPT);
            mMuServPB = mResultCalculator.CalculateIntermediateResult(GetMuServPB);
            mMuServNT = mResultCalculator.CalculateIntermediateResult(GetMuServNT);
            mMuServNB = mResultCalculator.CalculateIntermediateResult(GetMuServNB);

            mMacServPT = mResultCalculator.CalculateIntermediateResult(GetMacServPT);
            mMacServPB = mResultCalculator.CalculateIntermediateResult(GetMacServPB);
            mMacServNT = mResultCalculator.CalculateIntermediateResult(GetMacServNT);
            mMacServNB = mResultCalculator.CalculateIntermediateResult(GetMacServNB);

            mFactServA1 = mResultCalculator.CalculateIntermediateResult(GetDeadLoadServiceFactorA1);
            mFactServA2 = mResultCalculator.CalculateIntermediateResult(GetLiveLoadServiceFactorA2);

            mServMomRF_PT = mResultCalculator.CalculateCapacity(GetMomentServRF_PosFlexTopFlange, 1);
            mServMomRF_PB = mResultCalculator.CalculateCapacity(GetMomentServRF_PosFlexBotFlange, 1);
            mServMomRF_NT = mResultCalculator.CalculateCapacity(GetMomentServRF_NegFlexTopFlange, 1);
            mServMomRF_NB = mResultCalculator.CalculateCapacity(GetMomentServRF_NegFlexBotFlange, 1);
        }

        //6.10.8.1.1
        private double? GetMuServPT()
        {
            if (mForce.IsCompositeSection)
                return 0.95 * mMember.GetFyFlangeTop() * mSxCSCNTop.Value;
            else
                return 0.8 * mMember.GetFyFlangeTop() * mSxSSTop.Value;
        }

        private double? GetMuServPB()
        {
            if (mForce.IsCompositeSection)
                return 0.95 * mMember.GetFyFlangeBottom() * mSxCSCNBot.Value;
            else
                return 0.8 * mMember.GetFyFlangeBottom() * mSxSSBot.Value;
        }

        private double? GetMuServNT()
        {
            if (mForce.IsCompositeSection)
                return 0.95 * mMember.GetFyFlangeTop() * mSxCSLRNTop.Value;
            else
                return 0.8 * mMember.GetFyFlangeTop() * mSxSSTop.Value;
        }

        private double? GetMuServNB()
        {
            if (mForce.IsCompositeSection)
                return 0.95 * mMember.GetFyFlangeBottom() * mSxCSLRNBot.Value;
            else
                return 0.8 * mMember.GetFyFlangeBottom() * mSxSSBot.Value;
        }

        //6.10.4.7.1
        private double? GetMacServPT()
        {
            if (mForce.IsCompositeSection)
                return ((mMuServPT.Value / mSxCSCNTop.Value - mMomentMdl.Value / mSxCSCNTop.Value - mMomentMsdl.Value / mSxCSC3NTop.Value) * mSxCSCNTop.Value) * mFactorF.Value;
            else
                return (mMuServPT.Value - mMomentMdl.Value - mMomentMsdl.Value);
        }

        private double? GetMacServPB()
        {
            if (mForce.IsCompositeSection)
                return ((mMuServPB.Value / mSxCSCNBot.Value - mMomentMdl.Value / mSxCSCNBot.Value - mMomentMsdl.Value / mSxCSC3NBot.Value) * mSxCSCNBot.Value) * mFactorF.Value;
            else
                return (mMuServPB.Value - mMomentMdl.Value - mMomentMsdl.Value);
        }

        private double? GetMacServNT()
        {
            if (mForce.IsCompositeSection)
                return ((mMuServNT.Value / mSxCSLRNTop.Value + mMomentMdl.Value / mSxCSLRNTop.Value + mMomentMsdl.Value / mSxCSLR3NTop.Value) * mSxCSLRNTop.Value) * mFactorF.Value;
            else
                return (mMuServNT.Value + mMomentMdl.Value + mMomentMsdl.Value);
        }

        private double? GetMacServNB()
        {
            if (mForce.IsCompositeSection)
                return ((mMuServNB.Value / mSxCSLRNBot.Value + mMomentMdl.Value / mSxCSLRNBot.Value + mMomentMsdl.Value / mSxCSLR3NBot.Value) * mSxCSLRNBot.Value) * mFactorF.Value;
            else
                return (mMuServNB.Value + mMomentMdl.Value + mMomentMsdl.Value);
        }

        //6.10.4.7.2
        private double? GetDeadLoadServiceFactorA1()
        {
            return (Math.Abs(mForce.LR_Factor_A1 - 0) < 0.001) ? 1.0 : mForce.LR_Factor_A1;
        }

        //6.10.4.7.2
        private double? GetLiveLoadServiceFactorA2()
        {
            if (Math.Abs(mForce.LR_Factor_A2 - 0) < 0.001)
                return (mForce.RatingType == LFD2002.ERatingType.Inventory) ? 1.67 : 1.0;
            else
                return mForce.LR_Factor_A2;
        }

        //6.10.4.7.2
        private double? GetMomentServRF_PosFlexTopFlange()
        {
            double MDload = mMomentMdl.Value + mMomentMsdl.Value;
            return (mMacServPT.Value - mFactorA1.Value * MDload) / (mFactorA2.Value * mMomentMllP.Value);
        }

        //6.10.4.7.2
        private double? GetMomentServRF_PosFlexBotFlange()
        {
            double MDload = mMomentMdl.Value + mMomentMsdl.Value;
            return (mMacServPB.Value - mFactorA1.Value * MDload) / (mFactorA2.Value * mMomentMllP.Value);
        }

        //6.10.4.7.2
        private double? GetMomentServRF_NegFlexTopFlange()
        {
            double MDload = mMomentMdl.Value + mMomentMsdl.Value;
            return (mMacServNT.Value - mFactorA1.Value * MDload) / (mFactorA2.Value * mMomentMllN.Value);
        }

        //6.10.4.7.2
        private double? GetMomentServRF_NegFlexBotFlange()
        {
            double MDload = mMomentMdl.Value + mMomentMsdl.Value;
            return (mMacServNB.Value - mFactorA1.Value * MDload) / (mFactorA2.Value * mMomentMllN.Value);
        }
        #endregion
        #region Stiffener checks

        /// <summary>
        /// Resets the stiffener state, so a repeat Design run starts from zero.
        /// </summary>
        private void CheckForStiffenerRequirements()
        {
            mIsTransStiffReq = false;
            mIsTransStiffAvail = false;
            mNoOfLongStiffReq = 0;
            mNoOfLongStiffActual = 0;
            mTransStiffSpcMax = 0.0;
            mTransStiffSpcActual = 0.0;

            // Actual longitudinal stiffeners are counted from a positive DsTop and a positive
            // DsBottom, so the count is 0, 1 or 2.
            if (mMember.HasLongitudinalStiffeners)
            {
                if (mMember.DsTop > 0.0)
                {
                    mNoOfLongStiffActual++;
                }

                if (mMember.DsBottom > 0.0)
                {
                    mNoOfLongStiffActual++;
                }
            }

            // A transverse spacing counts as present only when it is above 0 and below the member
            // length.
            double? transSpacing = mMember.SpacingBetweenTraverseStiffeners;
            if (transSpacing.HasValue)
            {
                mTransStiffSpcActual = mMember.SpacingBetweenTraverseStiffeners.Value;
                if (mTransStiffSpcActual > 0.0 && mTransStiffSpcActual < mMember.Length)
                {
                    mIsTransStiffAvail = true;
                }
            }

            // D/tw over 150 marks transverse stiffeners required, warns when none is present, and
            // returns before the longitudinal checks and the spacing limit, leaving the maximum
            // spacing at 0.
            if (mWebSlenderness > 150)
            {
                mIsTransStiffReq = true;
                if (!mIsTransStiffAvail)
                {
                    SteelDesignLibrary.Warnings.Add(CLFD2002WarningConstants.WARNING_TRANSVERSE_STIFFENER_REQUIRED_SECTION_ART10_48_8_3);
                }
                return;
            }

            double fy = mMember.GetFyWeb();
            double d = mMember.GetWebDepth();

            // The longitudinal checks run only with transverse stiffeners present. Dc is the
            // larger compression depth of the two signs, composite or steel-only; Dc over half the
            // web depth takes the unsymmetric thresholds, otherwise D/tw is compared with
            // 36500/√Fy and 73000/√Fy. In either band the required count rises by one, and the
            // warning asks for one or two actual stiffeners.
            if (mIsTransStiffAvail)
            {
                double Dc = 0;
                if (mForce.IsCompositeSection)
                    Dc = Math.Max(mDcCSC.Value, mDcCSLR.Value);
                else
                    Dc = Math.Max(mDcSSP.Value, mDcSSN.Value);

                if (Dc > 0.5 * d)
                {
                    if (Dc > (18250 / Math.Sqrt(fy)) && Dc <= (36500 / Math.Sqrt(fy)))
                    {
                        mNoOfLongStiffReq++;
                        if (mNoOfLongStiffActual < 1)
                        {
                            SteelDesignLibrary.Warnings.Add(CLFD2002WarningConstants.WARNING_ONE_LONGITUDINAL_STIFFENER_REQUIRED_UNSYMM_SECTION_ART10_49_2);
                        }
                    }
                    else if (Dc > (36500 / Math.Sqrt(fy)))
                    {
                        mNoOfLongStiffReq++;
                        if (mNoOfLongStiffActual < 2)
                        {
                            SteelDesignLibrary.Warnings.Add(CLFD2002WarningConstants.WARNING_TWO_LONGITUDINAL_STIFFENER_REQUIRED_UNSYMM_SECTION_ART10_49_3_2);
                        }
                    }
                }
                else
                {
                    if (mWebSlenderness > (36500 / Math.Sqrt(fy)) && mWebSlenderness <= (73000 / Math.Sqrt(fy)))
                    {
                        mNoOfLongStiffReq++;
                        if (mNoOfLongStiffActual < 1)
                        {
                            SteelDesignLibrary.Warnings.Add(CLFD2002WarningConstants.WARNING_ONE_LONGITUDINAL_STIFFENER_REQUIRED_SYMM_SECTION_ART10_48_5_1);
                        }
                    }
                    else if (mWebSlenderness > (73000 / Math.Sqrt(fy)))
                    {
                        mNoOfLongStiffReq++;
                        if (mNoOfLongStiffActual < 2)
                        {
                            SteelDesignLibrary.Warnings.Add(CLFD2002WarningConstants.WARNING_TWO_LONGITUDINAL_STIFFENER_REQUIRED_SYMM_SECTION_ART10_48_6_1);
                        }
                    }
                }
            }

            // Maximum transverse spacing is 1.5 × web depth at a support or with longitudinal
            // stiffeners, else 3 × web depth. Example: depth 60 gives 90 or 180.
            if (mMember.IsPOIAtSupport)
            {
                mTransStiffSpcMax = 1.5 * d;
            }
            else
            {
                if (mNoOfLongStiffActual > 0)
                {
                    mTransStiffSpcMax = 1.5 * d;
                }
                else
                {
                    mTransStiffSpcMax = 3 * d;
                }
            }
        }
        private double? GetIsTransverseStiffenerRequired()
        {
            return (mIsTransStiffReq) ? 1.0 : 0.0;
        }

        private double? GetIsTransverseStiffenerAvailable()
        {
            return (mIsTransStiffAvail) ? 1.0 : 0.0;
        }

        private double? GetNoOfLongitudinalStiffenersRequired()
        {
            return (1.0 * mNoOfLongStiffReq);
        }

        private double? GetNoOfLongitudinalStiffenersActual()
        {
            return (1.0 * mNoOfLongStiffActual);
        }

        private double? GetMaxAllowableSpacingOfTransverseStiffeners()
        {
            return mTransStiffSpcMax;
        }

        private double? GetActualSpacingOfTransverseStiffeners()
        {
            return mTransStiffSpcActual;
        }
        #endregion
        #region Design For Flexure Continued
        #region Design For Shear
        /// <summary>
        /// Shear components come first because the shear getters read them.
        /// </summary>
        private void DesignShear()
        {
            // Set Factored Forces
            SetShearForces();

            // Design As I-Sectioned Girders
            DesignShearAsIGirder();
        }

        private void DesignShearAsIGirder()
        {
            // Do feeds K, K feeds C, and C and Vp feed Vu. Vu feeds Vac and the rating
            // factors, so the order is fixed.
            mDo = mResultCalculator.CalculateIntermediateResult(GetDo);
            mBucklingCoeffK = mResultCalculator.CalculateIntermediateResult(GetBucklingCoeffK);
            mWebBucklingCoeffC = mResultCalculator.CalculateIntermediateResult(GetWebBucklingCoeffC);
            mVp = mResultCalculator.CalculateIntermediateResult(GetVp);
            mVuP = mResultCalculator.CalculateIntermediateResult(GetVuP);
            mVuN = mResultCalculator.CalculateIntermediateResult(GetVuN);
            mVacP = mResultCalculator.CalculateIntermediateResult(GetVacP);
            mVacN = mResultCalculator.CalculateIntermediateResult(GetVacN);

            mShearRF_P = mResultCalculator.CalculateCapacity(GetShearRF_P, 1);
            mShearRF_N = mResultCalculator.CalculateCapacity(GetShearRF_N, 1);
        }

        /// <summary>
        /// The Fy slots 0 to 4 mirror the moment slots; Vdl sums DC1 and DC2, so it has to follow
        /// them.
        /// </summary>
        private void SetShearForces()
        {
            mShearDC1 = mResultCalculator.CalculateIntermediateResult(GetShearDC1);
            mShearDC2 = mResultCalculator.CalculateIntermediateResult(GetShearDC2);
            mShearVdl = mResultCalculator.CalculateIntermediateResult(GetShearVdl);
            mShearVsdl = mResultCalculator.CalculateIntermediateResult(GetShearVsdl);
            mShearVllp = mResultCalculator.CalculateIntermediateResult(GetShearVllp);
            mShearVlln = mResultCalculator.CalculateIntermediateResult(GetShearVlln);
        }

        // Shear Getters
        private double? GetShearDC1()
        {
            return (mForce.Fy[0].HasValue) ? mForce.Fy[0].Value : 0;
        }

        private double? GetShearDC2()
        {
            return (mForce.Fy[1].HasValue) ? mForce.Fy[1].Value : 0;
        }

        private double? GetShearVdl()
        {
            return mShearDC1.Value + mShearDC2.Value;
        }

        private double? GetShearVsdl()
        {
            return (mForce.Fy[2].HasValue) ? mForce.Fy[2].Value : 0;
        }

        private double? GetShearVllp()
        {
            return (mForce.Fy[3].HasValue) ? mForce.Fy[3].Value : 0;
        }

        private double? GetShearVlln()
        {
            return (mForce.Fy[4].HasValue) ? mForce.Fy[4].Value : 0;
        }

        /// <summary>
        /// Reported totals; the rating steps do not read them.
        /// </summary>
        private double? GetShearVp()
        {
            return (mShearVdl.Value + mShearVsdl.Value + mShearVllp.Value);
        }

        private double? GetShearVn()
        {
            return (mShearVdl.Value + mShearVsdl.Value + mShearVlln.Value);
        }
        #endregion
        #region Design For Shear As I Sectioned Girders
        
        /// <summary>
        /// Spacing of transverse stiffeners when the member has them and a spacing is set, else 0;
        /// k then divides by it.
        /// </summary>
        private double? GetDo()
        {
            if (mMember.HasTraverseStiffeners)
            {
                var value = mMember.SpacingBetweenTraverseStiffeners;
                if (value.HasValue)
                {
                    return mMember.SpacingBetweenTraverseStiffeners.Value;
                }
            }
            return 0;
        }

        /// <summary>
        /// No transverse stiffeners gives 5; otherwise 5 + 5/(Do/D)². Example: Do 90 and D 60 give
        /// 5 + 5/2.25 ≈ 7.22. A Do of 0 makes the term infinite by double division.
        /// </summary>
        private double? GetBucklingCoeffK()
        {
            if (!mMember.HasTraverseStiffeners)
                return 5;

            double d = mMember.GetWebDepth();
            return 5.0 + 5.0 / Math.Pow(mDo.Value / d, 2);
        }

        /// <summary>
        /// Equations 6.10.8.3.3a-1, -2 and -3
        /// </summary>
        /// <returns></returns>
        private double? GetWebBucklingCoeffC()
        {
            double fy = mMember.GetFyWeb();
            double bracedCriticalSlenderness = Math.Sqrt(mBucklingCoeffK.Value / fy);
            if (mWebSlenderness < 6000.0 * bracedCriticalSlenderness)
            {
                return 1.0;
            }
            else if (mWebSlenderness <= (7500.0 * bracedCriticalSlenderness))
            {
                return 6000.0 * bracedCriticalSlenderness / mWebSlenderness;
            }
            else
            {
                return 4.5E+7 * Math.Pow((bracedCriticalSlenderness / mWebSlenderness), 2);
            }
        }

        /// <summary>
        /// Example: 0.58 × 50000 × 60 × 0.5 = 870000.
        /// </summary>
        private double? GetVp()
        {
            return 0.58 * mMember.GetFyWeb() * mMember.GetWebDepth() * mMember.GetWebThickness();
        }

        /// <summary>
        /// Equation 6.10.8.3-3
        /// </summary>
        /// <returns></returns>
        private double? GetVuP()
        {
            double Vup = 0;
            if (mMember.HasStiffenedWebs) // Equation 6.10.8.3.3b-1
            {
                Vup = mVp.Value * (mWebBucklingCoeffC.Value + 0.87 * (1 - mWebBucklingCoeffC.Value) / Math.Sqrt(1 + Math.Pow((mDo.Value / mMember.GetWebDepth()), 2)));
            }
            else // Equation 6.10.5.3.1
            {
                Vup = mWebBucklingCoeffC.Value * mVp.Value;
            }

            // With MomentLoadRating, a total positive moment above 0.75 × the smaller positive Mu
            // scales Vu by 2.2 - 1.6 M/Mu. Example: M/Mu 0.9 gives 0.76, and at 0.75 the factor is
            // exactly 1. Reads mMuPT and mMuPB set by flexure.
            if (mForce.MomentLoadRating)
            {
                double MzDL = Math.Abs(mMomentMdl.Value + mMomentMsdl.Value + mMomentMllP.Value);
                double Mu = Math.Min(mMuPT.Value, mMuPB.Value);
                if (MzDL > (0.75 * Mu))
                {
                    Vup = Vup * (2.2 - 1.6 * MzDL / Mu);
                }
            }

            return Vup;
        }

        /// <summary>
        /// Equation 6.10.8.3-3
        /// </summary>
        /// <returns></returns>
        private double? GetVuN()
        {
            double Vun = 0;
            if (mMember.HasStiffenedWebs) // Equation 6.10.8.3.3b-1
            {
                Vun = mVp.Value * (mWebBucklingCoeffC.Value + 0.87 * (1 - mWebBucklingCoeffC.Value) / Math.Sqrt(1 + Math.Pow((mDo.Value / mMember.GetWebDepth()), 2)));
            }
            else // Equation 6.10.5.3.1
            {
                Vun = mWebBucklingCoeffC.Value * mVp.Value;
            }

            if (mForce.MomentLoadRating)
            {
                double MzDL = Math.Abs(mMomentMdl.Value + mMomentMsdl.Value + mMomentMllN.Value);
                double Mu = Math.Min(mMuNT.Value, mMuNB.Value);
                if (MzDL > (0.75 * Mu))
                {
                    Vun = Vun * (2.2 - 1.6 * MzDL / Mu);
                }
            }

            return Vun;
        }

        /// <summary>
        /// Example: Vu 1.3e6, dead shear 400000 and F 0.6 give (1e6 - 4e5) × 0.6 = 360000. The
        /// negative version adds the dead shear.
        /// </summary>
        private double? GetVacP()
        {
            return ((mVuP.Value / 1.3) - (mShearVdl.Value + mShearVsdl.Value)) * mFactorF.Value;
        }

        private double? GetVacN()
        {
            return ((mVuN.Value / 1.3) + (mShearVdl.Value + mShearVsdl.Value)) * mFactorF.Value;
        }

        private double? GetShearRF_P()
        {
            double VDload = mShearVdl.Value + mShearVsdl.Value;
            // Shear rating factor = (Vu - A1 * dead shear) / (A2 * live shear). A zero live shear
            // gives infinity or NaN.
            return (mVuP.Value - mFactorA1.Value * VDload) / (mFactorA2.Value * mShearVllp.Value);
        }

        /// <summary>
        /// Negates Vu like the negative moment rating factor, so negative dead and live shears give
        /// a positive factor.
        /// </summary>
        private double? GetShearRF_N()
        {
            double VDload = mShearVdl.Value + mShearVsdl.Value;
            return (-mVuN.Value - mFactorA1.Value * VDload) / (mFactorA2.Value * mShearVlln.Value);
        }
        #endregion
        #endregion
    }
}
