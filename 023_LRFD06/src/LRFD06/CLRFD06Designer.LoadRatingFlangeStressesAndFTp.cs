/*
 * Turns the factored moments of the current force into flange stresses by dividing each moment by
 * a section modulus taken from the cached intermediate results. The small helpers each read one or
 * two slots of mForce.Mz. They pick the regular or the LR modulus by the moment's sign, and they
 * return 0.0 when the force or a needed modulus is absent. GetFTp combines slots 0 to 3 into one
 * top-flange stress. It first scales each permanent moment by Eta and by the min/max load factors,
 * according to whether its stress agrees in sign with the live-load stress. For a force whose name
 * lacks "FINAL", it then adds the same calculation for every earlier stage. Those stages use
 * section moduli looked up by stage name in the shared static m_gDictSectionPropertiesStage, and
 * each stage's flexure sign is derived from its bottom-flange stresses. None of these methods
 * computes a modulus itself, so the modulus fields must already be filled for them to return
 * anything but 0.0.
 */
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;
using System;
using System.Collections.Generic;

namespace LRFD06
{
	/// <summary>
	/// Represents steel design methods for AASHTO LRFD 2006.
	/// </summary>
	/// <typeparam name="M">The type of the u member.</typeparam>
	public partial class CLRFD06Designer<M> : SteelDesignLibrary.CDesigner<M, LRFDSteelDesignLibrary.ILRFDForce, ILRFD06MemberDesignResults>
		where M : CLRFD06Member
	{
		/// <summary>
		/// mMember holds the associating member of type M.
		/// </summary>
		private readonly CLRFD06Member mMember;

		/// <summary>
		/// mSSteelBottom holds the mSSteelBottom intermediate step result.
		/// </summary>
		private SteelDesignLibrary.IIntermediateResult mSSteelBottom = null;

		/// <summary>
		/// mSSteelTop holds the mSSteelTop intermediate step result.
		/// </summary>
		private SteelDesignLibrary.IIntermediateResult mSSteelTop = null;

		/// <summary>
		/// mSSteelBottomN holds the mSSteelBottomN intermediate step result.
		/// </summary>
		private SteelDesignLibrary.IIntermediateResult mSSteelBottomN = null;

		/// <summary>
		/// mSSteelTopN holds the mSSteelTopN intermediate step result.
		/// </summary>
		private SteelDesignLibrary.IIntermediateResult mSSteelTopN = null;

		/// <summary>
		/// mSSteelBottom3N holds the mSSteelBottom3N intermediate step result.
		/// </summary>
		private SteelDesignLibrary.IIntermediateResult mSSteelBottom3N = null;

		/// <summary>
		/// mSSteelTop3N holds the mSSteelTop3N intermediate step result.
		/// </summary>
		private SteelDesignLibrary.IIntermediateResult mSSteelTop3N = null;

		/// <summary>
		/// mSSteelBottomLRN holds the mSSteelBottomLRN intermediate step result.
		/// </summary>
		private SteelDesignLibrary.IIntermediateResult mSSteelBottomLRN = null;

		/// <summary>
		/// mSSteelTopLRN holds the mSSteelTopLRN intermediate step result.
		/// </summary>
		private SteelDesignLibrary.IIntermediateResult mSSteelTopLRN = null;

		/// <summary>
		/// mSSteelBottomLR3N holds the mSSteelBottomLR3N intermediate step result.
		/// </summary>
		private SteelDesignLibrary.IIntermediateResult mSSteelBottomLR3N = null;

		/// <summary>
		/// mSSteelTopLR3N holds the mSSteelTopLR3N intermediate step result.
		/// </summary>
		private SteelDesignLibrary.IIntermediateResult mSSteelTopLR3N = null;

        /// <summary>
        /// mFtSlab holds the mFtSlab intermediate step result.
        /// </summary>
        private SteelDesignLibrary.IIntermediateResult mFtSlab = null;

        /// <summary>
        /// mOverallCheck_6_10_1_7 holds the mOverallCheck_6_10_1_7 intermediate step result.
        /// </summary>
        private SteelDesignLibrary.IIntermediateResult mOverallCheck_6_10_1_7 = null;

        /// <summary>
        /// Combined top-flange stress from DC1 (Mz[0]) and DC2 (Mz[1]). DC1 always divides by
        /// mSSteelTop, while DC2 divides by mSSteelTopLR3N when its moment is negative and by
        /// mSSteelTop3N otherwise. Missing inputs yield 0.0 rather than null, so a caller cannot
        /// tell absent data from a zero stress. Example: Mz[0]=100, Mz[1]=-40, top modulus 50, LR3N
        /// modulus 80 gives 2 + (-0.5) = 1.5.
        /// </summary>
        private double? GetLRDCTopAsResult()
		{
			if (this.mForce == null || this.mSSteelTop == null || this.mSSteelTop3N == null || this.mSSteelTopLR3N == null)
			{
				return 0.0;
			}

			// A null moment slot counts as zero, so that load's stress term vanishes instead of
			// failing.
			double dMzDC1Applied = this.mForce.Mz[0] == null ? 0.0 : this.mForce.Mz[0].Value;
			double dMzDC2Applied = this.mForce.Mz[1] == null ? 0.0 : this.mForce.Mz[1].Value;
			double dSSteelTop = this.mSSteelTop.Value;
			double dSSteelTop3N = this.mSSteelTop3N.Value;
			double dSSteelTopLR3N = this.mSSteelTopLR3N.Value;

			// Only the sign of the DC2 moment picks the modulus; a zero moment takes the 3N branch
			// and contributes 0.
			if (dMzDC2Applied < 0.0)
			{
				double dLRDCAsResult = (dMzDC1Applied / dSSteelTop) + (dMzDC2Applied / dSSteelTopLR3N);
				return dLRDCAsResult;
			}
			else
			{
				double dLRDCAsResult = (dMzDC1Applied / dSSteelTop) + (dMzDC2Applied / (dSSteelTop3N));
				return dLRDCAsResult;
			}
		}

		/// <summary>
		/// DC1-only part of the top stress, equal to the first term of GetLRDCTopAsResult. It needs
		/// only mSSteelTop, so it still gives a value when the 3N and LR3N moduli are missing.
		/// </summary>
		private double? GetLRDC1TopAsResult()
		{
			if (this.mForce == null || this.mSSteelTop == null)
			{
				return 0.0;
			}

			double dMzDC1Applied = this.mForce.Mz[0] == null ? 0.0 : this.mForce.Mz[0].Value;
			double dSSteelTop = this.mSSteelTop.Value;

			double dLRDCAsResult = (dMzDC1Applied / dSSteelTop);
			return dLRDCAsResult;
		}

		/// <summary>
		/// DC2-only part of the top stress, matching the second term of GetLRDCTopAsResult.
		/// Example: Mz[1]=30 with mSSteelTop3N=60 gives 0.5, and Mz[1]=-30 with mSSteelTopLR3N=60
		/// gives -0.5.
		/// </summary>
		private double? GetLRDC2TopAsResult()
		{
			if (this.mForce == null || this.mSSteelTop3N == null || this.mSSteelTopLR3N == null)
			{
				return 0.0;
			}

			// Reads slot 1, the same slot used for the DC2 term elsewhere in this file.
			double dMzWApplied = this.mForce.Mz[1] == null ? 0.0 : this.mForce.Mz[1].Value;
			double dSSteelTop3N = this.mSSteelTop3N.Value;
			double dSSteelTopLR3N = this.mSSteelTopLR3N.Value;

			if (dMzWApplied < 0.0)
			{
				double dLRDWAsResult = dMzWApplied / dSSteelTopLR3N;
				return dLRDWAsResult;
			}
			else
			{
				double dLRDWAsResult = (dMzWApplied / (dSSteelTop3N));
				return dLRDWAsResult;
			}
		}

		/// <summary>
		/// Bottom-flange counterpart of GetLRDCTopAsResult, with the same sign rule for DC2 applied
		/// to the bottom moduli. No flexure-direction flip is applied, unlike the live-load
		/// helpers, so the result's sign comes only from the moments and moduli. Example:
		/// Mz[0]=100, Mz[1]=20, bottom modulus -40, bottom 3N modulus -50 gives -2.5 + (-0.4) =
		/// -2.9.
		/// </summary>
		private double? GetLRDCBotAsResult()
		{
			if (this.mForce == null || this.mSSteelBottom == null || this.mSSteelBottom3N == null || this.mSSteelBottomLR3N == null)
			{
				return 0.0;
			}

			double dMzDC1Applied = this.mForce.Mz[0] == null ? 0.0 : this.mForce.Mz[0].Value;
			double dMzDC2Applied = this.mForce.Mz[1] == null ? 0.0 : this.mForce.Mz[1].Value;
			double dSSteelBottom = this.mSSteelBottom.Value;
			double dSSteelBottom3N = this.mSSteelBottom3N.Value;
			double dSSteelBottomLR3N = this.mSSteelBottomLR3N.Value;

			if (dMzDC2Applied < 0.0)
			{
				double dLRDCAsResult = (dMzDC1Applied / dSSteelBottom) + (dMzDC2Applied / dSSteelBottomLR3N);
				return dLRDCAsResult;
			}
			else
			{
				double dLRDCAsResult = (dMzDC1Applied / dSSteelBottom) + (dMzDC2Applied / (dSSteelBottom3N));
				return dLRDCAsResult;
			}
		}

		/// <summary>
		/// DC1-only part of the bottom stress; it depends only on mSSteelBottom, like its top
		/// counterpart.
		/// </summary>
		private double? GetLRDC1BotAsResult()
		{
			if (this.mForce == null || this.mSSteelBottom == null)
			{
				return 0.0;
			}

			double dMzDC1Applied = this.mForce.Mz[0] == null ? 0.0 : this.mForce.Mz[0].Value;
			double dSSteelBottom = this.mSSteelBottom.Value;

			double dLRDCAsResult = (dMzDC1Applied / dSSteelBottom);
			return dLRDCAsResult;
		}

		/// <summary>
		/// DC2-only part of the bottom stress: Mz[1] over mSSteelBottomLR3N when negative,
		/// otherwise over mSSteelBottom3N.
		/// </summary>
		private double? GetLRDC2BotAsResult()
		{
			if (this.mForce == null || this.mSSteelBottom3N == null || this.mSSteelBottomLR3N == null)
			{
				return 0.0;
			}

			double dMzDC2Applied = this.mForce.Mz[1] == null ? 0.0 : this.mForce.Mz[1].Value;
			double dSSteelBottom3N = this.mSSteelBottom3N.Value;
			double dSSteelBottomLR3N = this.mSSteelBottomLR3N.Value;

			if (dMzDC2Applied < 0.0)
			{
				double dLRDWAsResult = dMzDC2Applied / dSSteelBottomLR3N;
				return dLRDWAsResult;
			}
			else
			{
				double dLRDWAsResult = (dMzDC2Applied / (dSSteelBottom3N));
				return dLRDWAsResult;
			}
		}

		/// <summary>
		/// Top stress from Mz[2] alone, choosing the modulus like the DC2 helpers do. Example:
		/// Mz[2]=-12 with mSSteelTopLR3N=40 gives -0.3, and Mz[2]=12 with mSSteelTop3N=40 gives
		/// 0.3.
		/// </summary>
		private double? GetLRDWTopAsResult()
		{
			if (this.mForce == null || this.mSSteelTop3N == null || this.mSSteelTopLR3N == null)
			{
				return 0.0;
			}

			// Slot 2 feeds both DW helpers and the DW term of GetFTp.
			double dMzDWApplied = this.mForce.Mz[2] == null ? 0.0 : this.mForce.Mz[2].Value;
			double dSSteelTop3N = this.mSSteelTop3N.Value;
			double dSSteelTopLR3N = this.mSSteelTopLR3N.Value;

			if (dMzDWApplied < 0.0)
			{
				double dLRDWAsResult = dMzDWApplied / dSSteelTopLR3N;
				return dLRDWAsResult;
			}
			else
			{
				double dLRDWAsResult = (dMzDWApplied / (dSSteelTop3N));
				return dLRDWAsResult;
			}
		}

		/// <summary>
		/// Bottom counterpart of GetLRDWTopAsResult, with the same LR3N-versus-3N choice on the
		/// bottom moduli.
		/// </summary>
		private double? GetLRDWBotAsResult()
		{
			if (this.mForce == null || this.mSSteelBottom3N == null || this.mSSteelBottomLR3N == null)
			{
				return 0.0;
			}

			double dMzDWApplied = this.mForce.Mz[2] == null ? 0.0 : this.mForce.Mz[2].Value;
			double dSSteelBottom3N = this.mSSteelBottom3N.Value;
			double dSSteelBottomLR3N = this.mSSteelBottomLR3N.Value;

			if (dMzDWApplied < 0.0)
			{
				double dLRDWAsResult = dMzDWApplied / dSSteelBottomLR3N;
				return dLRDWAsResult;
			}
			else
			{
				double dLRDWAsResult = (dMzDWApplied / (dSSteelBottom3N));
				return dLRDWAsResult;
			}
		}

		/// <summary>
		/// Live-load top stress from Mz[4]. It divides by mSSteelTopLRN when the moment is negative
		/// and by mSSteelTopN otherwise, then negates the result when IsFlexurePositive is true.
		/// Example: Mz[4]=90, mSSteelTopN=45 and positive flexure give 2, which is reported as -2.
		/// </summary>
		private double? GetLRLLImTopAsResult()
		{
			if (this.mForce == null || this.mSSteelTopN == null || this.mSSteelTopLRN == null)
			{
				return 0.0;
			}

			// Slot 4 here, whereas the live-load term inside GetFTp uses slot 3.
			double dMzLLImApplied = this.mForce.Mz[4] == null ? 0.0 : this.mForce.Mz[4].Value;
			double dSSteelTopN = this.mSSteelTopN.Value;
			double dSSteelTopLRN = this.mSSteelTopLRN.Value;

			double dLRLLImAsResult;
			if (dMzLLImApplied < 0.0)
			{
				dLRLLImAsResult = (dMzLLImApplied / dSSteelTopLRN);
			}
			else
			{
				dLRLLImAsResult = (dMzLLImApplied / (dSSteelTopN));
			}

			double dLRLLImAsResult2;
			// The flip depends only on the flexure flag, not on the moment sign, so under positive
			// flexure the raw quotient is always reported with its opposite sign.
			if (IsFlexurePositive == true)
			{
				// -1f is a float literal promoted to double, so the product is an exact sign
				// change.
				dLRLLImAsResult2 = -1f * dLRLLImAsResult;
			}
			else
			{
				dLRLLImAsResult2 = dLRLLImAsResult;
			}

			return dLRLLImAsResult2;
		}

		/// <summary>
		/// Bottom counterpart of GetLRLLImTopAsResult with the flip reversed: the value is negated
		/// when flexure is not positive. For the same flexure flag, the top and bottom helpers
		/// therefore apply opposite sign conventions.
		/// </summary>
		private double? GetLRLLImBotAsResult()
		{
			if (this.mForce == null || this.mSSteelBottomN == null || this.mSSteelBottomLRN == null)
			{
				return 0.0;
			}

			double dMzLLImApplied = this.mForce.Mz[4] == null ? 0.0 : this.mForce.Mz[4].Value;
			double dSSteelBottomN = this.mSSteelBottomN.Value;
			double dSSteelBottomLRN = this.mSSteelBottomLRN.Value;

			double dLRLLImAsResult;
			if (dMzLLImApplied < 0.0)
			{
				dLRLLImAsResult = (dMzLLImApplied / dSSteelBottomLRN);
			}
			else
			{
				dLRLLImAsResult = (dMzLLImApplied / (dSSteelBottomN));
			}

			double dLRLLBotAsResult;
			// Positive flexure keeps the raw bottom quotient unchanged.
			if (IsFlexurePositive == true)
			{
				dLRLLBotAsResult = dLRLLImAsResult;
			}
			else
			{
				dLRLLBotAsResult = -1f * dLRLLImAsResult;
			}

			return dLRLLBotAsResult;
		}

		/// <summary>
		/// Same computation as GetLRLLImTopAsResult but reading Mz[3]; the two live-load top
		/// helpers differ only in the moment slot.
		/// </summary>
		private double? GetLRLLIpTopAsResult()
		{
			if (this.mForce == null || this.mSSteelTopN == null || this.mSSteelTopLRN == null)
			{
				return 0.0;
			}

			// Slot 3 is the slot GetFTp uses for its live-load term.
			double dMzLLIpApplied = this.mForce.Mz[3] == null ? 0.0 : this.mForce.Mz[3].Value;
			double dSSteelTopN = this.mSSteelTopN.Value;
			double dSSteelTopLRN = this.mSSteelTopLRN.Value;

			double dLRLLIpAsResult;
			if (dMzLLIpApplied < 0.0)
			{
				dLRLLIpAsResult = (dMzLLIpApplied / dSSteelTopLRN);
			}
			else
			{
				dLRLLIpAsResult = (dMzLLIpApplied / (dSSteelTopN));
			}

			double dLRLLIpTopAsResult;
			if (IsFlexurePositive == true)
			{
				dLRLLIpTopAsResult = -1f * dLRLLIpAsResult;
			}
			else
			{
				dLRLLIpTopAsResult = dLRLLIpAsResult;
			}

			return dLRLLIpTopAsResult;
		}

		/// <summary>
		/// Bottom counterpart of GetLRLLIpTopAsResult: Mz[3] over the bottom LRN or N modulus,
		/// negated when flexure is not positive.
		/// </summary>
		private double? GetLRLLIpBotAsResult()
		{
			if (this.mForce == null || this.mSSteelBottomN == null || this.mSSteelBottomLRN == null)
			{
				return 0.0;
			}

			double dMzLLIpApplied = this.mForce.Mz[3] == null ? 0.0 : this.mForce.Mz[3].Value;
			double dSSteelBottomN = this.mSSteelBottomN.Value;
			double dSSteelBottomLRN = this.mSSteelBottomLRN.Value;

			double dLRLLIpAsResult;
			if (dMzLLIpApplied < 0.0)
			{
				dLRLLIpAsResult = dMzLLIpApplied / dSSteelBottomLRN;
			}
			else
			{
				dLRLLIpAsResult = dMzLLIpApplied / (dSSteelBottomN);
			}

			double dLRLLIpBotAsResult;
			if (IsFlexurePositive == true)
			{
				dLRLLIpBotAsResult = dLRLLIpAsResult;
			}
			else
			{
				dLRLLIpBotAsResult = -1f * dLRLLIpAsResult;
			}

			return dLRLLIpBotAsResult;
		}

		/// <summary>
		/// <para>
		/// This method computes the factored stress at the top of the steel section, including the contributions of previous stages.
		/// </para>
		/// </summary>
		private double? GetFTp()
		{
			// A missing member, force or any of the three regular top moduli gives 0.0. Later
			// branches instead return null when LR moduli are required but absent, so the two
			// kinds of missing data produce different results.
			if (this.mMember == null || this.mForce == null || this.mSSteelTop == null || this.mSSteelTopN == null || this.mSSteelTop3N == null)
			{
				return 0.0;
			}

            // Slots 0, 1 and 2 hold the DC1, DC2 and DW moments, and slot 3 gives the live-load
            // term; slot 4 is read only inside the previous-stage loop.
            double dMzDC1Applied = this.mForce.Mz[0] == null ? 0.0 : this.mForce.Mz[0].Value;
            double dMzDC2Applied = this.mForce.Mz[1] == null ? 0.0 : this.mForce.Mz[1].Value;
            double dMzDWApplied = this.mForce.Mz[2] == null ? 0.0 : this.mForce.Mz[2].Value;
            double dMzLLImApplied = this.mForce.Mz[3] == null ? 0.0 : this.mForce.Mz[3].Value;
            double dSSteelTopApplied = this.mSSteelTop.Value;
            double dSSteelTopNApplied = this.mSSteelTopN.Value;
            double dSSteelTop3NApplied = this.mSSteelTop3N.Value;
            // The name test is case-insensitive through ToUpper and matches "FINAL" anywhere in
            // the name. For a non-final composite force, the DC1 term is divided by the N modulus
            // instead of the steel-only one, because dSSteelTopApplied is the DC1 divisor.
            if (!this.mForce.Name.ToUpper().Contains("FINAL"))
            {
                if (this.mForce.IsCompositeSection == true)
                    dSSteelTopApplied = dSSteelTopNApplied;
            }

            // fr is used only to compare mFtSlab against 2*fr in the Service_2 branch below. For
            // Normal concrete it is 0.24 times the square root of the slab strength, so a strength
            // of 4 gives 0.48 and a threshold of 0.96. LightWeight takes it from
            // GetModulusOfRupture, and any other type leaves it 0.0, which turns the comparison
            // into mFtSlab < 0.
            ECheckingCrackingMomentType cctype = mMember.CheckingCrackingMomentType;
            EConcreteType mConcType = mMember.ConcreteType;
            double dFcSlab = this.mMember.GetFcSlab();
            double dFr = 0.0;
            if (mConcType == EConcreteType.Normal)
                dFr = 0.24 * Math.Sqrt(dFcSlab);
            else if (mConcType == EConcreteType.LightWeight)
                dFr = this.GetModulusOfRupture(mConcType, cctype);

            // The non-short-circuit | on bools gives the same truth value as ||. These states,
            // together with the Service group below, are the only ones that receive the max-to-min
            // factor swap; any other state skips it.
            bool isPermanentLoad_Strength_Construction = this.mForce.LimitState == ELimitState.Permanent_Loads
                | this.mForce.LimitState == ELimitState.Strength_2
                | this.mForce.LimitState == ELimitState.Strength_3
                | this.mForce.LimitState == ELimitState.Strength_4
                | this.mForce.LimitState == ELimitState.Strength_5
                | this.mForce.LimitState == ELimitState.Construction;

            // This Service group only gates the factor swap further down. Service_2 also has its
            // own modulus branch for negative final forces.
            bool isPermanentLoad_Service1_2_3_4 = this.mForce.LimitState == ELimitState.Service_1
                | this.mForce.LimitState == ELimitState.Service_2
                | this.mForce.LimitState == ELimitState.Service_3
                | this.mForce.LimitState == ELimitState.Service_4;

            // Modulus selection for negative flexure on final forces. A negative final force in a
            // limit state that matches neither branch keeps the moduli read at the start.
            if (this.IsFlexureNegative && this.mForce.Name.ToUpper().Contains("FINAL"))
            {
				if (this.mForce.LimitState == ELimitState.Service_2)
				{
					// The overall check value is truncated to int, so anything from 2.0 up to, but
					// not including, 3.0 counts as 2. This branch also requires continuous shear
					// connectors on the member.
					if (this.mMember.ContinousShearConnectors == true && this.mOverallCheck_6_10_1_7 != null && (int)this.mOverallCheck_6_10_1_7.Value == 2)
					{
						// When the slab stress stays below twice fr, the regular N and 3N moduli
						// are kept. Otherwise the LR moduli replace them for the DC2, DW and live
						// terms, while DC1 keeps the steel-only top modulus. Example: with
						// fr=0.48, mFtSlab=0.9 is below 0.96 and keeps the regular moduli, while
						// 1.2 switches to LR.
						if (this.mFtSlab != null && this.mFtSlab.Value < (2.0 * dFr))
						{
							dSSteelTopApplied = this.mSSteelTop.Value;
							dSSteelTopNApplied = this.mSSteelTopN.Value;
							dSSteelTop3NApplied = this.mSSteelTop3N.Value;
						}
						else if (this.mFtSlab != null)
						{
							if (this.mSSteelTopLRN == null || this.mSSteelTopLR3N == null)
							{
								// Null rather than 0.0 signals that LR moduli were needed but not
								// available.
								return null;
							}

							dSSteelTopApplied = this.mSSteelTop.Value;
							dSSteelTopNApplied = this.mSSteelTopLRN.Value;
							dSSteelTop3NApplied = this.mSSteelTopLR3N.Value;
						}
						else
						{
							// Without a slab stress result the branch cannot be decided, so null
							// is returned.
							return null;
						}
					}
					else
					{
						// Without continuous connectors, or with an overall check other than 2,
						// all three divisors become the steel-only top modulus, so every term is
						// computed on the steel section alone.
						var dSSteelTopTemp = this.mSSteelTop.Value;
						dSSteelTop3NApplied = dSSteelTopTemp;
						dSSteelTopNApplied = dSSteelTopTemp;
						dSSteelTopApplied = dSSteelTopTemp;
					}
				}
				else if (isPermanentLoad_Strength_Construction == true)
				{
					// Permanent, Strength 2 to 5 and Construction states in this case always take
					// the LR moduli for the N and 3N terms, with no slab stress test.
					if (this.mSSteelTopLRN == null || this.mSSteelTopLR3N == null)
					{
						return null;
					}

					dSSteelTopApplied = this.mSSteelTop.Value;
					dSSteelTopNApplied = this.mSSteelTopLRN.Value;
					dSSteelTop3NApplied = this.mSSteelTopLR3N.Value;
				}
			}

            // A permanent-load moment whose stress has the same sign as the live-load stress, or
            // any moment when there is no live-load stress, is multiplied by Eta. An opposing
            // moment is divided by Eta, a step skipped when Eta is 0. Example: Eta=1.05 with DC1
            // stress +2 and live stress +3 gives Mz*1.05, and live stress -3 gives Mz/1.05.
            if (Math.Sign(dMzDC1Applied / dSSteelTopApplied) == Math.Sign(dMzLLImApplied / dSSteelTopNApplied) || Math.Sign(dMzLLImApplied / dSSteelTopNApplied) == 0)
            {
                dMzDC1Applied *= mForce.Eta;
            }
            else
            {
                if (mForce.Eta != 0)
                    dMzDC1Applied /= mForce.Eta;
            }

            // DC2 and DW follow the same rule, but their stress sign is taken with the 3N modulus,
            // which is also their divisor in the final sum.
            if (Math.Sign(dMzDC2Applied / dSSteelTop3NApplied) == Math.Sign(dMzLLImApplied / dSSteelTopNApplied) || Math.Sign(dMzLLImApplied / dSSteelTopNApplied) == 0)
            {
                dMzDC2Applied *= mForce.Eta;
            }
            else
            {
                if (mForce.Eta != 0)
                    dMzDC2Applied /= mForce.Eta;
            }

            if (Math.Sign(dMzDWApplied / dSSteelTop3NApplied) == Math.Sign(dMzLLImApplied / dSSteelTopNApplied) || Math.Sign(dMzLLImApplied / dSSteelTopNApplied) == 0)
            {
                dMzDWApplied *= mForce.Eta;
            }
            else
            {
                if (mForce.Eta != 0)
                    dMzDWApplied /= mForce.Eta;
            }           

            // For the listed limit states, an opposing permanent moment has its max load factor
            // divided out and its min factor applied. The signs are tested again on the
            // Eta-adjusted moments; with a positive Eta they, and so the choices, match the Eta
            // step. Example: Mz=125, DC1MaxFactor=1.25 and DC1MinFactor=0.9 give 125/1.25*0.9 =
            // 90.
            if (isPermanentLoad_Strength_Construction || isPermanentLoad_Service1_2_3_4)
            {
                // With no live-load stress no factor is swapped, consistent with the Eta step,
                // which treated that case as agreeing.
                if (Math.Sign(dMzLLImApplied / dSSteelTopNApplied) != 0)
                {
                    if (Math.Sign(dMzDC1Applied / dSSteelTopApplied) != Math.Sign(dMzLLImApplied / dSSteelTopNApplied))
                    {
                        // A zero max factor skips the division, but the min factor is still
                        // applied.
                        if (mForce.DC1MaxFactor != 0)
                            dMzDC1Applied /= mForce.DC1MaxFactor;
                        dMzDC1Applied *= mForce.DC1MinFactor;
                    }
                    // DC2 and DW use their own max and min factors and are tested against their
                    // 3N-based stress.
                    if (Math.Sign(dMzDC2Applied / dSSteelTop3NApplied) != Math.Sign(dMzLLImApplied / dSSteelTopNApplied))
                    {
                        if (mForce.DC2MaxFactor != 0)
                            dMzDC2Applied /= mForce.DC2MaxFactor;
                        dMzDC2Applied *= mForce.DC2MinFactor;
                    }
                    if (Math.Sign(dMzDWApplied / dSSteelTop3NApplied) != Math.Sign(dMzLLImApplied / dSSteelTopNApplied))
                    {
                        if (mForce.DWMaxFactor != 0)
                            dMzDWApplied /= mForce.DWMaxFactor;
                        dMzDWApplied *= mForce.DWMinFactor;
                    }                    
                }
            }

            // DC1 is divided by the top modulus chosen above, DC2 and DW by the 3N modulus, and
            // the live term by the N modulus. Example: moments 100, 30, 20 and 90 over moduli 50,
            // 60, 60 and 45 give 2 + 0.5 + 0.333 + 2 = 4.833.
            double dfT_p = (dMzDC1Applied / dSSteelTopApplied) + (dMzDC2Applied / dSSteelTop3NApplied) + (dMzDWApplied / dSSteelTop3NApplied) + (dMzLLImApplied / dSSteelTopNApplied);

            // For positive flexure a negative sum is kept and a positive one is negated, so the
            // result is never positive; for any other flexure the sum is always negated. Example:
            // positive flexure turns 4.833 into -4.833, and negative flexure turns -3 into 3.
            if (!(this.IsFlexurePositive == true && dfT_p < 0))
            {
                dfT_p = -dfT_p;
            }

            // Earlier stages are added only for non-final forces; a final force returns its own
            // stress alone.
            if (this.mForce != null && this.mForce.PreviousStagesDataList != null && this.mForce.PreviousStagesDataList.Count > 0 && !this.mForce.Name.ToUpper().Contains("FINAL"))
            {
                for (int i = 0; i < this.mForce.PreviousStagesDataList.Count; i++)
                {
                    // Null stage entries, or entries without a force, are skipped and add nothing.
                    if (this.mForce.PreviousStagesDataList[i] != null && this.mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        // The stage's own limit state, not the current force's, decides whether
                        // the factor swap applies to that stage.
                        bool isPermanentLoad_Strength_Construction_Stg = this.mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Permanent_Loads
                            | this.mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Strength_2
                            | this.mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Strength_3
                            | this.mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Strength_4
                            | this.mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Strength_5
                            | this.mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Construction;

                        bool isPermanentLoad_Service1_2_3_4_Stg = this.mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Service_1
                            | this.mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Service_2
                            | this.mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Service_3
                            | this.mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Service_4;

                        // Slots 3 and 4 are both read because both feed the stage's flexure
                        // decision; only slot 3 enters the stage's top stress.
                        double dMzDC1AppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[0] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[0].Value;
                        double dMzDC2AppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[1] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[1].Value;
                        double dMzDWAppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[2] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[2].Value;
                        double dMzLLImAppliedStg= this.mForce.PreviousStagesDataList[i].mForce.Mz[3] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[3].Value;
                        double dMzLLIpAppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[4] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[4].Value;

                        string strLCNameStg = this.mForce.PreviousStagesDataList[i].mForce.StageName;
                        bool isCompositeStg = this.mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
                        double dSSteelTopApppliedStg = 0.0;
                        double dSSteelTopNApplStg = 0.0;
                        double dSSteelTop3NApplStg = 0.0;
                        double dSSteelBottomApppliedStg = 0.0;
                        double dSSteelBottomNApplStg = 0.0;
                        double dSSteelBottom3NApplStg = 0.0;

                        // Section moduli come from the static dictionary keyed by stage name,
                        // shared by all designer instances of this type. A stage missing from it
                        // keeps all six moduli at 0.0, which later skips both stress passes, so
                        // that stage contributes 0.
                        if (CLRFD06Designer<M>.m_gDictSectionPropertiesStage.ContainsKey(strLCNameStg))
                        {
                            dSSteelTopApppliedStg = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[strLCNameStg].mSteelTop;

                            dSSteelBottomApppliedStg = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[strLCNameStg].mSteelBottom;
                            // The composite flag selects the composite or non-composite N and 3N
                            // moduli; the bare steel moduli are read the same way in both cases.
                            if (isCompositeStg)
                            {
                                dSSteelTopNApplStg = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[strLCNameStg].mSteelTopCompositeN;
                                dSSteelTop3NApplStg = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[strLCNameStg].mSteelTopComposite3N;

                                dSSteelBottomNApplStg = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[strLCNameStg].mSteelBottomCompositeN;
                                dSSteelBottom3NApplStg = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[strLCNameStg].mSteelBottomComposite3N;
                            }
                            else
                            {
                                dSSteelTopNApplStg = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[strLCNameStg].mSteelTopNonCompositeN;
                                dSSteelTop3NApplStg = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[strLCNameStg].mSteelTopNonComposite3N;

                                dSSteelBottomNApplStg = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[strLCNameStg].mSteelBottomNonCompositeN;
                                dSSteelBottom3NApplStg = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[strLCNameStg].mSteelBottomNonComposite3N;
                            }
                        }

                        // For composite stages the DC1 divisor becomes the N modulus, mirroring
                        // the swap made for the current force. If the stage was missing from the
                        // dictionary, this copies 0.0.
                        if(isCompositeStg)
                        {
                            dSSteelTopApppliedStg = dSSteelTopNApplStg;
                            dSSteelBottomApppliedStg = dSSteelBottomNApplStg;
                        }

                        // Negative is the default and is kept whenever any bottom modulus is zero,
                        // because the flexure test below is then skipped.
                        EFlexureType eFlexTypeStg = EFlexureType.Negative;

                        // The flexure test runs only when all three bottom moduli are non-zero,
                        // which keeps every division in it finite.
                        if (dSSteelBottomApppliedStg != 0.0 && dSSteelBottomNApplStg != 0.0 && dSSteelBottom3NApplStg != 0.0)
                        {
                            // First pass: the same Eta and factor adjustments as for the current
                            // force, but on bottom-flange moduli with slot 3 as the live load,
                            // producing dfT_pOT.
                            if (Math.Sign(dMzDC1AppliedStg / dSSteelBottomApppliedStg) == Math.Sign(dMzLLImAppliedStg / dSSteelBottomNApplStg) || Math.Sign(dMzLLImAppliedStg / dSSteelBottomNApplStg) == 0)
                            {
                                dMzDC1AppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }
                            else
                            {
                                if (this.mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                    dMzDC1AppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }

                            if (Math.Sign(dMzDC2AppliedStg / dSSteelBottom3NApplStg) == Math.Sign(dMzLLImAppliedStg / dSSteelBottomNApplStg) || Math.Sign(dMzLLImAppliedStg / dSSteelBottomNApplStg) == 0)
                            {
                                dMzDC2AppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }
                            else
                            {
                                if (this.mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                    dMzDC2AppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }

                            if (Math.Sign(dMzDWAppliedStg / dSSteelBottom3NApplStg) == Math.Sign(dMzLLImAppliedStg / dSSteelBottomNApplStg) || Math.Sign(dMzLLImAppliedStg / dSSteelBottomNApplStg) == 0)
                            {
                                dMzDWAppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }
                            else
                            {
                                if (this.mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                    dMzDWAppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }

                            // The factor swap for this pass is gated by the stage's limit state
                            // and skipped when the slot-3 bottom stress is zero.
                            if (isPermanentLoad_Strength_Construction_Stg || isPermanentLoad_Service1_2_3_4_Stg)
                            {
                                if (Math.Sign(dMzLLImAppliedStg / dSSteelBottomNApplStg) != 0)
                                {
                                    if (Math.Sign(dMzDC1AppliedStg / dSSteelBottomApppliedStg) != Math.Sign(dMzLLImAppliedStg / dSSteelBottomNApplStg))
                                    {
                                        if (this.mForce.PreviousStagesDataList[i].mForce.DC1MaxFactor != 0)
                                            dMzDC1AppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.DC1MaxFactor;
                                        dMzDC1AppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.DC1MinFactor;
                                    }
                                    if (Math.Sign(dMzDC2AppliedStg / dSSteelBottom3NApplStg) != Math.Sign(dMzLLImAppliedStg / dSSteelBottomNApplStg))
                                    {
                                        if (this.mForce.PreviousStagesDataList[i].mForce.DC2MaxFactor != 0)
                                            dMzDC2AppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.DC2MaxFactor;
                                        dMzDC2AppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.DC2MinFactor;
                                    }
                                    if (Math.Sign(dMzDWAppliedStg / dSSteelBottom3NApplStg) != Math.Sign(dMzLLImAppliedStg / dSSteelBottomNApplStg))
                                    {
                                        if (this.mForce.PreviousStagesDataList[i].mForce.DWMaxFactor != 0)
                                            dMzDWAppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.DWMaxFactor;
                                        dMzDWAppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.DWMinFactor;
                                    }
                                }
                            }

                            // Bottom stress with slot 3 as the live term; only its sign is used,
                            // in the decision below.
                            double dfT_pOT = (dMzDC1AppliedStg / dSSteelBottomApppliedStg) + (dMzDC2AppliedStg / dSSteelBottom3NApplStg) + (dMzDWAppliedStg / dSSteelBottom3NApplStg) + (dMzLLImAppliedStg / dSSteelBottomNApplStg);

                            // The moments are read again because the adjustments above changed the
                            // locals in place; without this reset the second pass would apply Eta
                            // and the factor swap twice.
                            dMzDC1AppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[0] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[0].Value;
                            dMzDC2AppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[1] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[1].Value;
                            dMzDWAppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[2] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[2].Value;
                            dMzLLImAppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[3] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[3].Value;
                            dMzLLIpAppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[4] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[4].Value;
                            // Second pass: the same adjustments with slot 4 as the live term,
                            // producing dfT_pPT.
                            if (Math.Sign(dMzDC1AppliedStg / dSSteelBottomApppliedStg) == Math.Sign(dMzLLIpAppliedStg / dSSteelBottomNApplStg) || Math.Sign(dMzLLIpAppliedStg / dSSteelBottomNApplStg) == 0)
                            {
                                dMzDC1AppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }
                            else
                            {
                                if (this.mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                    dMzDC1AppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }

                            if (Math.Sign(dMzDC2AppliedStg / dSSteelBottom3NApplStg) == Math.Sign(dMzLLIpAppliedStg / dSSteelBottomNApplStg) || Math.Sign(dMzLLIpAppliedStg / dSSteelBottomNApplStg) == 0)
                            {
                                dMzDC2AppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }
                            else
                            {
                                if (this.mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                    dMzDC2AppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }

                            if (Math.Sign(dMzDWAppliedStg / dSSteelBottom3NApplStg) == Math.Sign(dMzLLIpAppliedStg / dSSteelBottomNApplStg) || Math.Sign(dMzLLIpAppliedStg / dSSteelBottomNApplStg) == 0)
                            {
                                dMzDWAppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }
                            else
                            {
                                if (this.mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                    dMzDWAppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }

                            // Factor swap for the slot-4 pass, again gated by the stage's limit
                            // state and skipped when the slot-4 stress is zero.
                            if (isPermanentLoad_Strength_Construction_Stg || isPermanentLoad_Service1_2_3_4_Stg)
                            {
                                if (Math.Sign(dMzLLIpAppliedStg / dSSteelBottomNApplStg) != 0)
                                {
                                    if (Math.Sign(dMzDC1AppliedStg / dSSteelBottomApppliedStg) != Math.Sign(dMzLLIpAppliedStg / dSSteelBottomNApplStg))
                                    {
                                        if (this.mForce.PreviousStagesDataList[i].mForce.DC1MaxFactor != 0)
                                            dMzDC1AppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.DC1MaxFactor;
                                        dMzDC1AppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.DC1MinFactor;
                                    }
                                    if (Math.Sign(dMzDC2AppliedStg / dSSteelBottom3NApplStg) != Math.Sign(dMzLLIpAppliedStg / dSSteelBottomNApplStg))
                                    {
                                        if (this.mForce.PreviousStagesDataList[i].mForce.DC2MaxFactor != 0)
                                            dMzDC2AppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.DC2MaxFactor;
                                        dMzDC2AppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.DC2MinFactor;
                                    }
                                    if (Math.Sign(dMzDWAppliedStg / dSSteelBottom3NApplStg) != Math.Sign(dMzLLIpAppliedStg / dSSteelBottomNApplStg))
                                    {
                                        if (this.mForce.PreviousStagesDataList[i].mForce.DWMaxFactor != 0)
                                            dMzDWAppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.DWMaxFactor;
                                        dMzDWAppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.DWMinFactor;
                                    }
                                }
                            }

                            double dfT_pPT = (dMzDC1AppliedStg / dSSteelBottomApppliedStg) + (dMzDC2AppliedStg / dSSteelBottom3NApplStg) + (dMzDWAppliedStg / dSSteelBottom3NApplStg) + (dMzLLIpAppliedStg / dSSteelBottomNApplStg);

                            // A negative slot-4 bottom stress means Negative whatever the slot-3
                            // result is. Otherwise a positive slot-3 bottom stress means Positive,
                            // and anything else, including both zero, is Negative. Example: OT=1.2
                            // and PT=0.4 give Positive, while OT=1.2 and PT=-0.1 give Negative.
                            bool isfTp_negative = dfT_pPT < 0 ? true : false;
                            bool isfTp_positive = dfT_pOT > 0 ? true : false;

                            if (isfTp_negative == true && isfTp_positive == true)
                            {
                                eFlexTypeStg = EFlexureType.Negative;
                            }
                            else if (isfTp_negative == true)
                            {
                                eFlexTypeStg = EFlexureType.Negative;
                            }
                            else if (isfTp_positive == true)
                            {
                                eFlexTypeStg = EFlexureType.Positive;
                            }
                            else
                            {
                                eFlexTypeStg = EFlexureType.Negative;
                            }
                        }

                        // Reset once more so the top-flange pass starts from the unadjusted stage
                        // moments.
                        dMzDC1AppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[0] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[0].Value;
                        dMzDC2AppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[1] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[1].Value;
                        dMzDWAppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[2] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[2].Value;
                        dMzLLImAppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[3] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[3].Value;
                        dMzLLIpAppliedStg = this.mForce.PreviousStagesDataList[i].mForce.Mz[4] == null ? 0.0 : this.mForce.PreviousStagesDataList[i].mForce.Mz[4].Value;

                        // A stage whose three top moduli are not all non-zero keeps 0 here, and
                        // its contribution stays 0 after the sign rule below.
                        double dfT_pStg = 0;
                        if (dSSteelTopApppliedStg != 0.0 && dSSteelTopNApplStg != 0.0 && dSSteelTop3NApplStg != 0.0)
                        {
                            // Third pass: the adjustments are judged against the top moduli and
                            // the slot-3 live load, so the Eta and factor choices can differ from
                            // those of the bottom passes.
                            if (Math.Sign(dMzDC1AppliedStg / dSSteelTopApppliedStg) == Math.Sign(dMzLLImAppliedStg / dSSteelTopNApplStg) || Math.Sign(dMzLLImAppliedStg / dSSteelTopNApplStg) == 0)
                            {
                                dMzDC1AppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }
                            else
                            {
                                if (this.mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                    dMzDC1AppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }

                            if (Math.Sign(dMzDC2AppliedStg / dSSteelTop3NApplStg) == Math.Sign(dMzLLImAppliedStg / dSSteelTopNApplStg) || Math.Sign(dMzLLImAppliedStg / dSSteelTopNApplStg) == 0)
                            {
                                dMzDC2AppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }
                            else
                            {
                                if (this.mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                    dMzDC2AppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }

                            if (Math.Sign(dMzDWAppliedStg / dSSteelTop3NApplStg) == Math.Sign(dMzLLImAppliedStg / dSSteelTopNApplStg) || Math.Sign(dMzLLImAppliedStg / dSSteelTopNApplStg) == 0)
                            {
                                dMzDWAppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }
                            else
                            {
                                if (this.mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                    dMzDWAppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.Eta;
                            }

                            // Factor swap for the top pass, gated by the stage's limit state as in
                            // the bottom passes.
                            if (isPermanentLoad_Strength_Construction_Stg || isPermanentLoad_Service1_2_3_4_Stg)
                            {
                                if (Math.Sign(dMzLLImAppliedStg / dSSteelTopNApplStg) != 0)
                                {
                                    if (Math.Sign(dMzDC1AppliedStg / dSSteelTopApppliedStg) != Math.Sign(dMzLLImAppliedStg / dSSteelTopNApplStg))
                                    {
                                        if (this.mForce.PreviousStagesDataList[i].mForce.DC1MaxFactor != 0)
                                            dMzDC1AppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.DC1MaxFactor;
                                        dMzDC1AppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.DC1MinFactor;
                                    }
                                    if (Math.Sign(dMzDC2AppliedStg / dSSteelTop3NApplStg) != Math.Sign(dMzLLImAppliedStg / dSSteelTopNApplStg))
                                    {
                                        if (this.mForce.PreviousStagesDataList[i].mForce.DC2MaxFactor != 0)
                                            dMzDC2AppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.DC2MaxFactor;
                                        dMzDC2AppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.DC2MinFactor;
                                    }
                                    if (Math.Sign(dMzDWAppliedStg / dSSteelTop3NApplStg) != Math.Sign(dMzLLImAppliedStg / dSSteelTopNApplStg))
                                    {
                                        if (this.mForce.PreviousStagesDataList[i].mForce.DWMaxFactor != 0)
                                            dMzDWAppliedStg /= this.mForce.PreviousStagesDataList[i].mForce.DWMaxFactor;
                                        dMzDWAppliedStg *= this.mForce.PreviousStagesDataList[i].mForce.DWMinFactor;
                                    }
                                }
                            }

                            // The stage's top stress is built the same way as dfT_p for the
                            // current force, using the stage's own moduli.
                            dfT_pStg = (dMzDC1AppliedStg / dSSteelTopApppliedStg) + (dMzDC2AppliedStg / dSSteelTop3NApplStg) + (dMzDWAppliedStg / dSSteelTop3NApplStg) + (dMzLLImAppliedStg / dSSteelTopNApplStg);
                        }

                        // Same sign rule as for the current force, but driven by the stage's
                        // flexure type. Example: a Positive stage keeps -1.5, while a Negative
                        // stage turns -1.5 into 1.5.
                        if (!(eFlexTypeStg == EFlexureType.Positive && dfT_pStg < 0))
                        {
                            dfT_pStg = -dfT_pStg;
                        }

                        // Each stage's signed stress is added to the running total, so the result
                        // is the current stress plus the contribution of every usable earlier
                        // stage.
                        dfT_p += dfT_pStg;
                    }
                }
            }

            // Null can only come from the early returns in the negative final branches; missing
            // basic inputs gave 0.0 instead.
            return dfT_p;
        }
    }
}
