/*
 * Public entry point that builds sections while keeping the concrete classes internal. Each method
 * forwards its arguments to one constructor and returns the result typed as the matching
 * interface, so callers can only reach the section through that interface's members.
 */
namespace SteelSectionsLibrary
{
    public static class Sections
    {
        public static ISectionI CreateI(string Name, double D, double Bf, double Tw, double Tf, double K, double K1)
        {
            return new CSectionI(Name, D, Bf, Tw, Tf, K, K1);
        }
		/// <summary>
		/// Top and bottom flanges can differ in width and thickness; the result reports the
		/// BuiltUpI shape.
		/// </summary>
		public static ISectionBuiltUpI CreateBuiltUpI(string Name, double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot)
        {
			return new CSectionBuiltUpI(Name, d, bfTop, bfBot, tw, tfTop, tfBot);
        }
        public static ISectionC CreateC(string Name, double D, double Bf, double Tw, double Tf, double K, double K1)
        {
            return new CSectionC(Name, D, Bf, Tw, Tf, K, K1);
        }
		public static ISectionBuiltUpC CreateBuiltUpC(string Name, double d, double bf, double tw, double tf)
		{
			return new CSectionBuiltUpC(Name, d, bf, tw, tf);
		}
		/// <summary>
		/// Creates a single angle, which is registered with the Angle shape.
		/// </summary>
		public static ISectionL CreateL(string Name, double d, double b, double t, double k)
        {
			return new CSectionL(Name, d, b, t, k);
        }
        public static ISectionT CreateT(string Name, double d, double bf, double tw, double tf, double k, double k1)
        {
			return new CSectionT(Name, d, bf, tw, tf, k, k1);
        }
		/// <summary>
		/// The flange thickness is passed before the web thickness, matching the constructor's
		/// order.
		/// </summary>
		public static ISectionBox CreateBoxShaped(string Name, double H, double B, double tf, double tw)
        {
			return new CSectionBox(Name, H, B, tf, tw);
        }
		public static ISectionBuiltUpBox CreateBuiltUpBoxShaped(string Name, double H, double B, double tfTop, double tfBot, double tw)
		{
			return new CSectionBuiltUpBox(Name, H, B, tfTop, tfBot, tw);
		}
		public static ISectionCH CreateCH(string Name, double D, double t)
        {
            return new CSectionCH(Name, D, t);
        }
        /// <summary>
        /// Built-up radii and spacing are computed inside this constructor, so the returned object
        /// already carries them.
        /// </summary>
        public static ISectionDoubleAngle Create2Angles(string Name, double d, double b, double t, double s, double k,
            ELegsBackToBack LegsBackToBack)
        {
            return new CSectionDoubleAngle(Name, d, b, t, s, k, LegsBackToBack);
        }
		/// <summary>
		/// The width b goes into the constructor's second parameter and comes back out as the bar's
		/// b property.
		/// </summary>
		public static ISectionRectangularBar CreateRectangularBar(string Name, double d, double b)
		{
			return new CSectionRectangularBar(Name, d, b);
		}
        public static ISectionCircularBar CreateCircularBar(string Name, double d)
        {
            return new CSectionCircularBar(Name, d);
        }
        /// <summary>
        /// The arguments are reordered here: the constructor takes the flange widths and web
        /// thicknesses before the depths, so d and dBot move to the fifth and sixth positions.
        /// </summary>
        public static ISectionBuiltUpHaunchedI CreateBuiltUpHaunchedI(string Name, double d, double dBot, double bfTop, double bfBot, double tw, double twBot, double tfTop, double tfBot)
        {
            return new CSectionBuiltUpHaunched(Name, bfTop, bfBot, tw, twBot, d, dBot, tfTop, tfBot);
        }
        public static ISectionZ CreateZ(string Name, double d, double bf, double tw, double tf)
        {
            return new CSectionZ(Name, d, bf, tw, tf);
        }
        public static ISectionIWithChannelCap CreateIwithChannelCap(string Name, double Wd, double Wbf, double Wtw, double Wtf, double Cd, double Cbf, double Ctw, double Ctf)
        {
            return new CSectionIWithChannelCap(Name, Wd, Wbf, Wtw, Wtf, Cd, Cbf, Ctw, Ctf);
        }
        public static ISectionI2C CreateI2C(string Name, double d, double bf, double tw, double tf, double k, double k1, double s)
        {
            return new CSectionI2C(Name, d, bf, tw, tf, k, k1, s);
        }
        public static ISectionIWithCoverPlates CreateIWithCoverPlates(string Name, double d, double bf, double tw, double tf, double b1, double t1, double b2, double t2)
        {
            return new CSectionIWithCoverPlates(Name, d, bf, tw, tf, b1, t1, b2, t2);
        }
        /// <summary>
        /// Each flange gets its own width, thickness and R offset, and the web has its own depth
        /// and thickness, all passed in the order shown.
        /// </summary>
        public static ISectionIWeldedWithCoverPlates CreateIWeldedWithCoverPlates(string Name, double BottomFlangeWidth, double BottomFlangeThickness, double BottomFlangeOffsetR, double WebDepth, double WebThickness, double TopFlangeWidth, double TopFlangeThickness, double TopFlangeOffsetR)
        {
            return new CSectionIWeldedWithCoverPlates(Name, BottomFlangeWidth, BottomFlangeThickness, BottomFlangeOffsetR, WebDepth, WebThickness, TopFlangeWidth, TopFlangeThickness, TopFlangeOffsetR);
        }
    }
}
