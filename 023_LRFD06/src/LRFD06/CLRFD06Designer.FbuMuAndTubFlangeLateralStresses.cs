/*
 * Computes flange compressive stress and moment demands for a tub girder, the unbraced-length
 * limits built on them, and the top-flange lateral bending stress with its amplification.
 * ComputeFlangeStressesAndMemberBendingMomentsTub runs the sequence. It passes each getter to
 * mResultCalculator and stores the result in a field that later getters read, so its call order
 * matters. Demands are enveloped over the accumulated values at the point and the begin, middle
 * and end bracing data of mForce. Compressive values are negative in the inputs and are reported
 * as magnitudes. Most missing required inputs give null rather than a number.
 */
using System;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        /// <summary>
        /// Returns the largest compressive flange stress over the accumulated stresses and the
        /// three bracing points. In design optimisation mode it also records which of those four
        /// governs in mStrCriticaBracingPoint.
        /// </summary>
        private double? GetFbuAtCompression()
        {
            // The accumulated-stress inputs are required. If any of them is null, no envelope is
            // attempted.
            if (mFlexureTypeAccStresses == null || mFTp == null || mFTm == null || mFBp == null || mFBm == null)
            {
                return null;
            }
            double lFbuAtCompressionAccStresses = ComputeFbuAtCompression(mFlexureTypeAccStresses.Value, mFTp.Value, mFTm.Value, mFBp.Value, mFBm.Value);
            double lFbuAtCompressionBBP;
            // Unlike GetMu, a bracing point with any missing value makes the whole result null; it
            // is not skipped as zero.
            if (mForce.BeginBraceData.FlexureType == null || mForce.BeginBraceData.FTp == null || mForce.BeginBraceData.FTm == null || mForce.BeginBraceData.FBp == null || mForce.BeginBraceData.FBm == null)
            {
                return null;
            }
            // FlexureType is cast to int and then widened to double, so only exact values 1 and -1
            // select a flange in ComputeFbuAtCompression.
            lFbuAtCompressionBBP = ComputeFbuAtCompression((int)mForce.BeginBraceData.FlexureType.Value, mForce.BeginBraceData.FTp.Value, mForce.BeginBraceData.FTm.Value, mForce.BeginBraceData.FBp.Value, mForce.BeginBraceData.FBm.Value);
            double lFbuAtCompressionMBP;
            if (mForce.MiddleBraceData.FlexureType == null || mForce.MiddleBraceData.FTp == null || mForce.MiddleBraceData.FTm == null || mForce.MiddleBraceData.FBp == null || mForce.MiddleBraceData.FBm == null)
            {
                return null;
            }
            lFbuAtCompressionMBP = ComputeFbuAtCompression((int)mForce.MiddleBraceData.FlexureType.Value, mForce.MiddleBraceData.FTp.Value, mForce.MiddleBraceData.FTm.Value, mForce.MiddleBraceData.FBp.Value, mForce.MiddleBraceData.FBm.Value);
            double lFbuAtCompressionEBP;
            if (mForce.EndBraceData.FlexureType == null || mForce.EndBraceData.FTp == null || mForce.EndBraceData.FTm == null || mForce.EndBraceData.FBp == null || mForce.EndBraceData.FBm == null)
            {
                return null;
            }
            lFbuAtCompressionEBP= ComputeFbuAtCompression((int)mForce.EndBraceData.FlexureType.Value, mForce.EndBraceData.FTp.Value, mForce.EndBraceData.FTm.Value, mForce.EndBraceData.FBp.Value, mForce.EndBraceData.FBm.Value);
            // The envelope starts from the accumulated-stress value, and each bracing point can
            // only raise it.
            double lMaxFbuAtCompression  = lFbuAtCompressionAccStresses;
            //The below section of code will override the mForce"DesOpt" value if available...used for design optimisation. 
            if (IsDesignOptimisationMode)
            {
                // These overrides run only after all three bracing points passed the null checks
                // above. A stored DesOpt value replaces the computed value even when it is lower.
                if (mForce != null && mForce.BeginBraceData != null && mForce.BeginBraceData.FbuAtCompressionDesOpt != null)
                {
                    lFbuAtCompressionBBP = mForce.BeginBraceData.FbuAtCompressionDesOpt.Value;
                }
                if (mForce != null && mForce.MiddleBraceData != null && mForce.MiddleBraceData.FbuAtCompressionDesOpt != null)
                {
                    lFbuAtCompressionMBP = mForce.MiddleBraceData.FbuAtCompressionDesOpt.Value;
                }
                if (mForce != null && mForce.EndBraceData != null && mForce.EndBraceData.FbuAtCompressionDesOpt != null)
                {
                    lFbuAtCompressionEBP = mForce.EndBraceData.FbuAtCompressionDesOpt.Value;
                }
            }
            // The envelope uses the bracing values after any DesOpt override, so an override can
            // change both the maximum and the critical label.
            lMaxFbuAtCompression = Math.Max(lMaxFbuAtCompression, lFbuAtCompressionBBP);
            lMaxFbuAtCompression = Math.Max(lMaxFbuAtCompression, lFbuAtCompressionMBP);
            lMaxFbuAtCompression = Math.Max(lMaxFbuAtCompression, lFbuAtCompressionEBP);
            if (IsDesignOptimisationMode)
            {
                // The maximum equals one of the four candidates exactly, so one branch always
                // matches. When two candidates lie within 0.001, the earlier branch wins. For
                // example, accumulated 25.0 and BBP 25.0005 gives the empty label, not "BBP".
                double lTolerance = 0.001;
                if (Math.Abs(lMaxFbuAtCompression - lFbuAtCompressionAccStresses) < lTolerance)
                {
                    mStrCriticaBracingPoint = "";
                }
                else if (Math.Abs(lMaxFbuAtCompression - lFbuAtCompressionBBP) < lTolerance)
                {
                    mStrCriticaBracingPoint = "BBP";
                }
                else if (Math.Abs(lMaxFbuAtCompression - lFbuAtCompressionMBP) < lTolerance)
                {
                    mStrCriticaBracingPoint = "MBP";
                }
                else  if (Math.Abs(lMaxFbuAtCompression - lFbuAtCompressionEBP) < lTolerance)
                {
                    mStrCriticaBracingPoint = "EBP";
                }
            }
            
            // The stamp is reached only when every input was present. The null returns above leave
            // no reference.
            StampReference(ELRFD06Reference.ART_6_10_1_6);
            return lMaxFbuAtCompression;
        }

        /// <summary>
        /// Picks the flange by FlexType: 1 reads the top values FTp and FTm, and -1 reads the
        /// bottom values FBp and FBm. It returns the magnitude of the more compressive, that is the
        /// negative, of the pair. Any other FlexType, or a pair with no negative value, gives 0.
        /// Example: FlexType 1, FTp -12, FTm 5 gives 12. FTp -12, FTm -18 gives 18.
        /// </summary>
        private double ComputeFbuAtCompression(double FlexType, double FTP, double FTM, double FBP, double FBM)
        {
            double lFbuAtCompression = 0.0;
            if (1.0 == FlexType)
            {
                if (FTP < 0.0 && FTM < 0.0)
                {
                    lFbuAtCompression = Math.Max(Math.Abs(FTP), Math.Abs(FTM));
                }
                else if (FTP < 0.0)
                {
                    lFbuAtCompression = Math.Abs(FTP);
                }
                else if (FTM < 0.0)
                {
                    lFbuAtCompression = Math.Abs(FTM);
                }
            }
            else if (-1.0 == FlexType)
            {
                if (FBP < 0.0 && FBM < 0.0)
                {
                    lFbuAtCompression = Math.Max(Math.Abs(FBP), Math.Abs(FBM));
                }
                else if (FBP < 0.0)
                {
                    lFbuAtCompression = Math.Abs(FBP);
                }
                else if (FBM < 0.0)
                {
                    lFbuAtCompression = Math.Abs(FBM);
                }
            }

            return lFbuAtCompression;
        }

        /// <summary>
        /// Returns the larger magnitude of the positive moments Mp and Mm, and 0 when neither is
        /// positive. Example: Mp 300, Mm -200 gives 300. It never returns a negative value.
        /// </summary>
        private double GetMuAtTension(double Mp, double Mm)
        {
            double lMuTension = 0.0;

            if (Mp > 0.0 && Mm > 0.0)
            {
                lMuTension =  Math.Max(Math.Abs(Mp), Math.Abs(Mm));
            }
            else if (Mp > 0.0)
            {
                lMuTension = Math.Abs(Mp);
            }
            else if (Mm > 0.0)
            {
                lMuTension = Math.Abs(Mm);
            }

            return lMuTension;
        }

        /// <summary>
        /// Mirror of GetMuAtTension for negative moments: it returns the larger magnitude among the
        /// negative values. Example: Mp -150, Mm -400 gives 400, and Mp 100, Mm 50 gives 0.
        /// </summary>
        private double GetMuAtCompression(double Mp, double Mm)
        {
            double lMuTension = 0.0;

            if (Mp < 0.0 && Mm < 0.0)
            {
                lMuTension = Math.Max(Math.Abs(Mp), Math.Abs(Mm));
            }
            else if (Mp < 0.0)
            {
                lMuTension = Math.Abs(Mp);
            }
            else if (Mm < 0.0)
            {
                lMuTension = Math.Abs(Mm);
            }

            return lMuTension;
        }

        /// <summary>
        /// Envelopes the compressive moment over the accumulated moments and the three bracing
        /// points. Any source with a missing moment counts as 0 instead of making the result null,
        /// so the result is at least 0.
        /// </summary>
        private double? GetMu()
        {
            if (mForce == null )
            {
                return null;
            }
            double lMuBIL = 0.0;
            double lMuBBP = 0.0;
            double lMuMBP = 0.0;
            double lMuEBP = 0.0;
            // Accumulated moments are optional here. Without them the envelope rests on the
            // bracing points alone.
            if (mMpAcc != null && mMmAcc != null)
            {
                lMuBIL = GetMuAtCompression(mMpAcc.Value, mMmAcc.Value);
            }
            if (mForce.BeginBraceData != null)
            {
                if (mForce.BeginBraceData.Mp != null && mForce.BeginBraceData.Mm != null)
                {
                    lMuBBP = GetMuAtCompression(mForce.BeginBraceData.Mp.Value, mForce.BeginBraceData.Mm.Value);
                }
            }
            if (mForce.MiddleBraceData != null)
            {
                if (mForce.MiddleBraceData.Mp != null && mForce.MiddleBraceData.Mm != null)
                {
                    lMuMBP = GetMuAtCompression(mForce.MiddleBraceData.Mp.Value, mForce.MiddleBraceData.Mm.Value);
                }
            }
            if (mForce.EndBraceData != null)
            {
                if (mForce.EndBraceData.Mp != null && mForce.EndBraceData.Mm != null)
                {
                    lMuEBP = GetMuAtCompression(mForce.EndBraceData.Mp.Value, mForce.EndBraceData.Mm.Value);
                }
            }
            // Because every candidate is non-negative, an all-missing input still returns 0 and
            // stamps the article.
            double lMaxMu = Math.Max(lMuBIL, lMuBBP);
            lMaxMu = Math.Max(lMaxMu, lMuMBP);
            lMaxMu = Math.Max(lMaxMu, lMuEBP);
            StampReference(ELRFD06Reference.ART_6_10_1_6);
            return lMaxMu;
        }

        /// <summary>
        /// Reads only the accumulated moments at the point, not the bracing data. It returns 0
        /// rather than null when they are missing, so its result is never null.
        /// </summary>
        private double? GetMuAtPOIWithoutBracingDataTension()
        {
            double lMuBIL = 0.0;
            if (mMpAcc != null && mMmAcc != null)
            {
                lMuBIL = GetMuAtTension(mMpAcc.Value, mMmAcc.Value);
            }
            return lMuBIL;
        }

        /// <summary>
        /// Limiting unbraced length 1.2 Lp sqrt(Cb Rb / (fbu / Fy)), driven by flange stress.
        /// Example: Lp 100, Cb 1, Rb 1, fbu 25, Fy 50 gives 1.2 x 100 x sqrt(2), about 169.7. A
        /// smaller fbu gives a longer allowed length.
        /// </summary>
        private double? CalculateLbCapacity1()
        {
            if (mMember == null || mLp == null || mCbStresses == null || mRb == null || mFbu == null)
            {
                return null;
            }

            double lLp = mLp.Value;
            double lCb = mCbStresses.Value;
            double lRb = mRb.Value;
            double lFbu = mFbu.Value;
            // The flange taken as compressed by the accumulated-stress flexure sign supplies the
            // yield stress: bottom for negative flexure, top otherwise.
            double lFy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double lAccLbCapacity1 = 1.2 * lLp * Math.Sqrt((lCb * lRb) / (lFbu / lFy));
            StampReference(ELRFD06Reference.EQ_6_10_1_6_2);
            return lAccLbCapacity1;
        }

        /// <summary>
        /// Same form as CalculateLbCapacity1, but driven by moment: the stress ratio fbu/Fy is
        /// replaced by Mu/My. So it needs mMu and the yield moment of the flange chosen by the
        /// flexure sign.
        /// </summary>
        private double? CalculateLbCapacity2()
        {
            if (mLp == null || mMu == null || mCbStresses == null || mRb == null
                || (IsFlexureNegativeAccStresses && mMyBottom == null)
                || (IsFlexurePositiveAccStresses && mMyTop == null))
            {
                return null;
            }

            double lLp = mLp.Value;
            double lCb = mCbStresses.Value;
            double lRb = mRb.Value;
            double lMu = mMu.Value;
            double lMy = IsFlexureNegativeAccStresses ? mMyBottom.Value : mMyTop.Value;

            // Example: Lp 100, Cb 1, Rb 1, Mu 500, My 2000 gives 1.2 x 100 x sqrt(4) = 240.
            double lAccLbCapacity2 = 1.2 * lLp * Math.Sqrt((lCb * lRb) / (lMu / lMy));
            StampReference(ELRFD06Reference.EQ_6_10_1_6_3);
            return lAccLbCapacity2;
        }

        /// <summary>
        /// Getting the Flange stresses for TUB like curved girder
        /// </summary>
        private void ComputeFlangeStressesAndMemberBendingMomentsTub()
        {
            // mFbu and mMu must be set first, because the Lb capacity getters below read them and
            // return null without them.
            mFbu = mResultCalculator.CalculateIntermediateResult(GetFbuAtCompression);
            mFbu_POI_Compression = mResultCalculator.CalculateIntermediateResult(GetFbuAtPOIWithoutBracingDataCompression);
            mFbu_POI_Tension = mResultCalculator.CalculateIntermediateResult(GetFbuAtPOIWithoutBracingDataTension);
            mMu = mResultCalculator.CalculateIntermediateResult(GetMu);
            mMu_POI_Tension = mResultCalculator.CalculateIntermediateResult(GetMuAtPOIWithoutBracingDataTension);

            // All four capacities use the larger of the left and right unbraced lengths as the
            // demand. The same governing length is used for both sides.
            mLbCap1LeftTub = mResultCalculator.CalculateCapacity(CalculateLbCapacity1LeftTub, Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub));
            mLbCap1RightTub = mResultCalculator.CalculateCapacity(CalculateLbCapacity1RightTub, Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub));
            mLbCap2LeftTub = mResultCalculator.CalculateCapacity(CalculateLbCapacity2LeftTub, Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub));
            mLbCap2RightTub = mResultCalculator.CalculateCapacity(CalculateLbCapacity2RightTub, Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub));

            // The lateral stress getters run after the capacities, because GetFlLeftTub reads
            // mLbCap1LeftTub to decide on amplification.
            mFlLeftTub = mResultCalculator.CalculateIntermediateResult(GetFlLeftTub);
            mFlRightTub = mResultCalculator.CalculateIntermediateResult(GetFlRightTub);
            mFlTopLeftTub = mResultCalculator.CalculateIntermediateResult(GetFlTopLeftTub);
            mFlTopRightTub = mResultCalculator.CalculateIntermediateResult(GetFlTopRightTub);
            mFlTop1_NoAFLeftTub = mResultCalculator.CalculateIntermediateResult(GetFlTopNoAFLeftTub);
            mFlTop1_NoAFRightTub = mResultCalculator.CalculateIntermediateResult(GetFlTopNoAFRightTub);

            mLbAsResultLeftTub = mResultCalculator.CalculateIntermediateResult(GetLbAsResultLeftTub);
            mLbAsResultRightTub = mResultCalculator.CalculateIntermediateResult(GetLbAsResultRightTub);
            mLbTopLeftTub = mResultCalculator.CalculateIntermediateResult(GetLbTopLeftTub);
            mLbTopRightTub = mResultCalculator.CalculateIntermediateResult(GetLbTopRightTub);
            // mLbBot has no left or right split, unlike the top-flange lengths above.
            mLbBot = mResultCalculator.CalculateIntermediateResult(GetLbBot);

            //Fyf
            mFyfTop = mResultCalculator.CalculateIntermediateResult(GetFyfTopTub);
            mFyfBot = mResultCalculator.CalculateIntermediateResult(GetFyfBot);
            
            // The amplified stresses come last because they read mFlTop1_NoAFLeftTub and
            // mFlTop1_NoAFRightTub, which are set just above.
            mFl_6_10_1_6_5_LeftTub = mResultCalculator.CalculateIntermediateResult(GetFlAmplifiedAsPerAASHTO_6_10_1_6_5_LeftTub);
            mFl_6_10_1_6_5_RightTub = mResultCalculator.CalculateIntermediateResult(GetFlAmplifiedAsPerAASHTO_6_10_1_6_5_RightTub);
        }

        /// <summary>
        /// Getting the Fl 6.10.1.6.5
        /// </summary>
        /// <returns></returns>
        private double? GetFlAmplifiedAsPerAASHTO_6_10_1_6_5_LeftTub()
        {
            // mMyBottom is required here although only mMyTop enters the formula.
            if (mMember == null || mMu == null || mFcr == null || mFlTop1_NoAFLeftTub == null || mMyBottom == null || mMyTop == null)
            {
                return null;
            }
            double mMUbr = mMu.Value;
            double lFyf = mMember.GetFyLeftTopFlange();
            double lMuy = mMyTop.Value;
            // My divided by the left top-flange yield stress. Multiplying it by Fcr below turns
            // the critical stress into a moment comparable with mMu.
            double lMuyvsFyf = lMuy/lFyf;
            double lFcr = mFcr.Value;
            double lFlTop1_NoAF = mFlTop1_NoAFLeftTub.Value;
            // Example: fl 10, Mu 500, Fcr 40, My 2000, Fyf 50 gives My/Fyf 40. Then 500/1600 =
            // 0.3125, and 8.5 / 0.6875 is about 12.36.
            double lAmplifiedTopFlange_6_10_1_6_5LeftTub = (0.85 * lFlTop1_NoAF) / (1.0 - mMUbr / (lFcr * lMuyvsFyf));

            // The result is floored at the unamplified stress, so a factor below 1 from the 0.85
            // term never reduces the lateral stress.
            if (lAmplifiedTopFlange_6_10_1_6_5LeftTub < lFlTop1_NoAF)
            {
                lAmplifiedTopFlange_6_10_1_6_5LeftTub = lFlTop1_NoAF;
            }
            StampReference(ELRFD06Reference.EQ_6_10_1_6_5);
            return lAmplifiedTopFlange_6_10_1_6_5LeftTub;
        }

        /// <summary>
        /// Getting the Fl 6.10.1.6.5
        /// </summary>
        /// <returns></returns>
        private double? GetFlAmplifiedAsPerAASHTO_6_10_1_6_5_RightTub()
        {
            // Mirrors the left-side method, using the right top-flange yield stress and
            // mFlTop1_NoAFRightTub.
            if (mMember == null || mMu == null || mFcr == null || mFlTop1_NoAFRightTub == null || mMyBottom == null || mMyTop == null)
            {
                return null;
            }
            double mMUbr = mMu.Value;
            double lFyf = mMember.GetFyRightTopFlange();
            double lMuy = mMyTop.Value;
            double lMuyvsFyf = lMuy / lFyf;
            double lFcr = mFcr.Value;
            double lFlTop1_NoAF = mFlTop1_NoAFRightTub.Value;
            double lAmplifiedTopFlange_6_10_1_6_5RightTub = (0.85 * lFlTop1_NoAF) / (1.0 - mMUbr / (lFcr * lMuyvsFyf));

            if (lAmplifiedTopFlange_6_10_1_6_5RightTub < lFlTop1_NoAF)
            {
                lAmplifiedTopFlange_6_10_1_6_5RightTub = lFlTop1_NoAF;
            }
            StampReference(ELRFD06Reference.EQ_6_10_1_6_5);
            return lAmplifiedTopFlange_6_10_1_6_5RightTub;
        }

        /// <summary>
        /// Getting the Fyf for Tub Top Flange
        /// for Left Side
        /// </summary>
        /// <returns></returns>
        private double? GetFyfTopTub()
        {
            if (mMember == null)
            {
                return null;
            }
            // Only the left top flange is read, so mFyfTop holds the left value even when the
            // right flange differs.
            return mMember.GetFyLeftTopFlange();
        }

        /// <summary>
        /// Compute Lb capacity 1
        /// for Left Tub
        /// </summary>
        /// <returns></returns>
        private double? CalculateLbCapacity1LeftTub()
        {
            // Same limit as CalculateLbCapacity1, using the left tub's Lp and Rb. The shared mFbu
            // and Cb are the same for both sides.
            if (mMember == null || mLpLeftTub == null || mCbStresses == null || mRbLeftTub == null || mFbu == null)
            {
                return null;
            }

            double lLp = mLpLeftTub.Value;
            double lCb = mCbStresses.Value;
            double lRb = mRbLeftTub.Value;
            double lFbu = mFbu.Value;
            // For positive flexure, the left top-flange yield replaces the single top-flange value
            // used by CalculateLbCapacity1.
            double lFy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();
            double lAccLbCapacity1 = 1.2 * lLp * Math.Sqrt((lCb * lRb) / (lFbu / lFy));
            StampReference(ELRFD06Reference.EQ_6_10_1_6_2);
            return lAccLbCapacity1;
        }
        /// <summary>
        /// Compute Lb capacity 1
        /// Right Tub
        /// </summary>
        /// <returns></returns>
        private double? CalculateLbCapacity1RightTub()
        {
            // Right-side counterpart, using mLpRightTub, mRbRightTub and the right top-flange
            // yield stress.
            if (mMember == null || mLpRightTub == null || mCbStresses == null || mRbRightTub == null || mFbu == null)
            {
                return null;
            }

            double lLp = mLpRightTub.Value;
            double lCb = mCbStresses.Value;
            double lRb = mRbRightTub.Value;
            double lFbu = mFbu.Value;
            double lFy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyRightTopFlange();
            double lAccLbCapacity1 = 1.2 * lLp * Math.Sqrt((lCb * lRb) / (lFbu / lFy));
            
            StampReference(ELRFD06Reference.EQ_6_10_1_6_2);
            return lAccLbCapacity1;
        }

        /// <summary>
        /// Compute Lb Capacity 2
        /// at Left Tub
        /// </summary>
        /// <returns></returns>
        private double? CalculateLbCapacity2LeftTub()
        {
            // The flexure sign decides which yield moment must be present: bottom for negative
            // flexure, top for positive.
            if (mLpLeftTub == null || mMu == null || mCbStresses == null || mRbLeftTub == null || (IsFlexureNegativeAccStresses && mMyBottom == null) || (IsFlexurePositiveAccStresses && mMyTop == null))
            {
                return null;
            }

            double lLp = mLpLeftTub.Value;
            double lCb = mCbStresses.Value;
            double lRb = mRbLeftTub.Value;
            double lMu = mMu.Value;
            double lMy = IsFlexureNegativeAccStresses ? mMyBottom.Value : mMyTop.Value;

            double lAccLbCapacity2 = 1.2 * lLp * Math.Sqrt((lCb * lRb) / (lMu / lMy));
            StampReference(ELRFD06Reference.EQ_6_10_1_6_3);
            return lAccLbCapacity2;
        }

        /// <summary>
        /// Right-side counterpart of CalculateLbCapacity2LeftTub. It differs only in taking Lp and
        /// Rb from the right tub fields.
        /// </summary>
        private double? CalculateLbCapacity2RightTub()
        {
            if (mLpRightTub == null || mMu == null || mCbStresses == null || mRbRightTub == null || (IsFlexureNegativeAccStresses && mMyBottom == null) || (IsFlexurePositiveAccStresses && mMyTop == null))
            {
                return null;
            }

            double lLp = mLpRightTub.Value;
            double lCb = mCbStresses.Value;
            double lRb = mRbRightTub.Value;
            double lMu = mMu.Value;
            double lMy = IsFlexureNegativeAccStresses ? mMyBottom.Value : mMyTop.Value;

            double lAccLbCapacity2 = 1.2 * lLp * Math.Sqrt((lCb * lRb) / (lMu / lMy));
            StampReference(ELRFD06Reference.EQ_6_10_1_6_3);
            return lAccLbCapacity2;
        }
        /// <summary>
        /// Builds the left top-flange lateral bending stress as two parts. The first comes from the
        /// Ml_deck and Ml_fin moments. The second comes from the lateral bracing moments. Each part
        /// adds the current stage and, except for a final case, earlier stages. The sum is
        /// amplified when the first Lb capacity ratio exceeds 1.
        /// </summary>
        private double? GetFlLeftTub()
        {
            if (mForce == null || mMember == null)
            {
                return null;
            }

            // With zero unbraced length on both sides, the lateral stress is taken as 0 and the
            // rest of the calculation is skipped.
            double lLb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
            if (0.0 == lLb)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0.0;
            }

            if (mIyFlangeTop == null)
            {
                return null;
            }

            double d = mMember.GetLeftTopFlangeWidth();
            double Iyc = mIyFlangeTop.Value;
            // The top-flange lateral moment of inertia divided by half the flange width gives a
            // section modulus. Moments divided by it become stresses.
            double dmax = Iyc / (d / 2.0);

            double lTfl1 = (mForce.Ml_deck + mForce.Ml_fin) / dmax;
            // On a composite section the current stage adds no stress from these moments.
            if (mForce.IsCompositeSection)
            {
                lTfl1 = 0;
            }

            // Earlier stages add their own stresses, computed with each stage's own section
            // properties. The name check is case-insensitive because of ToUpper, so any name
            // containing "final" skips this.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL")) //For Final Load case, this will be zero
            {
                for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                {
                    if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        double lMl_Deck = mForce.PreviousStagesDataList[i].mForce.Ml_deck;
                        double lMl_Fin = mForce.PreviousStagesDataList[i].mForce.Ml_fin;
                        var lStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
                        var lIsCompositeStage = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;

                        double lIyc = 0.0;
                        // A stage missing from the dictionary gets an inertia of 0. The guard
                        // below then makes its contribution 0 instead of dividing by zero.
                        if (m_gDictSectionPropertiesStage.ContainsKey(lStageName))
                        {
                            lIyc = m_gDictSectionPropertiesStage[lStageName].mIyFlangeTop;
                        }

                        double ldmax = lIyc / (d / 2.0);

                        double lTempTfl1 = 0.0;
                        if (ldmax != 0.0)
                        {
                            lTempTfl1 = (lMl_Deck + lMl_Fin) / ldmax;
                        }
                        if (lIsCompositeStage)
                        {
                            lTempTfl1 = 0;
                        }

                        lTfl1 += lTempTfl1;
                    }
                }
            }

            // Null entries in the five bracing moments count as 0. The array is indexed directly,
            // so it needs at least five slots.
            double lMzLatBL1 = (mForce.Mz_latBracing_Top[0] == null) ? 0.0 : mForce.Mz_latBracing_Top[0].Value;
            double lMzLatBL2 = (mForce.Mz_latBracing_Top[1] == null) ? 0.0 : mForce.Mz_latBracing_Top[1].Value;
            double lMzLatBL3 = (mForce.Mz_latBracing_Top[2] == null) ? 0.0 : mForce.Mz_latBracing_Top[2].Value;
            double lMzLatBL4 = (mForce.Mz_latBracing_Top[3] == null) ? 0.0 : mForce.Mz_latBracing_Top[3].Value;
            double lMzLatBL5 = (mForce.Mz_latBracing_Top[4] == null) ? 0.0 : mForce.Mz_latBracing_Top[4].Value;

            // The two sums share the first three moments and differ in the fourth versus the
            // fifth. Example: 10, 5, -3, 4, -8 gives sums 16 and 4, so lMzMax is 16.
            double lSum1 = lMzLatBL1 + lMzLatBL2 + lMzLatBL3 + lMzLatBL4;
            double lSum2 = lMzLatBL1 + lMzLatBL2 + lMzLatBL3 + lMzLatBL5;
            
            double lMzMax = Math.Max(Math.Abs(lSum1), Math.Abs(lSum2));
            double lI1yTom = lMzMax / dmax;
            // As with the deck and fin part, a composite current stage contributes nothing here.
            if (mForce.IsCompositeSection)
            {
                lI1yTom = 0;
            }

            // Same stage loop and final-case rule as above, applied to each earlier stage's
            // bracing moments with that stage's inertia.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL")) //For Final Load case, this will be zero
            {
                for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                {
                    if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        double lMzLatBL1PrevStage = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0] == null) ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0].Value;
                        double lMzLatBL2PrevStage = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1] == null) ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1].Value;
                        double lMzLatBL3PrevStage = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2] == null) ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2].Value;
                        double lMzLatBL4PrevStage = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3] == null) ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3].Value;
                        double lMzLatBL5PrevStage = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4] == null) ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4].Value;

                        var lStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
                        var lIsCompositeStage = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
                        double lIyc = 0.0;
                        if (m_gDictSectionPropertiesStage.ContainsKey(lStageName))
                        {
                            lIyc = m_gDictSectionPropertiesStage[lStageName].mIyFlangeTop;
                        }
                        
                        double ldmax = lIyc / (d / 2.0);

                        double lSum1PrevStage = lMzLatBL1PrevStage + lMzLatBL2PrevStage + lMzLatBL3PrevStage + lMzLatBL4PrevStage;
                        double lSum2PrevStage = lMzLatBL1PrevStage + lMzLatBL2PrevStage + lMzLatBL3PrevStage + lMzLatBL5PrevStage;

                        double lMzMaxPrevStage = Math.Max(Math.Abs(lSum1PrevStage), Math.Abs(lSum2PrevStage));
                        double lTemplI1yTom = 0.0;
                        if(ldmax!=0.0)
                        {
                            lTemplI1yTom = lMzMaxPrevStage / ldmax;
                        }
                        if (lIsCompositeStage)
                        {
                            lTemplI1yTom = 0;
                        }
                        lI1yTom += lTemplI1yTom;
                    }
                }
            }

            // Both parts are summed before amplification, so the factor below scales their total.
            double lFl = lTfl1 + lI1yTom;

            // Null is returned here even when lFl was computed, since amplification cannot be
            // decided without the capacity.
            if (mLbCap1LeftTub == null)
            {
                return null;
            }

            // Amplification applies only when the Ratio of the first left Lb capacity exceeds 1.
            // Otherwise lFl is returned unamplified.
            if (mLbCap1LeftTub.Ratio > 1)
            {
                if (mFcrLeftTub == null)
                {
                    return null;
                }

                var lFbuerm = mFbu;

                if (lFbuerm == null)
                {
                    return null;
                }

                double lFbu = lFbuerm.Value;

                double lFcr = mFcrLeftTub.Value;
                // Example: fbu 20, Fcr 40 gives 0.85 / 0.5 = 1.7. The floor at 1.0 means a low fbu
                // never reduces lFl.
                double lFt = 0.85 / (1.0 - Math.Abs(lFbu) / lFcr);
                lFt = Math.Max(lFt, 1.0);
                lFl *= lFt;
            }
            StampReference(ELRFD06Reference.EQ_6_10_1_6_1);
            return lFl;
        }
    }
}
