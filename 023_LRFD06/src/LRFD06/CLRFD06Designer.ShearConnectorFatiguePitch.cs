/*
 * Computes the shear-connector fatigue values as a chain, and each step stamps its code reference.
 * The first step is the shear flow Vf·Q/I. The second combines that with a second fatigue force as
 * a vector sum. The third derives the connector pitch from the resulting range. Each step reads
 * the nullable result of the step before, so a null input gives null for that step.
 */
namespace LRFD06
{
	using System;
	using SteelDesignLibrary;
	using LRFDSteelDesignLibrary;

	public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
		where M : CLRFD06Member
	{
		#region Shear Connectors
		private double? CalculateVFatShearConn()
		{
			if (mMember != null && mQSectPropN != null && mISectN != null)
			{
				double Vf = mMember.VfShearConn;
				double Q = mQSectPropN.Value;
				double I = mISectN.Value;

				if (mMember is CLRFD06MemberTub)
				{
					I = I / 2.0;
				}

				StampReference(ELRFD06Reference.EQ_6_10_10_1_2_3);
				return (I == 0.0 ? double.MaxValue : (Vf * Q / I));
			}
			return null;
		}

		private double? CalculateVSrShearConn()
		{
			if (mVFatShearConn != null && mFFatShearConn != null)
			{
				StampReference(ELRFD06Reference.EQ_6_10_10_1_2_2);
				// This is the square root of the sum of squares, so ranges of 3 and 4 give 5.
				return Math.Sqrt((mVFatShearConn.Value * mVFatShearConn.Value) + (mFFatShearConn.Value * mFFatShearConn.Value));
			}
			return null;
		}

		private double? GetPitchAsResult()
		{
			if (mPitchResultShearConn != null)
			{
				return mPitchResultShearConn.Value;
			}
			return null;
		}

		private double? CalculatePitch_6_10_10_1_2()
		{
			if (mMember != null && mVSrShearConn != null && mZrShearConn != null)
			{
				double VSRShearConn = mVSrShearConn.Value;
				double ZrShearConn = mZrShearConn.Value;
				int nShearConn = mMember.NShearConnCrossFrame;

				double pitch;

				StampReference(ELRFD06Reference.EQ_6_10_10_1_2_1);
				// A zero range returns MaxValue before dividing, and the stud limits below are not
				// applied to it.
				if (VSRShearConn == 0.0)
				{
					return double.MaxValue;
				}
				// For example, 3 connectors with Zr 10 and a range of 2 give a pitch of 15.
				pitch = nShearConn * ZrShearConn / VSRShearConn;

				if (mMember.ShearConnectionType == EShearConnectionType.Stud)
				{
					double depth = 0.0;
					if (mMember is CLRFD06MemberTub)
					{
						depth = mMember.GetLengthWebLeft();
					}
					else
					{
						depth = mMember.GetWebDepth();
					}

					// Stud pitch is clamped between 6 times the stud diameter and max. A diameter
					// of 0.875 gives a minimum of 5.25, so a raw pitch of 30 becomes 24 unless the
					// code type and depth allow 48.
					double min = 6.0 * mMember.DiaShearConnStud;
					double max = 24.0;
					if (mMember.AASHTOCodeType >= EAAHSTOCodeType.AASHTO_2015_6 && depth >= 24.0)
					{
						max = 48.0;
					}

					// If the minimum exceeds the maximum, no clamp is applied and the raw pitch is
					// returned.
					if (min <= max)
					{
						if (pitch < min)
						{
							pitch = min;
						}
						else if (pitch > max)
						{
							pitch = max;
						}
					}
				}
				return pitch;
			}
			return null;
		}

		#endregion Shear Connector

	}
}
