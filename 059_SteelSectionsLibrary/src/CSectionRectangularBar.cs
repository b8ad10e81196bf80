namespace SteelSectionsLibrary
{
    internal class CSectionRectangularBar : CSection, ISectionRectangularBar
    {
        private double md;
        private double mb;

        /// <summary>
        /// The parameter t is stored as width b.
        /// </summary>
        public CSectionRectangularBar(string Name, double d, double t) : base(Name, EShape.RectangularBar)
        {
            md = d;
            mb = t;
        }

        public double d
        {
            get { return md; }
        }

        public double b
        {
			get{ return mb; }
        }
    }
}
