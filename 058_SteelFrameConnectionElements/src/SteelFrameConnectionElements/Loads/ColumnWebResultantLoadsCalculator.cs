/*
 * Computes two column-web resultants from the four beam flange forces at a joint and the column
 * shear ColV2: a panel-zone shear and a governing compression force. Calculate is the single entry
 * point. Both results branch on the settings fixed at construction: whether there is an opposite
 * member, whether the two moment arms coincide, and whether the members are centred.
 */
using Bentley.Structural.Units;
using MathExtensions;

namespace SteelFrameConnectionElements.Loads
{
    public class ColumnWebResultantLoadsCalculator
    {
        private readonly double mMomentArm;

        private readonly double mLeftMomentArm;

        private readonly bool mHasOppositeMember;

        private readonly bool mIsCenteredMembers;

        private bool IsFlangeForcesCoincide()
        {
            // The arms count as coinciding when they differ by no more than 0.1 mm, expressed in
            // the global length unit.
            return MathEx.IsEqual(mMomentArm, mLeftMomentArm, 0.1 * GlobalUnitSystem.Length.mm);
        }

        private double GetPanelZoneShearForce(double TopLeftFlangeForce, double TopRightFlangeForce, double BottomLeftFlangeForce, double BottomRightFlangeForce, double ColV2)
        {
            double LeftShear, RightShear;
            // With no opposite member, only the right flange forces are used. Example: a top-right
            // force of 120, a bottom-right force of -100 and ColV2 of 30 give |max(120, 100) - 30|
            // = 90.
            if (!mHasOppositeMember)
            {
                RightShear = System.Math.Abs(TopRightFlangeForce);
                LeftShear = System.Math.Abs(BottomRightFlangeForce);
                return System.Math.Abs(System.Math.Max(RightShear, LeftShear) - System.Math.Abs(ColV2));
            }
            double CenterShear = 0;
            if (IsFlangeForcesCoincide())
            {
                // With coinciding arms, each level takes the net of its left and right forces. For
                // example, a top-left force of 80 and a top-right force of 120 give 40.
                RightShear = System.Math.Abs(TopLeftFlangeForce - TopRightFlangeForce);
                LeftShear = System.Math.Abs(BottomLeftFlangeForce - BottomRightFlangeForce);
            }
            else if (mIsCenteredMembers)
            {
                // With centred members and unequal arms, the side with the longer arm supplies
                // both its top and bottom forces. The top-level difference becomes the third
                // candidate.
                if (mLeftMomentArm > mMomentArm)
                {
                    RightShear = System.Math.Abs(TopLeftFlangeForce);
                    CenterShear = System.Math.Abs(BottomLeftFlangeForce);
                }
                else
                {
                    RightShear = System.Math.Abs(TopRightFlangeForce);
                    CenterShear = System.Math.Abs(BottomRightFlangeForce);
                }
                LeftShear = System.Math.Abs(TopLeftFlangeForce - TopRightFlangeForce);
            }
            else
            {
                RightShear = System.Math.Abs(TopLeftFlangeForce - TopRightFlangeForce);
                if (mLeftMomentArm > mMomentArm)
                {
                    LeftShear = System.Math.Abs(BottomLeftFlangeForce);
                }
                else
                {
                    LeftShear = System.Math.Abs(BottomRightFlangeForce);
                }
            }
            // The largest candidate, less |ColV2|, is made positive. Example: candidates of 40, 30
            // and 0 with ColV2 of 50 give |40 - 50| = 10.
            return System.Math.Abs(System.Math.Max(RightShear, System.Math.Max(LeftShear, CenterShear)) - System.Math.Abs(ColV2));
        }

        /// <summary>
        /// Parameters come bottom-first; Calculate passes them in that order.
        /// </summary>
        private double GetMaxCompressionBucklingForce(double BottomLeftAxial, double BottomRightAxial, double TopLeftAxial, double TopRightAxial)
        {
            double Result;
            double TopLeftColumnLFTransferred = 0;
            double BottomLeftColumnLFTransferred = 0;

            if (!mHasOppositeMember)
                return 0;

            if (IsFlangeForcesCoincide())
                BottomLeftColumnLFTransferred = System.Math.Max(System.Math.Min(BottomLeftAxial, 0), System.Math.Min(BottomRightAxial, 0));
            
            // The top pair is used when the arms coincide or the members are not centred. Centred
            // members with unequal arms leave both terms at 0, so the result is 0.
            if ((IsFlangeForcesCoincide() || (!mIsCenteredMembers)))
                    TopLeftColumnLFTransferred = System.Math.Max(System.Math.Min(TopLeftAxial, 0), System.Math.Min(TopRightAxial, 0));
     
            // The more compressive of the bottom and top terms is returned.
            Result = System.Math.Min(BottomLeftColumnLFTransferred, TopLeftColumnLFTransferred);
            return Result;
        }

        public ColumnWebResultantLoadsCalculator(double MomentArm, double LeftMomentArm, bool HasOppositeMember, bool IsCenteredMembers)
        {
            mMomentArm = MomentArm;
            mLeftMomentArm = LeftMomentArm;
            mHasOppositeMember = HasOppositeMember;
            mIsCenteredMembers = IsCenteredMembers;
        }

        public void Calculate(double TopLeftFlangeForce, double TopRightFlangeForce, double BottomLeftFlangeForce, double BottomRightFlangeForce, double ColV2, out double PanelShear, out double MaxCompressionBucklingForce)
        {
            PanelShear = GetPanelZoneShearForce(TopLeftFlangeForce, TopRightFlangeForce, BottomLeftFlangeForce, BottomRightFlangeForce, ColV2);
            MaxCompressionBucklingForce = GetMaxCompressionBucklingForce(BottomLeftFlangeForce, BottomRightFlangeForce, TopLeftFlangeForce, TopRightFlangeForce);
        }
    }
}
