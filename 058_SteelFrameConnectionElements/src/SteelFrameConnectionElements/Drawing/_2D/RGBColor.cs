/*
 * Immutable colour of four bytes, built in alpha, red, green, blue order and read back through A,
 * R, G and B.
 */
namespace SteelFrameConnectionElements.Drawing._2D
{
    public struct RGBColor
    {
        private readonly byte mA;
        private readonly byte mR;
        private readonly byte mG;
        private readonly byte mB;

        /// <summary>
        /// Alpha comes first, so RGBColor(255, r, g, b) is opaque.
        /// </summary>
        public RGBColor(byte A, byte R, byte G, byte B)
        {
            mA = A;
            mR = R;
            mG = G;
            mB = B;
        }

        public byte A
        {
            get { return mA; }
        }

        public byte R
        {
            get { return mR; }
        }

        public byte G
        {
            get { return mG; }
        }

        public byte B
        {
            get { return mB; }
        }
    }
}
