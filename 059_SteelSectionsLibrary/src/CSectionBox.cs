namespace SteelSectionsLibrary
{
    /// <summary>
    /// Rolled box: overall H by B with separate flange and web thicknesses.
    /// </summary>
    internal class CSectionBox:CSection, ISectionBox
    {
        private double mH;
        private double mB;
        private double mtf;
        private double mtw;


        public CSectionBox(string Name, double H, double B, double tf, double tw)
            :  base(Name, EShape.Box)
        {
            mH = H;
            mB = B;
            mtf = tf;
            mtw = tw;
        }

        public double H { get { return mH; } }
        public double B { get { return mB; } }
        public double tf { get { return mtf; } }
        public double tw { get { return mtw; } }
    }
}
