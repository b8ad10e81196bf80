/*
 * Stores H, B, tw and separate top and bottom flange thicknesses for a built-up section tagged
 * EShape.BuiltUpBox, and builds scaled copies on request. InternalCloneScaled hands this instance
 * to the protected copy constructor. That constructor multiplies all five dimensions by the same
 * factor and leaves the source unchanged.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionBuiltUpBox : CSectionBuiltUp, ISectionBuiltUpBox
    {
        private double mH;
        private double mB;
        private double mtfTop;
        private double mtfBot;
        private double mtw;


        private bool TopFlangeSlendererThanBottomFlange()
        {
            return (mB - 3*mtfTop)/mtfTop > (mB - 3*mtfBot)/mtfBot;
        }

        public CSectionBuiltUpBox(string Name, double H, double B, double tfTop, double tfBot, double tw)
            : base(Name,EShape.BuiltUpBox)
        {
            mH = H;
            mB = B;
            mtfTop = tfTop;
            mtfBot = tfBot;
            mtw = tw;
        }

        /// <summary>
        /// Both flange thicknesses scale by the same factor, so their ratio is kept. For example,
        /// tfTop 20 and tfBot 10 at factor 1.5 become 30 and 15.
        /// </summary>
        protected CSectionBuiltUpBox(CSectionBuiltUpBox sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            mH = scaleFactor * sectionToClone.mH;
            mB = scaleFactor * sectionToClone.mB;
            mtfTop = scaleFactor * sectionToClone.mtfTop;
            mtfBot = scaleFactor * sectionToClone.mtfBot;
            mtw = scaleFactor * sectionToClone.mtw;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionBuiltUpBox(this, scaleFactor);
        }
        
        public double H { get { return mH; } }
        public double B { get { return mB; } }
        public double tfTop { get { return mtfTop; } }
        public double tfBot { get { return mtfBot; } }
        public double tw { get { return mtw; } }
    }
}
