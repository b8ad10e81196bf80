/*
 * Is the public entry point for building steel cross sections. Each method forwards its arguments
 * to one concrete section class and returns it typed as a public interface, so callers never name
 * the concrete classes; the I, angle and tee classes, for instance, have no access modifier and
 * are therefore internal. The methods hold no state and do no checking of their own. Most pass
 * their arguments through in declared order, but a few reorder them, so each factory's order must
 * be kept in step with its constructor whenever either signature changes.
 */
namespace SteelSectionsLibrary
{
    public static class Sections
    {
        /// <summary>
        /// The capitalized parameters map by position onto CSectionI's d, bf, tw, tf, k and k1. The
        /// returned object also implements the Section API 1 I-section interface, which a caller
        /// can reach by casting.
        /// </summary>
        public static ISectionI CreateI(string Name, double D, double Bf, double Tw, double Tf, double K, double K1)
        { return new CSectionI(Name, D, Bf, Tw, Tf, K, K1); }

        /// <summary>
        /// Takes separate top and bottom flange widths and thicknesses, so the two flanges may
        /// differ. They are passed through in declared order.
        /// </summary>
        public static ISectionBuiltUpI CreateBuiltUpI(string Name, double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot)
        { return new CSectionBuiltUpI(Name, d, bfTop, bfBot, tw, tfTop, tfBot); }

        public static ISectionC CreateC(string Name, double D, double Bf, double Tw, double Tf, double K, double K1)
        { return new CSectionC(Name, D, Bf, Tw, Tf, K, K1); }

        public static ISectionBuiltUpC CreateBuiltUpC(string Name, double d, double bf, double tw, double tf)
        { return new CSectionBuiltUpC(Name, d, bf, tw, tf); }

        /// <summary>
        /// The returned angle reports its API fillet radius as k minus t. A k smaller than t
        /// therefore yields a negative radius.
        /// </summary>
        public static ISectionL CreateL(string Name, double d, double b, double t, double k)
        { return new CSectionL(Name, d, b, t, k); }

        /// <summary>
        /// Has the same parameter list and order as CreateI.
        /// </summary>
        public static ISectionT CreateT(string Name, double d, double bf, double tw, double tf, double k, double k1)
        { return new CSectionT(Name, d, bf, tw, tf, k, k1); }

        public static ISectionBox CreateBoxShaped(string Name, double H, double B, double tf, double tw)
        { return new CSectionBox(Name, H, B, tf, tw); }

        public static ISectionBuiltUpBox CreateBuiltUpBoxShaped(string Name, double H, double B, double tfTop, double tfBot, double tw)
        { return new CSectionBuiltUpBox(Name, H, B, tfTop, tfBot, tw); }

        public static ISectionCH CreateCH(string Name, double D, double t)
        { return new CSectionCH(Name, D, t); }

        /// <summary>
        /// LegsBackToBack is passed last, after the five dimensions, which keep their declared
        /// order with s between t and k.
        /// </summary>
        public static ISectionDoubleAngle Create2Angles(string Name, double d, double b, double t, double s, double k, ELegsBackToBack LegsBackToBack)
        { return new CSectionDoubleAngle(Name, d, b, t, s, k, LegsBackToBack); }

        public static ISectionRectangularBar CreateRectangularBar(string Name, double d, double b)
        { return new CSectionRectangularBar(Name, d, b); }

        public static ISectionCircularBar CreateCircularBar(string Name, double d)
        { return new CSectionCircularBar(Name, d); }

        /// <summary>
        /// Reorders its arguments. The constructor receives the flange widths first, then the web
        /// thicknesses, then d and dBot, then the flange thicknesses, while callers supply d and
        /// dBot first. Any change to either signature must keep this mapping.
        /// </summary>
        public static ISectionBuiltUpHaunchedI CreateBuiltUpHaunchedI(string Name, double d, double dBot, double bfTop, double bfBot, double tw, double twBot, double tfTop, double tfBot)
        { return new CSectionBuiltUpHaunched(Name, bfTop, bfBot, tw, twBot, d, dBot, tfTop, tfBot); }

        public static ISectionZ CreateZ(string Name, double d, double bf, double tw, double tf)
        { return new CSectionZ(Name, d, bf, tw, tf); }

