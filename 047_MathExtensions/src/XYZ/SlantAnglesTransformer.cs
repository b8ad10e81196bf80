namespace MathExtensions.XYZ
{
    /// <summary>
    /// Places points of a sloped and skewed member against a vertical support face.
    /// </summary>
    public interface ISlantAnglesTransformer
    {
        xyz Transform(xyz Point);
        xyz TransformXY(double x, double y, double z);
    }

    /// <summary>
    /// A member rises by SlopeAngle along its axis and turns by SkewAngle in plan (degrees), and
    /// its end is cut by the support face. A point is given in the member's terms: x across and y
    /// up, both square to the axis, at z along the axis from that cut. It comes back in the face's
    /// terms: x across the face, y vertical, z square to the face. A depth d on the cut therefore
    /// spans d / cos(slope) on the face, and a length L along the axis reaches L sin(slope) up.
    /// </summary>
    public class SlantAnglesTransformer : ISlantAnglesTransformer
    {
        public static readonly SlantAnglesTransformer NO_SLANT_ANGLES = new SlantAnglesTransformer(0, 0);

        private readonly double mSlopeAngle;
        private readonly double mSkewAngle;

        public SlantAnglesTransformer(double SlopeAngle, double SkewAngle)
        {
            mSlopeAngle = SlopeAngle;
            mSkewAngle = SkewAngle;
        }

        public xyz Transform(xyz Point)
        {
            double cs = MathEx.CosDeg(mSlopeAngle), ck = MathEx.CosDeg(mSkewAngle);
            return new xyz(Point.x / ck + Point.z * cs * MathEx.SinDeg(mSkewAngle),
                Point.x * MathEx.TanDeg(mSkewAngle) * MathEx.TanDeg(mSlopeAngle) + Point.y / cs + Point.z * MathEx.SinDeg(mSlopeAngle),
                Point.z * cs * ck);
        }

        public xyz TransformXY(double x, double y, double z)
        {
            return Transform(new xyz(x, y, z));
        }
    }
}
