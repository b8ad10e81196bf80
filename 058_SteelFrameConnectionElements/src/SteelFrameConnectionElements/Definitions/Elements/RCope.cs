/*
 * Holds the cut-out dimensions at a beam end as an immutable value. Dc1 is paired with the top
 * value Ct, and Dc2 with the bottom value Cb. The presence checks test only Ct and Cb against
 * MathEx.ZERO.
 */
using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    public struct RCope
    {
        private readonly double FCt;
        private readonly double FDc1;
        private readonly double FCb;
        private readonly double FDc2;
        private readonly bool FHasCope;

        /// <summary>
        /// The parameter order (Dc1, Ct, Dc2, Cb) differs from the field order, so callers must
        /// pass each depth before its matching length.
        /// </summary>
        public RCope(double Dc1, double Ct, double Dc2, double Cb, bool HasCope)
        {
            FCt = Ct;
            FDc2 = Dc2;
            FCb = Cb;
            FDc1 = Dc1;
            FHasCope = HasCope;
        }

        public RCope(double Dc1, double Ct, double Dc2, double Cb)
            : this(Dc1, Ct, Dc2, Cb, true)
        {
        }

        public double Ct => FCt;

        public double Dc1 => FDc1;

        public double Cb => FCb;

        public double Dc2 => FDc2;

        public bool HasTopCope()
        {
            // Uses a tolerance rather than an exact zero test, so a Ct smaller in magnitude than
            // MathEx.ZERO counts as no top cope whatever Dc1 holds.
            return System.Math.Abs(FCt) > MathEx.ZERO;
        }

        public bool HasBottomCope()
        {
            return System.Math.Abs(FCb) > MathEx.ZERO;
        }

        public bool HasCope()
        {
            // Derived only from Ct and Cb; true when either end has a non-negligible value.
            return HasTopCope() || HasBottomCope();
        }

        /// <summary>
        /// All four values are zero, so HasTopCope, HasBottomCope and HasCope all return false.
        /// </summary>
        public static RCope NO_COPE = new RCope(0.0, 0.0, 0.0, 0.0, false);
    }
}