        /// <summary>
        /// Prefix W groups four dimensions and prefix C groups another four. All eight are passed
        /// through in declared order.
        /// </summary>
        public static ISectionIWithChannelCap CreateIwithChannelCap(string Name, double Wd, double Wbf, double Wtw, double Wtf, double Cd, double Cbf, double Ctw, double Ctf)
        { return new CSectionIWithChannelCap(Name, Wd, Wbf, Wtw, Wtf, Cd, Cbf, Ctw, Ctf); }

        /// <summary>
        /// Uses the six dimensions of CreateI with s appended last.
        /// </summary>
        public static ISectionI2C CreateI2C(string Name, double d, double bf, double tw, double tf, double k, double k1, double s)
        { return new CSectionI2C(Name, d, bf, tw, tf, k, k1, s); }

        public static ISectionIWithCoverPlates CreateIWithCoverPlates(string Name, double d, double bf, double tw, double tf, double b1, double t1, double b2, double t2)
        { return new CSectionIWithCoverPlates(Name, d, bf, tw, tf, b1, t1, b2, t2); }

        /// <summary>
        /// The eight named dimensions, bottom flange group first and top flange group last, are
        /// passed through unchanged and in order.
        /// </summary>
        public static ISectionIWeldedWithCoverPlates CreateIWeldedWithCoverPlates(string Name, double BottomFlangeWidth, double BottomFlangeThickness, double BottomFlangeOffsetR, double WebDepth, double WebThickness, double TopFlangeWidth, double TopFlangeThickness, double TopFlangeOffsetR)
        { return new CSectionIWeldedWithCoverPlates(Name, BottomFlangeWidth, BottomFlangeThickness, BottomFlangeOffsetR, WebDepth, WebThickness, TopFlangeWidth, TopFlangeThickness, TopFlangeOffsetR); }

        /// <summary>
        /// D and d are distinct parameters because C# names are case-sensitive, and both are
        /// forwarded.
        /// </summary>
        public static ISectionColdFormedCWithLips CreateColdFormedCWithLips(string Name, double D, double B, double d, double t, double R)
        { return new CSectionColdFormedCWithLips(Name, D, B, d, t, R); }

        public static ISectionColdFormedCWithoutLips CreateColdFormedCWithoutLips(string Name, double D, double B, double t, double R)
        { return new CSectionColdFormedCWithoutLips(Name, D, B, t, R); }

        public static ISectionColdFormedZWithLips CreateColdFormedZWithLips(string Name, double D, double B, double d, double t, double R)
        { return new CSectionColdFormedZWithLips(Name, D, B, d, t, R); }

        public static ISectionColdFormedZWithoutLips CreateColdFormedZWithoutLips(string Name, double D, double B, double t, double R)
        { return new CSectionColdFormedZWithoutLips(Name, D, B, t, R); }

        public static ISectionColdFormedEqualLegAnglesWithLips CreateColdFormedEqualLegAnglesWithLips(string Name, double B, double d, double t, double R)
        { return new CSectionColdFormedEqualLegAnglesWithLips(Name, B, d, t, R); }

        public static ISectionColdFormedEqualLegAnglesWithoutLips CreateColdFormedEqualLegAnglesWithoutLips(string Name, double B, double t, double R)
        { return new CSectionColdFormedEqualLegAnglesWithoutLips(Name, B, t, R); }

        public static ISectionColdFormedHatWithoutLips CreateColdFormedHatWithoutLips(string Name, double D, double B, double d, double t, double R)
        { return new CSectionColdFormedHatWithoutLips(Name, D, B, d, t, R); }

        /// <summary>
        /// Uses the lipless hat's parameters plus c, which is passed last.
        /// </summary>
        public static ISectionColdFormedHatWithLips CreateColdFormedHatWithLips(string Name, double D, double B, double d, double t, double R, double c)
        { return new CSectionColdFormedHatWithLips(Name, D, B, d, t, R, c); }

        public static ISectionColdFormedCylindricalTube CreateColdFormedCylindricalTube(string Name, double D, double t)
        { return new CSectionColdFormedCylindricalTube(Name, D, t); }

