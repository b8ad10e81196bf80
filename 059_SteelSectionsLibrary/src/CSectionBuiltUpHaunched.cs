/*
 * Holds eight values for a built-up shape tagged EShape.BuiltUpHaunched. They are separate top and
 * bottom values for bf, tw, d and tf. Each value is stored exactly as passed to the constructor
 * and exposed through read-only properties.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionBuiltUpHaunched : CSectionBuiltUp, ISectionBuiltUpHaunchedI
    {
        private double mbfTop;
        private double mbfBot; 
        private double mtwTop; 
        private double mtwBot; 
        private double mdTop; 
        private double mdBot; 
        private double mtfTop; 
        private double mtfBot;

        public CSectionBuiltUpHaunched(
          string Name,
          double bfTop, double bfBot, double twTop, double twBot, double dTop, double dBot, double tfTop,
          double tfBot)
          : base(Name, EShape.BuiltUpHaunched)
        {
            mbfTop = bfTop;
            mbfBot = bfBot;
            mtwTop = twTop;
            mtwBot = twBot;
            mdTop = dTop;
            mdBot = dBot;
            mtfTop = tfTop;
            mtfBot = tfBot;
        }

        public double bfTop { get { return mbfTop; } }
        public double bfBot { get { return mbfBot; } }
        /// <summary>
        /// The top web and depth values are exposed under the unsuffixed names tw and d, next to
        /// twBot and dBot for the bottom.
        /// </summary>
        public double tw { get { return mtwTop; } }
        public double twBot { get { return mtwBot; } }
        public double d { get { return mdTop; } }
        public double dBot { get { return mdBot; } }
        public double tfTop { get { return mtfTop; } }
        public double tfBot { get { return mtfBot; } }
    }
}
