namespace SteelSectionsLibrary
{
    /// <summary>
    /// Circular hollow section: outer diameter D and wall thickness t.
    /// </summary>
    internal class CSectionCH : CSection, ISectionCH
    {
        private double mD; 
        private double mt;

        /// <summary>
        /// Nothing checks that 2t does not exceed D.
        /// </summary>
        public CSectionCH(string Name, double D, double t)
            : base(Name, EShape.CircularHollow)
        {
            mD = D;
            mt = t;
        }

        public double D { get { return mD; } }
        public double t { get { return mt; } }
    }
}