        public static ISectionColdFormedRectangularTube CreateColdFormedRectangularTube(string Name, double D, double B, double t, double R)
        { return new CSectionColdFormedRectangularTube(Name, D, B, t, R); }

        public static ISectionColdFormedCBox CreateColdFormedCBox(string Name, double D, double B, double d, double t, double R)
        { return new CSectionColdFormedCBox(Name, D, B, d, t, R); }

        public static ISectionColdFormedI2CWithLips CreateColdFormedI2CWithLips(string Name, double D, double B, double d, double t, double R)
        { return new CSectionColdFormedI2CWithLips(Name, D, B, d, t, R); }

        public static ISectionColdFormedI2CWithoutLips CreateColdFormedI2CWithoutLips(string Name, double D, double B, double t, double R)
        { return new CSectionColdFormedI2CWithoutLips(Name, D, B, t, R); }

        /// <summary>
        /// The enum that selects the face-to-face connection comes last, after the CreateI
        /// dimensions and s.
        /// </summary>
        public static ISection2CFaceToFace Create2CFaceToFace(string Name, double d, double bf, double tw, double tf, double k, double k1, double s, EFaceToFaceChannelConnection faceToFaceConnection)
        { return new CSection2CFaceToFace(Name, d, bf, tw, tf, k, k1, s, faceToFaceConnection); }

        /// <summary>
        /// All twenty arguments, name included, are passed straight through in declared order. The
        /// left and right webs and top flanges each get their own independent dimensions and
        /// offsets.
        /// </summary>
        public static ISectionAASSHTOTub CreateAASHTOTub(string _Name, double _BottomFlangeWidth, double _BottomFlangeThick, double _LeftWebHeight, double _LeftWebThick, double _LeftWebTopOffset, double _LeftWebBottomOffset, double _RightWebHeight, double _RightWebThick, double _RightWebTopOffset, double _RightWebBottomOffset, double _LeftTopFlangeWidth, double _LeftTopFlangeThick, double _LeftTopFlangeWebOffset, double _RightTopFlangeWidth, double _RightTopFlangeThick, double _RightTopFlangeWebOffset, double _TopLateralBracingSpacing, double _TopDistanceBetweenWebs, double _AreaTopLateralBracing)
        { return new CSectionAASHTOTub(_Name, _BottomFlangeWidth, _BottomFlangeThick, _LeftWebHeight, _LeftWebThick, _LeftWebTopOffset, _LeftWebBottomOffset, _RightWebHeight, _RightWebThick, _RightWebTopOffset, _RightWebBottomOffset, _LeftTopFlangeWidth, _LeftTopFlangeThick, _LeftTopFlangeWebOffset, _RightTopFlangeWidth, _RightTopFlangeThick, _RightTopFlangeWebOffset, _TopLateralBracingSpacing, _TopDistanceBetweenWebs, _AreaTopLateralBracing); }

        /// <summary>
        /// Takes the four angle dimensions of CreateL plus two groups of three, d1, l1, t1 and d2,
        /// l2, t2, forwarded unchanged.
        /// </summary>
        public static ISectionPlatedL CreatePlatedL(string name, double d, double b, double t, double k, double d1, double l1, double t1, double d2, double l2, double t2)
        { return new CSectionPlatedL(name, d, b, t, k, d1, l1, t1, d2, l2, t2); }

        /// <summary>
        /// The constructor receives k in its seventh position and connectorSp in its eighth, the
        /// reverse of the order declared here. Keep this pairing if either signature changes.
        /// </summary>
        public static ISectionStarAngle CreateStarAngle(string name, double d, double b, double t, double sr, double st, double connectorSp, double k, ELegsBackToBack LegsBackToBack)
        { return new CSectionStarAngle(name, d, b, t, sr, st, k, connectorSp, LegsBackToBack); }

        /// <summary>
        /// Has the same reordering as CreateStarAngle: k goes to the constructor ahead of
        /// connectorSp.
        /// </summary>
        public static ISectionQuadAngle CreateQuadAngle(string name, double d, double b, double t, double sr, double st, double connectorSp, double k, ELegsBackToBack LegsBackToBack)
        { return new CSectionQuadAngle(name, d, b, t, sr, st, k, connectorSp, LegsBackToBack); }
    }
}
