/*
 * Computes the compression-flange and tension-flange flexural resistances for one point of
 * interest, for I-shaped and tub sections, along with the lateral-torsional-buckling lengths,
 * stresses and moment-gradient factors they depend on. Results pass through shared m-prefixed
 * fields. Each getter reads fields that earlier calls filled in, returns null when an input is
 * missing, and calls StampReference to record the equation id it used. Negative flexure takes the
 * bottom flange as the compression flange, and positive flexure takes the top flange. GetFnc
 * selects its formula by comparing the member's UnbracedLength with mLp, mLr and the two D641
 * limit lengths.
 */
using System;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LRFD06
{
   public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
   {
      #region Flexure and Shear

      /// <summary>
      /// Takes the larger magnitude among the negative end values of mCbfBegin and mCbfEnd.
      /// Example: begin -10 and end -15 give 15. Begin -10 and end 5 give 10. Both positive gives
      /// 0. An end that is exactly zero matches none of the strict comparisons, so 0 with -5 also
      /// gives 0.
      /// </summary>
      private double? GetCbStressesF2()
      {
         if (null == mForce)
         {
            return null;
         }

         if (null == mCbfBegin || null == mCbfEnd)
         {
            return null;
         }

         double val = 0;
         if (mCbfBegin.Value < 0 && mCbfEnd.Value < 0)
         {
            val = Math.Max(Math.Abs(mCbfBegin.Value), Math.Abs(mCbfEnd.Value));
         }
         else if (mCbfBegin.Value < 0 && mCbfEnd.Value > 0)
         {
            val = Math.Abs(mCbfBegin.Value);
         }
         else if(mCbfBegin.Value > 0 && mCbfEnd.Value < 0)
         {
            val = Math.Abs(mCbfEnd.Value);
         }
         else
         {
            val = 0;
         }

         return val;
      }

      private double? GetCbStressesF1()
      {
         if (null == mForce || null == mMember ||
             null == mCbfBegin || null == mCbfMid || null == mCbfEnd || null == mCbf0 || null == mCbf2)
         {
            return null;
         }

         double val;

         // Unbraced cantilevers, a mid value above mCbf2 in ratio, or a zero mCbf2 all give 0.
         // Otherwise one of the two stamped equations picks the value.
         if (mMember.HasUnbracedCantilevers || mCbfMid.Value/mCbf2.Value > 1 || 0 == mCbf2.Value)
         {
            val = 0;
         }
         else
         {
            // Compares the average of mCbf0 and mCbf2 with the mid value. Example: mCbf0=10,
            // mCbf2=20 and mid=12 give an average of 15 > 12, so val=10. With mid=18 the result is
            // max(2·18−20, 10) = 16.
            double temp = (mCbf0.Value + mCbf2.Value)/2;
            if (temp > mCbfMid.Value)
            {
                  val = mCbf0.Value;
                  StampReference(ELRFD06Reference.EQ_6_10_8_2_3_10);
            }
            else
            {
               val = Math.Max((2 * mCbfMid.Value - mCbf2.Value), mCbf0.Value);
               StampReference(ELRFD06Reference.EQ_6_10_8_2_3_11);
            }
         }

         return val;
      }

      private double? GetMomentGradientStresses()
      {
         if (null == mMember || null == mForce ||
             null == mCbfBegin || null == mCbfMid || null == mCbfEnd || null == mCbf1 || null == mCbf2)
         {
            return null;
         }

         ELRFD06Reference eq;
         double val;
         // Unbraced cantilevers, a mid value above mCbf2 in ratio, and a zero mCbf2 all force the
         // factor to 1.0.
         if (mMember.HasUnbracedCantilevers || mCbfMid.Value/mCbf2.Value > 1 || 0 == mCbf2.Value)
         {
            val = 1.0;
            eq = ELRFD06Reference.EQ_6_10_8_2_3_6;
        }
         else if (!IsNonPrismaticOnlyDueToCompression() && IsNonPrismaticPOI())
         {
            val = 1.0;
            eq = ELRFD06Reference.EQ_6_10_8_2_3_NONPRIS;
        }  
        else
         {
            // r = mCbf1/mCbf2. An r of 0.5 gives 1.75−0.525+0.075 = 1.3, and an r of 1 gives 1.0.
            // An r of −1 gives 3.1, which the next line caps at 2.3.
            val = 1.75 - 1.05 * (mCbf1.Value/mCbf2.Value) + 0.3 * Math.Pow(mCbf1.Value/mCbf2.Value, 2.0);
            val = Math.Min(val, 2.3);
            eq = ELRFD06Reference.EQ_6_10_8_2_3_7;
         }
        
        StampReference(eq);

         return val;
      }

      /// <summary>
      /// Returns the governing flange stress at a bracing point from its two stored values. It uses
      /// FBp/FBm for negative flexure and FTp/FTm for positive flexure. It returns null when
      /// neither flexure flag is set.
      /// </summary>
      private double? ComputeFStressBracingPoint(CLRFDBracingPointData BrPointData)
      {
         if (null == BrPointData)
         {
            return null;
         }

         double fc1 = 0;
         double fc2 = 0;
         if (IsFlexureNegativeAccStresses)
         {
            if (null == BrPointData.FBp || null == BrPointData.FBm)
            {
               return null;
            }

            fc1 = (double)BrPointData.FBp;
            fc2 = (double)BrPointData.FBm;
         }
         else if (IsFlexurePositiveAccStresses)
         {
            if (null == BrPointData.FTp || null == BrPointData.FTm)
            {
               return null;
            }

            fc1 = (double)BrPointData.FTp;
            fc2 = (double)BrPointData.FTm;
         }
         else
         {
            return null;
         }

         double val = 0;

         // A negative value always wins over a positive one. Examples: (−10,−15) gives −15,
         // (−10,5) gives −10 and (5,−3) gives −3. With no negative value, the larger one is kept,
         // so (5,8) gives 8.
         if (fc1 < 0 && fc2 < 0)
         {
            val = -Math.Max(Math.Abs(fc1), Math.Abs(fc2));
         }
         else if (fc1 < 0)
         {
            val = fc1;
         }
         else if (fc2 < 0)
         {
            val = fc2;
         }
         else
         {
            val = Math.Max(fc1, fc2);
         }

         return val;
      }

      //-----------------

      private void CalculateAditionalForLateralTorsionalBucklingResistance()
      {
         // The order matters. GetLp and GetLr read mRt, and GetFcr reads mRt as well as
         // mCbStresses and mRb, which are filled elsewhere.
         mRt = mResultCalculator.CalculateIntermediateResult(GetRt);
         mLp = mResultCalculator.CalculateIntermediateResult(GetLp);
         mLr = mResultCalculator.CalculateIntermediateResult(GetLr);

         mFcr = mResultCalculator.CalculateIntermediateResult(GetFcr);
      }

      /// <summary>
      /// Computes the limit length that TestLpAgainstLbForNonCompact compares with Lb: Lp +
      /// (Lr−Lp)·(1−1/Cb)/(1−FyLimit/(Rh·Fy)).
      /// </summary>
      private double? GetD641_2_Right()
      {
         if (null == mMember || null == mCbStresses || null == mRh || null == mLr || null == mLp)
         {
            return null;
         }

         double Lb = mMember.UnbracedLength;
         double Cb = (double)mCbStresses.Value;
        // Non-prismatic points that are not non-prismatic only because of compression drop the
        // gradient factor to 1.0. That makes (1−1/Cb) zero, so the limit equals Lp.
        if (!IsNonPrismaticOnlyDueToCompression() && IsNonPrismaticPOI())
        {
            Cb = 1.0;
        }
        double Fy = 0;

         Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
         
         double FyW = mMember.GetFyWeb();
         
         // FyLimit is clamped between 0.5·Fy and 0.7·Fy, and is further capped by the web Fy when
         // that is lower. Example: Fy=70 and FyW=36 give min(49,36)=36, then max(36,35)=36. With
         // FyW=30 the floor lifts the result to 35.
         double FyLimit = Math.Min(0.7 * Fy, FyW);
         FyLimit = Math.Max(FyLimit, 0.5 * Fy);

         double Rh = (double)mRh.Value;
         double LimitingLateralTorsionalBucklingUnbracedLengthForInelasticLateralTorsionalBuckling = (double)mLr.Value;
         double LimitingLateralTorsionalBucklingUnbracedLengthForYield = (double)mLp.Value;
         double DeltaLimitingLateralTorsionalBucklingUnbracedLength = LimitingLateralTorsionalBucklingUnbracedLengthForInelasticLateralTorsionalBuckling - LimitingLateralTorsionalBucklingUnbracedLengthForYield;
         double ValueCb = 1 - 1 / Cb;
         double BracketValue = 1 - FyLimit / (Rh * Fy);

         StampReference(ELRFD06Reference.EQ_D_6_4_1_2);

         // Example: Fy=FyW=50 and Rh=1 give FyLimit=35 and a bracket of 0.3. Cb=1.3 gives 0.2308.
         // With Lp=10 and Lr=30 the result is 10+20·0.769 ≈ 25.4.
         return LimitingLateralTorsionalBucklingUnbracedLengthForYield + DeltaLimitingLateralTorsionalBucklingUnbracedLength * ValueCb / BracketValue;
      }

      /// <summary>
      /// Encodes the non-compact length test as a number: 2 when Lb is within the limit, 1 when it
      /// exceeds it, and 0 when the limit is unavailable.
      /// </summary>
      private double? GetD641_2()
      {
         bool? isRight = TestLpAgainstLbForNonCompact();
         
         StampReference(ELRFD06Reference.EQ_D_6_4_1_2);

         if (null == isRight)
         {
            return 0;
         }

         var val = (bool) isRight;
         
         return val ? 2 : 1;
      }

      private double? GetD641_4_Right()
      {
         if (null == mMember || null == mRt || null == mCbStresses || null == mRh)
         {
            return null;
         }

         double Lb = mMember.UnbracedLength;
         double rT = (double)mRt.Value;
         double Cb = (double)mCbStresses.Value;
        if (!IsNonPrismaticOnlyDueToCompression() && IsNonPrismaticPOI())
        {
            Cb = 1.0;
        }
        double Fy = 0;

         Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
         

         double E = mMember.GetMaterialE();

         double Rh = (double) mRh.Value;

         StampReference(ELRFD06Reference.EQ_D_6_4_1_4);
         // The result is π·rT·√(Cb·E/(Rh·Fy)). TestLpAgainstLbForSlender compares Lb against this
         // length in GetFnc's longest-length branch.
         return Math.PI * rT * Math.Sqrt(Cb * E / (Rh * Fy));
      }

      /// <summary>
      /// Uses the same encoding as GetD641_2, but for the slender limit: 2 within, 1 beyond, 0
      /// unavailable.
      /// </summary>
      private double? GetD641_4()
      {
         bool? isRight = TestLpAgainstLbForSlender();

         StampReference(ELRFD06Reference.EQ_D_6_4_1_4);

         if (null == isRight)
         {
            return 0;
         }

         var val = (bool)isRight;

         return val ? 2 : 1;
      }

      private bool? TestLpAgainstLbForSlender()
      {
         if (null == mMember || null == mCheck_D641_4_Right)
         {
            return null;
         }

         var Lb = mMember.UnbracedLength;
         // The boundary belongs to the "within" side, so Lb equal to the limit returns true.
         if (Lb > mCheck_D641_4_Right.Value)
         {
            return false;
         }

         return true;
      }

      private bool? TestLpAgainstLbForNonCompact()
      {
         if (null == mMember || null == mCheck_D641_2_Right)
         {
            return null;
         }

         var Lb = mMember.UnbracedLength;
         if (Lb > mCheck_D641_2_Right.Value)
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// Nominal compression-flange resistance. The base case is Rb·Rh·Fy. Unbraced lengths within
      /// mLp always use it. Between mLp and mLr the inelastic formula applies only when Lb exceeds
      /// the D641_2 limit. Beyond mLr, mFcr applies only when Lb exceeds the D641_4 limit.
      /// </summary>
      private double? GetFnc()
      {
         double val = 0;

         if (null == mLp || null == mMember)
         {
            return null;
         }

         if (mLp.Value >= mMember.UnbracedLength)
         {
            if (null == mRb || null == mRh)
            {
               return null;
            }

            double Rb = mRb.Value;
            double Rh = mRh.Value;
            double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();

            // For compression-only non-prismatic members flagged by IfToGetMinFncForNonPrismatic,
            // Fy is replaced by the member's NPminFy for the compression flange. Every branch
            // below repeats this substitution.
            if (IsNonPrismaticOnlyDueToCompression() && mMember.IfToGetMinFncForNonPrismatic)
            {
               if (IsFlexureNegativeAccStresses)
               {
                  Fy = mMember.NPminFyBottom;
               }
               else if (IsFlexurePositiveAccStresses)
               {
                  Fy = mMember.NPminFyTop;
               }
            }
            val = Rb * Rh * Fy;
            // With IfToSetMinFncForNonPrismatic at a non-prismatic point, the computed value is
            // discarded in favour of mForce.NPminFnc. Every branch below repeats this override.
            if (IsNonPrismaticPOI() && mMember.IfToSetMinFncForNonPrismatic)
            {
               val = mForce.NPminFnc;
            }

            StampReference(ELRFD06Reference.EQ_6_10_8_2_3_1);
         }
         else
         {
            if (null == mLr)
            {
               return null;
            }

            // This branch covers Lp < Lb ≤ Lr. The else branch handles Lb > Lr, because Lb ≤ Lp
            // was taken above.
            if (mLp.Value < mMember.UnbracedLength && mMember.UnbracedLength <= mLr.Value)
            {
               bool? isFlade = TestLpAgainstLbForNonCompact();
               if (null == isFlade)
               {
                  return null;
               }

               // A false result means Lb lies beyond the D641_2 limit, so the reduced inelastic
               // resistance is computed.
               if (!(bool) isFlade)
               {
                  if (null == mCbStresses || null == mMember || null == mRh || null == mLr || null == mLp || null == mRb)
                  {
                     return null;
                  }

                  double Lb = mMember.UnbracedLength;
                  double Rh = mRh.Value;
                  double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
                  double Cb = (double)mCbStresses.Value;
                  if (IsNonPrismaticOnlyDueToCompression() && mMember.IfToGetMinFncForNonPrismatic)
                  {
                     if (IsFlexureNegativeAccStresses)
                     {
                        Fy = mMember.NPminFyBottom;
                     }
                     else if (IsFlexurePositiveAccStresses)
                     {
                        Fy = mMember.NPminFyTop;
                     }
                  } 
                  else if(!IsNonPrismaticOnlyDueToCompression() && mMember.IfToGetMinFncForNonPrismatic && IsNonPrismaticPOI())
                  {
                     Cb = 1.0;
                  }
                  double FyW = mMember.GetFyWeb();
                  double FyLimit = Math.Min(0.7 * Fy, FyW);
                  
                  
                  double Lr = mLr.Value;
                  double Lp = mLp.Value;
                  double Rb = mRb.Value;
                  FyLimit = Math.Max(FyLimit, 0.5*Fy);
                  val = Cb;
                  // Example: Cb=1.2, FyLimit=35, Rh=Rb=1, Fy=50, Lb=20, Lp=10 and Lr=30 give a
                  // length ratio of 0.5. The factor is 1−0.3·0.5 = 0.85, times 1.2 is 1.02. Times
                  // 50 that is 51, which the next line caps at 50.
                  val *= (1- (1-FyLimit / (Rh* Fy))*((Lb - Lp) / (Lr - Lp)));
                  val *= Rb * Rh * Fy;
                  // A large Cb can push the formula above the plateau, so it is capped at
                  // Rb·Rh·Fy.
                  val = Math.Min(val, (Rb * Rh * Fy));
                  if (IsNonPrismaticPOI() && mMember.IfToSetMinFncForNonPrismatic)
                  {
                     val = mForce.NPminFnc;
                  }
                  StampReference(ELRFD06Reference.EQ_6_10_8_2_3_2);
               }
               else
               {
                  if (null == mRb || null == mRh || null == mMember)
                  {
                     return null;
                  }

                  double Rb = mRb.Value;
                  double Rh = mRh.Value;
                  double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
                  if (IsNonPrismaticOnlyDueToCompression() && mMember.IfToGetMinFncForNonPrismatic)
                  {
                     if (IsFlexureNegativeAccStresses)
                     {
                        Fy = mMember.NPminFyBottom;
                     }
                     else if (IsFlexurePositiveAccStresses)
                     {
                        Fy = mMember.NPminFyTop;
                     }
                  }
                  val = Rb * Rh * Fy;

                  if (IsNonPrismaticPOI() && mMember.IfToSetMinFncForNonPrismatic)
                  {
                     val = mForce.NPminFnc;
                  }

                  StampReference(ELRFD06Reference.EQ_6_10_8_2_3_1);
               }
            }
            else
            {
               bool? isSlender = TestLpAgainstLbForSlender();
               if (null == isSlender)
               {
                  return null;
               }

               // A false result means Lb exceeds the D641_4 limit, so the elastic stress mFcr
               // governs, capped at Rb·Rh·Fy.
               if (!(bool) isSlender)
               {
                  if (null == mFcr || null == mRb || null == mRh || null == mMember)
                  {
                     return null;
                  }

                  double Rb = mRb.Value;
                  double Rh = mRh.Value;
                  double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
                  if (IsNonPrismaticOnlyDueToCompression() && mMember.IfToGetMinFncForNonPrismatic)
                  {
                     if (IsFlexureNegativeAccStresses)
                     {
                        Fy = mMember.NPminFyBottom;
                     }
                     else if (IsFlexurePositiveAccStresses)
                     {
                        Fy = mMember.NPminFyTop;
                     }
                  }
                  double Fcr = mFcr.Value;
                  val = Fcr;
                  val = Math.Min(val, Rb * Rh * Fy);

                  if (IsNonPrismaticPOI() && mMember.IfToSetMinFncForNonPrismatic)
                  {
                     val = mForce.NPminFnc;
                  }

                  StampReference(ELRFD06Reference.EQ_6_10_8_2_3_3);
               }
               else
               {
                  if (null == mRb || null == mRh || null == mMember)
                  {
                     return null;
                  }

                  double Rb = mRb.Value;
                  double Rh = mRh.Value;
                  double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
                  if (IsNonPrismaticOnlyDueToCompression() && mMember.IfToGetMinFncForNonPrismatic)
                  {
                     if (IsFlexureNegativeAccStresses)
                     {
                        Fy = mMember.NPminFyBottom;
                     }
                     else if (IsFlexurePositiveAccStresses)
                     {
                        Fy = mMember.NPminFyTop;
                     }
                  }
                  val = Rb * Rh * Fy;
                  if (IsNonPrismaticPOI() && mMember.IfToSetMinFncForNonPrismatic)
                  {
                     val = mForce.NPminFnc;
                  } 
                  StampReference(ELRFD06Reference.EQ_6_10_8_2_3_1);
               }
            }
         }

         return val;
      }

      private double? GetLp()
      {
         if (null == mRt || null == mMember)
         {
            return null;
         }

         double r_t = mRt.Value;
         double E = mMember.GetMaterialE();
         double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();

         // Example: r_t=3, E=29000 and Fy=50 give 3·√580 ≈ 72.2.
         double val= r_t * Math.Sqrt(E / Fy);

         StampReference(ELRFD06Reference.EQ_6_10_8_2_3_4);
         return val;
      }

      private double? GetLr()
      {
         if (null == mRt || null == mMember)
         {
            return null;
         }

         double r_t = mRt.Value;
         double E = mMember.GetMaterialE();
         double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
         double Fyw = mMember.GetFyWeb();
         // This is the same clamped FyLimit as in the D641_2 check. Example: Fy=Fyw=50 gives 35.
         double FyMin = Math.Min(0.7 * Fy, Fyw);
         FyMin = Math.Max(FyMin, 0.5 * Fy);

         // Example: r_t=3, E=29000 and FyMin=35 give π·3·√828.6 ≈ 271.3.
         double val = Math.PI * r_t * Math.Sqrt(E / FyMin);

         StampReference(ELRFD06Reference.EQ_6_10_8_2_3_5);
         return val;
      }

      private double? GetFcr()
      {
         if (null == mMember || null == mCbStresses || null == mRb || null == mRt)
         {
            return null;
         }

         double Cb = (double) mCbStresses.Value;
        if (!IsNonPrismaticOnlyDueToCompression() && IsNonPrismaticPOI())
        {
            Cb = 1.0;
        }
        double Rb = mRb.Value;
         double E = mMember.GetMaterialE();
         double Lb = mMember.UnbracedLength;
         double rT = mRt.Value;
         // Example: Cb=Rb=1, E=29000, Lb=300 and rT=3 give a slenderness of 100. The result is
         // π²·29000/10000 ≈ 28.6.
         double val = Cb * Rb * Math.Pow(Math.PI, 2) * E / (Math.Pow(Lb/rT, 2));
         StampReference(ELRFD06Reference.EQ_6_10_8_2_3_8);
         return val;
      }

      /// <summary>
      /// Computes the effective radius b_fc/√(12·(1+h_c·t_w/(3·b_fc·t_fc))) from mDc and the
      /// compression flange: bottom for negative flexure, top otherwise.
      /// </summary>
      private double? GetRt()
      {
         if (null == mMember || null == mDc)
         {
            return null;
         }

         double h_c = mDc.Value;
         double t_w = mMember.GetWebThickness();
         double b_fc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
         double t_fc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetFlangeTopThickness();
         // Example: b_fc=16, t_fc=1, h_c=30 and t_w=0.5 give a term of 0.3125. Then
         // 12·1.3125=15.75, √15.75≈3.97 and 16/3.97≈4.03.
         double val = b_fc / (Math.Sqrt(12 * (1 + h_c * t_w / (3 * b_fc * t_fc))));
         StampReference(ELRFD06Reference.EQ_6_10_8_2_3_9);

         return val;
      }

      //-------------------------

      private void CalculateAditionalForLateralTorsionalBucklingResistanceTub()
      {
         // The left and right sides are computed independently. Within each side the order
         // matters, because Lp, Lr and Fcr read that side's Rt field.
         mRtLeftTub = mResultCalculator.CalculateIntermediateResult(GetRtLeftTub);
         mLpLeftTub = mResultCalculator.CalculateIntermediateResult(GetLpLeftTub);
         mLrLeftTub = mResultCalculator.CalculateIntermediateResult(GetLrLeftTub);
         mFcrLeftTub = mResultCalculator.CalculateIntermediateResult(GetFcrLeftTub);

         mRtRightTub = mResultCalculator.CalculateIntermediateResult(GetRtRightTub);
         mLpRightTub = mResultCalculator.CalculateIntermediateResult(GetLpRightTub);
         mLrRightTub = mResultCalculator.CalculateIntermediateResult(GetLrRightTub);
         mFcrRightTub = mResultCalculator.CalculateIntermediateResult(GetFcrRightTub);
      }

      /// <summary>
      /// This is the tub version of GetRt. Negative flexure uses the shared bottom flange, and
      /// positive flexure uses the left top flange. The web thickness always comes from the left
      /// web.
      /// </summary>
      private double? GetRtLeftTub()
      {
         if (null == mMember || null == mDc)
         {
            return null;
         }

         double h_c = mDc.Value;
         double t_w = mMember.GetLeftWebThick();
         double b_fc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomWidth() : mMember.GetLeftTopFlangeWidth();
         double t_fc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetLeftTopFlangeThick();
         double val = b_fc / (Math.Sqrt(12 * (1 + h_c * t_w / (3 * b_fc * t_fc))));
         StampReference(ELRFD06Reference.EQ_6_10_8_2_3_9);

         return val;
      }

      /// <summary>
      /// Mirror of GetRtLeftTub for the right web and right top flange.
      /// </summary>
      private double? GetRtRightTub()
      {
         if (null == mMember || null == mDc)
         {
            return null;
         }

         double h_c = mDc.Value;
         double t_w = mMember.GetRightWebThick();
         double b_fc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomWidth() : mMember.GetRightTopFlangeWidth();
         double t_fc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetRightTopFlangeThick();
         double val = b_fc / (Math.Sqrt(12 * (1 + h_c * t_w / (3 * b_fc * t_fc))));
         StampReference(ELRFD06Reference.EQ_6_10_8_2_3_9);

         return val;
      }

      private double? GetLpLeftTub()
      {
         if (null == mRtLeftTub || null == mMember)
         {
            return null;
         }

         double r_t = mRtLeftTub.Value;
         double E = mMember.GetMaterialE();
         // Negative flexure takes Fy from the shared bottom flange, and otherwise from the left
         // top flange.
         double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();

         double val = r_t * Math.Sqrt(E / Fy);

         StampReference(ELRFD06Reference.EQ_6_10_8_2_3_4);
         return val;
      }

      private double? GetLpRightTub()
      {
         if (null == mRtRightTub || null == mMember)
         {
            return null;
         }

         double r_t = mRtRightTub.Value;
         double E = mMember.GetMaterialE();
         double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyRightTopFlange();

         double val = r_t * Math.Sqrt(E / Fy);

         StampReference(ELRFD06Reference.EQ_6_10_8_2_3_4);
         return val;
      }

      private double? GetLrLeftTub()
      {
         if (null == mRtLeftTub || null == mMember)
         {
            return null;
         }

         double r_t = mRtLeftTub.Value;
         double E = mMember.GetMaterialE();
         double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();
         double Fyw = mMember.GetFyWebLeft();
         // FyMin is clamped as in GetLr, but against the left web's Fy.
         double FyMin = Math.Min(0.7 * Fy, Fyw);
         FyMin = Math.Max(FyMin, 0.5 * Fy);

         double val = Math.PI * r_t * Math.Sqrt(E / FyMin);

         StampReference(ELRFD06Reference.EQ_6_10_8_2_3_5);
         return val;
      }

      private double? GetLrRightTub()
      {
         if (null == mRtRightTub || null == mMember)
         {
            return null;
         }

         double r_t = mRtRightTub.Value;
         double E = mMember.GetMaterialE();
         double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyRightTopFlange();
         double Fyw = mMember.GetFyWebRight();
         // FyMin is clamped as in GetLr, but against the right web's Fy.
         double FyMin = Math.Min(0.7 * Fy, Fyw);
         FyMin = Math.Max(FyMin, 0.5 * Fy);

         double val = Math.PI * r_t * Math.Sqrt(E / FyMin);

         StampReference(ELRFD06Reference.EQ_6_10_8_2_3_5);
         return val;
      }

      private double? GetFcrLeftTub()
      {
         if (null == mMember || null == mCbStresses || null == mRbLeftTub || null == mRtLeftTub)
         {
            return null;
         }

         // Unlike GetFcr, Cb is not reset to 1.0 for non-prismatic points here. Rb comes from the
         // left-side field.
         double Cb = (double)mCbStresses.Value;
          double Rb = mRbLeftTub.Value;
         double E = mMember.GetMaterialE();
         // Both tub sides use the longer of the two unbraced lengths, so each Fcr is based on the
         // larger slenderness.
         double Lb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
         double rT = mRtLeftTub.Value;
         double val = Cb * Rb * Math.Pow(Math.PI, 2) * E / (Math.Pow(Lb / rT, 2));
         StampReference(ELRFD06Reference.EQ_6_10_8_2_3_8);
         return val;
      }

      private double? GetFcrRightTub()
      {
         if (null == mMember || null == mCbStresses || null == mRbRightTub || null == mRtRightTub)
         {
            return null;
         }

         double Cb = (double)mCbStresses.Value;
        double Rb = mRbRightTub.Value;
         double E = mMember.GetMaterialE();
         // Both tub sides use the longer of the two unbraced lengths, so each Fcr is based on the
         // larger slenderness.
         double Lb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
         double rT = mRtRightTub.Value;
         double val = Cb * Rb * Math.Pow(Math.PI, 2) * E / (Math.Pow(Lb / rT, 2));
         StampReference(ELRFD06Reference.EQ_6_10_8_2_3_8);
         return val;
      }



      #endregion Flexure and Shear

      //-------------------------
      #region Flexure Tension

      private void CalculateNominalFlexuralResistanceTensionFlange()
      {
         // Stores the tension-flange resistance in mFnt.
         mFnt = mResultCalculator.CalculateIntermediateResult(GetNominalFlexuralResistanceTensionFlange);
      }

      private double? GetNominalFlexuralResistanceTensionFlange()
      {
         if (null == mRh || null == mMember)
         {
            return null;
         }

         double Rh = mRh.Value;
         // The tension flange is the one opposite the compression flange: top for negative
         // flexure, bottom otherwise.
         double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();

         double val = Rh * Fy;
         StampReference(ELRFD06Reference.EQ_6_10_8_3_1);
         return val;
      }

      private void ComputeFlexureNegativeTub()
      {
         // Both branches run the same compression-resistance calculation. The tension-side work
         // below runs only for negative flexure.
         if (!mMember.BottomFlangeHasLongitudinalStiffenersTub)
         {
            CalculateNominalNegFlexureResistanceCompressionTub();
         }
         else
         {
            CalculateNominalNegFlexureResistanceCompressionTub();
         }

         if (IsFlexureNegativeAccStresses)
         {
            // The tension resistance is computed before its check, and the check's capacity getter
            // reads mFntTub.
            CalculateNomNegFlexuralResistanceTensionTub();
            Check_6_11_8_1_2_Tub();
            if (IsDesignOptimisationMode)
            {
               // A ratio above 1 marks which tub dimensions to increase. Flags are only ever set
               // to true here and never cleared.
               if (null != mCheck_6_11_8_1_2_Tub && mCheck_6_11_8_1_2_Tub.Ratio > 1)
               {
                  mIncreaseTopFlangeWidthTub = true;
                  mIncreaseTopFlangeThickTub = true;
                  mIncreaseWebDepthTub = true;
               }

               // The largest ratio seen so far is kept together with its reference id. Because the
               // comparison is strict, an equal later ratio keeps the earlier reference.
               if (null != mCheck_6_11_8_1_2_Tub && mCriticalDesOptRatioTub < mCheck_6_11_8_1_2_Tub.Ratio)
               {
                  mCriticalDesOptRatioTub = mCheck_6_11_8_1_2_Tub.Ratio;
                  mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_11_8_1_2_1;
               }

            }
            // The compression check runs after the tension check, so with equal ratios the tension
            // reference stays critical.
            Check_6_11_8_1_1_Tub();
            if (IsDesignOptimisationMode)
            {
               if (null != mCheck_6_11_8_1_1_Tub && mCheck_6_11_8_1_1_Tub.Ratio > 1)
               {
                  mIncreaseBottomFlangeThickTub = true;
                  mIncreaseWebDepthTub = true;
               }

               if (null != mCheck_6_11_8_1_1_Tub && mCriticalDesOptRatioTub < mCheck_6_11_8_1_1_Tub.Ratio)
               {
                  mCriticalDesOptRatioTub = mCheck_6_11_8_1_1_Tub.Ratio;
                  mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_11_8_1_1_1;
               }

            }
         }
      }

      private void Check_6_11_8_1_1_Tub()
      {
         if (null == mFbu_POI_Compression)
         {
            // Returns without assigning, so mCheck_6_11_8_1_1_Tub keeps whatever value it already
            // held.
            return;
         }

         var mCapacity = mFbu_POI_Compression.Value;
         double CapacityOverDemand = mCapacity;
         // Passes the point's mFbu_POI_Compression value together with the getter phi·mFncTub. The
         // resulting object supplies the Ratio read in ComputeFlexureNegativeTub.
         mCheck_6_11_8_1_1_Tub = mResultCalculator.CalculateCapacity(Check_6_11_8_1_1_Tub_Right, CapacityOverDemand);
      }

      private double? Check_6_11_8_1_1_Tub_Right()
      {
         if (null == mMember || null == mFncTub)
         {
            return null;
         }

         // The phi factor comes from the flexure strength limit state and scales mFncTub.
         double phi = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);

         StampReference(ELRFD06Reference.EQ_6_11_8_1_1_1);
         var val = phi * mFncTub.Value;

         return val;
      }

      private void Check_6_11_8_1_2_Tub()
      {
         if (null == mFbu_POI_Tension)
         {
            // Returns without assigning, so mCheck_6_11_8_1_2_Tub keeps its previous value.
            return;
         }

         var mCapacity = mFbu_POI_Tension.Value;
         double CapacityOverDemand = mCapacity;
         // Pairs mFbu_POI_Tension with the getter phi·mFntTub. The tension-flange stress is
         // checked against the factored tension resistance.
         mCheck_6_11_8_1_2_Tub = mResultCalculator.CalculateCapacity(Check_6_11_8_1_2_Tub_Right, CapacityOverDemand);
      }

      private double? Check_6_11_8_1_2_Tub_Right()
      {
         if (null == mMember || null == mFntTub)
         {
            return null;
         }

         double phi = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);

         StampReference(ELRFD06Reference.EQ_6_11_8_1_2_1);
         var val = phi * mFntTub.Value;

         return val;

      }


      #endregion Flexure Tension

      //-------------------------

      #region Shear

      private void Check_6_11_8_2_3_Tub()
      {
         if (null == mFbu_POI_Compression)
         {
            return;
         }

         var mCapacity = mFbu_POI_Compression.Value;
         double CapacityOverDemand = mCapacity;
         // Uses the same inputs as Check_6_11_8_1_1_Tub, the compression value and phi·mFncTub,
         // but stores its result in mCheck_6_11_8_2_3_Tub.
         mCheck_6_11_8_2_3_Tub = mResultCalculator.CalculateCapacity(Check_6_11_8_2_3_Tub_Right, CapacityOverDemand);
      }

      private double? Check_6_11_8_2_3_Tub_Right()
      {
         if (null == mMember || null == mFncTub)
         {
            return null;
         }

         double phi = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);

         // The capacity value matches Check_6_11_8_1_1_Tub_Right; only the stamped reference id
         // differs.
         StampReference(ELRFD06Reference.EQ_6_11_8_2_3);
         var val = phi * mFncTub.Value;

         return val;
      }

      #endregion Shear
   }
}
