/*
 * Defines the library's public contract: enums for shape, segment, section and connection kinds;
 * the ISection property set shared by every shape interface; shape-specific dimension interfaces;
 * and the point and segment interfaces used to assemble custom sections. Built-up shapes add
 * ISectionBuiltUp, which does not derive from ISection, so their interfaces list both. Most
 * cold-formed shapes come in pairs, where the interface with lips extends the one without and adds
 * a single dimension.
 */
using System.Collections.Generic;
using System;

namespace SteelSectionsLibrary
{
    /// <summary>
    /// Segment classification carried by ISectionCustomSegment.SegmentType, which a client may set.
    /// Values run explicitly from 0 to 16 with no gaps, with Cover_Plate last.
    /// </summary>
    public enum ESegmentType
    {
        Flange_I_C = 0,
        Flange_BuiltUpI = 1,
        Short_Leg_Angle = 2,
        Long_Leg_Angle = 3,
        Flange_Tee = 4,
        Web_I_C = 5,
        Web_RectangularHSS = 6,
        Flange_RectangularHSS = 7,
        Wall_CircularHSS = 8,
        Stem_Tee = 9,
        CF_RIGID_WITH_ONE_STIFFENER = 10,
        CF_RIGID_WITH_EDGE_STIFFENER = 11,
        CF_RIGID_LIP = 12,
        CF_RIGID_UNSTIFFENED = 13,
        CF_RIGID_STIFFENED = 14,
        CF_RIGID_NOT_DEFINED = 15,
        Cover_Plate = 16
    }

    /// <summary>
    /// Values are explicit and contiguous from 0 to 40, where 0 means no shape has been set.
    /// </summary>
    public enum EShape
    {
        Unassigned = 0,
        I = 1,
        BuiltUpI = 2,
        BuiltUpHaunched = 3,
        Channel = 4,
        BuiltUpC = 5,
        Angle = 6,
        Tee = 7,
        Box = 8,
        BuiltUpBox = 9,
        CircularHollow = 10,
        DoubleAngle = 11,
        RectangularBar = 12,
        CircularBar = 13,
        Custom = 14,
        Z = 15,
        IWithChannelCap = 16,
        I2C = 17,
        DoubleChannelFaceToFace = 18,
        /// <summary>
        /// IWithCoverPlates and IWeldedWithCoverPlates are separate shapes.
        /// ISectionIWithCoverPlates carries two fixed plates through b1/t1 and b2/t2, while
        /// ISectionIWeldedWithCoverPlates holds lists of any number of covers.
        /// </summary>
        IWithCoverPlates = 19,
        IWeldedWithCoverPlates = 20,
        /// <summary>
        /// Most cold-formed shapes pair a version without lips and one with lips, and each pair's
        /// interfaces extend one another.
        /// </summary>
        ColdFormedCWithoutLips = 21,
        ColdFormedCWithLips = 22,
        ColdFormedZWithoutLips = 23,
        ColdFormedZWithLips= 24,
        ColdFormedEqualLegAnglesWithoutLips = 25,
        ColdFormedEqualLegAnglesWithLips= 26,
        ColdFormedHatWithoutLips = 27,
        ColdFormedHatWithLips= 28,
        ColdFormedCylindricalTube= 29,
        ColdFormedRectangularTube= 30,
        ColdFormedCBox= 31,
        ColdFormedI2CWithoutLips = 32,
        ColdFormedI2CWithLips= 33,
        AASHTOTub = 34,
        PlatedAngle = 35,
        StarAngle = 36,
        QuadAngle =37,
        Pipe = 38,
        Bar = 39,
        DefinedI = 40
    }

    /// <summary>
    /// Has no explicit values, so Vertical is 0 and Horizontal is 1.
    /// ISectionCustomSegment.Orientation reports it read-only.
    /// </summary>
    public enum ESegmentOrientation
    {
        Vertical,
        Horizontal
    }
    /// <summary>
    /// Reported for a whole custom section by ISectionCustom.Type and for each segment by
    /// ISectionCustomSegment.SectionType.
    /// </summary>
    public enum ESectionType
    {
        eOpenThinWalled = 0,
        eClosedThinWalled = 1,
        eSolid = 2
    }
    public enum EFaceToFaceChannelConnection
    {
        eBattened = 0,
        eLaced = 1,
        eWelded = 2
    }

    /// <summary>
    /// Leg arrangement used by the double, star and quad angle interfaces.
    /// </summary>
    public enum ELegsBackToBack
    {
        eLLBB = 0,
        eSLBB = 1
    }

    /// <summary>
    /// Common contract of every section. Name, Shape, Rsc, Tsc, RrrP, RttP, Rrr and Rtt have no
    /// setter, so only the implementing class can supply them. RscP, TscP and most other properties
    /// can be assigned by callers.
    /// </summary>
    public interface ISection
    {
        string Name { get; }
        EShape Shape { get; }
        double Area { get; set; }
        double Rgc { get; set; }
        double Tgc { get; set; }
        double Rpc { get; set; }
        double Tpc { get; set; }
        double Irr { get; set; }
        double Itt { get; set; }
        double Irt { get; set; }
        double AngleP { get; set; }
        double IrrP { get; set; }
        double IttP { get; set; }
        double Zrr { get; set; }
        double Ztt { get; set; }
        double ZrrP { get; set; }
        double ZttP { get; set; }
        double Awr { get; set; }
        double Awt { get; set; }
        double RscP { get; set; }
        double TscP { get; set; }
        double Rsc { get; }
        double Tsc { get; }
        double Cw { get; set; }
        double J { get; set; }
        double Tormod { get; set; }
        double r0 { get; set; }
        double JrrP { get; set; }
        double JttP { get; set; }
        double SrrPos { get; set; }
        double SrrNeg { get; set; }
        double SttPos { get; set; }
        double SttNeg { get; set; }
        double SrrPPos { get; set; }
        double SrrPNeg { get; set; }
        double SttPPos { get; set; }
        double SttPNeg { get; set; }
        double RrrP { get; }
        double RttP { get; }
        double Rrr { get; }
        double Rtt { get; }

        bool SupportsSectionApi1 { get; }

        /// <summary>
        /// In the shown implementations this returns a new section with every length multiplied by
        /// scaleFactor, so a factor of 1 gives a same-size copy. A factor of 0 or less throws
        /// ArgumentException.
        /// </summary>
        ISection CloneScaled(double scaleFactor);
    }

    /// <summary>
    /// The W and C prefixes split the dimensions into two groups of four, each with d, bf, tw and
    /// tf.
    /// </summary>
    public interface ISectionIWithChannelCap : ISectionBuiltUp, ISection
    {
        double Wd { get; }
        double Wbf { get; }
        double Wtw { get; }
        double Wtf { get; }
        double Cd { get; }
        double Cbf { get; }
        double Ctw { get; }
        double Ctf { get; }
    }

    public interface ISectionDoubleAngle : ISectionBuiltUp, ISection
    {
        double d { get; }
        double b { get; }
        double t { get; }
        double s { get; }
        double k { get; }
        ELegsBackToBack LegsBackToBack { get; }
    }

    /// <summary>
    /// Has the same six dimensions as ISectionC, plus s and the FaceToFaceConnection kind.
    /// </summary>
    public interface ISection2CFaceToFace : ISectionBuiltUp, ISection
    {
        double d { get; }
        double bf { get; }
        double tw { get; }
        double tf { get; }
        double k { get; }
        double k1 { get; }
        double s { get; }
        EFaceToFaceChannelConnection FaceToFaceConnection { get; }
    }

    /// <summary>
    /// Plate dimensions are read-only, but covers are ordered lists that grow through the Add
    /// methods, each of which appends and returns the new cover. In CSectionIWeldedWithCoverPlates
    /// the two-argument overloads give an OffsetR of 0.
    /// </summary>
    public interface ISectionIWeldedWithCoverPlates : ISection
    {
        double BottomFlangeWidth { get; }
        double BottomFlangeThickness { get; }
        double BottomFlangeOffsetR { get; }
        double WebDepth { get; }
        double WebThickness { get; }
        double TopFlangeWidth { get; }
        double TopFlangeThickness { get; }
        double TopFlangeOffsetR { get; }
        IList<ISectionCover> CoversBottom { get; }
        IList<ISectionCover> CoversTop { get; }

        ISectionCover AddCoverBottom(double CoverWidth, double CoverThickness);
        ISectionCover AddCoverBottom(double CoverWidth, double CoverThickness, double OffsetR);
        ISectionCover AddCoverTop(double CoverWidth, double CoverThickness);
        ISectionCover AddCoverTop(double CoverWidth, double CoverThickness, double OffsetR);
    }

    /// <summary>
    /// Read-only, so a changed cover is a new object, such as the scaled copies made when a welded
    /// section is cloned.
    /// </summary>
    public interface ISectionCover
    {
        double Width { get; }
        double Thickness { get; }
        double OffsetR { get; }
    }

    /// <summary>
    /// CSectionCircularBar also returns d as the section API's Diameter.
    /// </summary>
    public interface ISectionCircularBar : ISection
    {
        double d { get; }
    }

    /// <summary>
    /// ISectionC, ISectionT and ISectionI declare the same six dimensions, so only the interface
    /// type tells them apart.
    /// </summary>
    public interface ISectionC : ISection
    {
        double d { get; }
        double bf { get; }
        double tw { get; }
        double tf { get; }
        double k { get; }
        double k1 { get; }
    }

    public interface ISectionT : ISection
    {
        double d { get; }
        double bf { get; }
        double tw { get; }
        double tf { get; }
        double k { get; }
        double k1 { get; }
    }

    /// <summary>
    /// Each web and each top flange has its own left and right members, so the two sides need not
    /// match. The last three members describe top lateral bracing.
    /// </summary>
    public interface ISectionAASSHTOTub : ISection
    {
        double BottomFlangeWidth { get; }
        double BottomFlangeThick { get; }
        double LeftWebHeight { get; }
        double LeftWebThick { get; }
        double LeftWebTopOffset { get; }
        double LeftWebBottomOffset { get; }
        double RightWebHeight { get; }
        double RightWebThick { get; }
        double RightWebTopOffset { get; }
        double RightWebBottomOffset { get; }
        double LeftTopFlangeWidth { get; }
        double LeftTopFlangeThick { get; }
        double LeftTopFlangeWebOffset { get; }
        double RightTopFlangeWidth { get; }
        double RightTopFlangeThick { get;  }
        double RightTopFlangeWebOffset { get;  }
        double TopLateralBracingSpacing { get; }
        double TopDistanceBetweenWebs { get; }
        double AreaTopLateralBracing { get;  }

    }

    public interface ISectionL : ISection
    {
        double d { get; }
        double b { get; }
        double t { get; }
        double k { get; }
    }

    public interface ISectionRectangularBar : ISection
    {
        double d { get; }
        double b { get; }
    }

    public interface ISectionCH : ISection
    {
        double D { get; }
        double t { get; }
    }

    public interface ISectionZ : ISection
    {
        double d { get; }
        double bf { get; }
        double tw { get; }
        double tf { get; }
    }

    /// <summary>
    /// Adds four plates, outer and inner on each of the B and D legs, each with an offset, width
    /// and thickness. As an ISectionL it still exposes d, b, t and k.
    /// </summary>
    public interface ISectionPlatedL : ISectionL
    {
        double OuterPlateOffsetOnBLeg { get; }
        double OuterPlateWidthOnBLeg { get; }
        double OuterPlateThicknessOnBLeg { get; }
        double OuterPlateOffsetOnDLeg { get; }
        double OuterPlateWidthOnDLeg { get; }
        double OuterPlateThicknessOnDLeg { get; }
        double InnerPlateOffsetOnBLeg { get; }
        double InnerPlateWidthOnBLeg { get; }
        double InnerPlateThicknessOnBLeg { get; }
        double InnerPlateOffsetOnDLeg { get; }
        double InnerPlateWidthOnDLeg { get; }
        double InnerPlateThicknessOnDLeg { get; }
    }

    /// <summary>
    /// Declares the same members as ISectionQuadAngle. SpacingR and SpacingT are two separate
    /// spacings, where ISectionDoubleAngle has a single s.
    /// </summary>
    public interface ISectionStarAngle : ISectionBuiltUp, ISection
    {
        double Depth { get; }
        double Breadth { get; }
        double Thickness { get; }
        double k { get; }
        double SpacingR { get; }
        double SpacingT { get; }
        ELegsBackToBack LegsBackToBack { get; }
    }

    public interface ISectionQuadAngle : ISectionBuiltUp, ISection
    {
        double Depth { get; }
        double Breadth { get; }
        double Thickness { get; }
        double k { get; }
        double SpacingR { get; }
        double SpacingT { get; }
        ELegsBackToBack LegsBackToBack { get; }
    }

    public interface ISectionI : ISection
    {
        double d { get; }
        double bf { get; }
        double tw { get; }
        double tf { get; }
        double k { get; }
        double k1 { get; }
    }

    public interface ISectionI2C : ISectionBuiltUp, ISection
    {
        double d { get; }
        double bf { get; }
        double tw { get; }
        double tf { get; }
        double k { get; }
        double k1 { get; }
        double s { get; }
    }

    public interface ISectionIWithCoverPlates : ISectionBuiltUp, ISection
    {
        double d { get; }
        double bf { get; }
        double tw { get; }
        double tf { get; }
        double b1 { get; }
        double t1 { get; }
        double b2 { get; }
        double t2 { get; }
    }

    public interface ISectionBox : ISection
    {
        double H { get; }
        double B { get; }
        double tf { get; }
        double tw { get; }
    }

    public interface ISectionBuiltUpC : ISectionBuiltUp, ISection
    {
        double d { get; }
        double bf { get; }
        double tw { get; }
        double tf { get; }
    }

    public interface ISectionBuiltUpI : ISectionBuiltUp, ISection
    {
        double d { get; }
        double bfTop { get; }
        double bfBot { get; }
        double tw { get; }
        double tfTop { get; }
        double tfBot { get; }
    }

    public interface ISectionBuiltUpBox : ISectionBuiltUp, ISection
    {
        double H { get; }
        double B { get; }
        double tfTop { get; }
        double tfBot { get; }
        double tw { get; }
    }

    /// <summary>
    /// Adds dBot and twBot alongside the inherited d and tw.
    /// </summary>
    public interface ISectionBuiltUpHaunchedI : ISectionBuiltUpI
    {
        double dBot { get; }
        double twBot { get; }
    }

    /// <summary>
    /// Built-up data shared by the built-up interfaces. It does not inherit ISection, which is why
    /// those interfaces list both. The two property sets are suffixed r and t, matching the R and T
    /// naming used by points and section properties.
    /// </summary>
    public interface ISectionBuiltUp
    {
        bool SnugTightBoltedConnectors { get; set; }
        double A { get; set; }
        ISectionBuiltUpProperties BuiltUpPropertiesr { get; }
        ISectionBuiltUpProperties BuiltUpPropertiest { get; }
    }

    /// <summary>
    /// All three values have setters, so callers fill them in.
    /// </summary>
    public interface ISectionBuiltUpProperties
    {
        double Ri { get; set; }
        double Rib { get; set; }
        double H { get; set; }
    }

    public interface ISectionColdFormedCWithoutLips : ISection
    {
        double D { get; }
        double B { get; }
        double t { get; }
        double R { get; }
    }

    /// <summary>
    /// Adds d to the inherited D, B, t and R. The other cold-formed interfaces with lips follow the
    /// same pattern.
    /// </summary>
    public interface ISectionColdFormedCWithLips : ISectionColdFormedCWithoutLips
    {
        double d { get; }
    }

    public interface ISectionColdFormedZWithoutLips : ISection
    {
        double D { get; }
        double B { get; }
        double t { get; }
        double R { get; }
    }

    public interface ISectionColdFormedZWithLips : ISectionColdFormedZWithoutLips
    {
        double d { get; }
    }

    public interface ISectionColdFormedEqualLegAnglesWithoutLips : ISection
    {
        double B { get; }
        double t { get; }
        double R { get; }
    }

    public interface ISectionColdFormedEqualLegAnglesWithLips : ISectionColdFormedEqualLegAnglesWithoutLips
    {
        double d { get; }
    }

    public interface ISectionColdFormedHatWithoutLips : ISection
    {
        double D { get; }
        double B { get; }
        double d { get; }
        double t { get; }
        double R { get; }
    }

    /// <summary>
    /// Adds c rather than d, because the hat without lips already declares d.
    /// </summary>
    public interface ISectionColdFormedHatWithLips : ISectionColdFormedHatWithoutLips
    {
        double c { get; }
    }

    public interface ISectionColdFormedCylindricalTube : ISection
    {
        double D { get; }
        double t { get; }
    }

    public interface ISectionColdFormedRectangularTube : ISection
    {
        double D { get; }
        double B { get; }
        double t { get; }
        double R { get; }
    }

    /// <summary>
    /// Extends the rectangular tube instead of a base without lips, and adds d.
    /// </summary>
    public interface ISectionColdFormedCBox : ISectionColdFormedRectangularTube
    {
        double d { get; }
    }

    public interface ISectionColdFormedI2CWithoutLips : ISection
    {
        double D { get; }
        double B { get; }
        double t { get; }
        double R { get; }
    }

    public interface ISectionColdFormedI2CWithLips : ISectionColdFormedI2CWithoutLips
    {
        double d { get; }
    }

    /// <summary>
    /// Built from points and segments. Pass the IPoint returned by AddPoint into AddSegment so that
    /// connected segments share one point object, because SubSectionsCalculator groups segments by
    /// point equality.
    /// </summary>
    public interface ISectionCustom : ISection
    {
        ESectionType Type { get; }
        ISectionBuiltUp SectionBuiltUp { get; }
        double MaxR { get; }
        double MinR { get; }
        double MaxT { get; }
        double MinT { get; }
        double MaxRP { get; }
        double MinRP { get; }
        double MaxTP { get; }
        double MinTP { get; }

        void Clear();
        IPoint AddPoint(double R, double T);
        ISectionCustomSegment AddSegment(IPoint StartPoint, IPoint EndPoint, double Thickness);
        IList<ISectionCustomSegment> Segments { get; }
        IList<IPoint> Points { get; }
        void CalculateBasicProperties();
        void CalculateProperties();
        void Smooth(int StepCount);
        IPoint GravityCenter { get; }
        IPoint PlasticCenter { get; }
        IPoint PrincipalPlasticCenter { get; }

        /// <summary>
        /// Gets/sets the shapes that are contained in this custom shape.
        /// For various design checks, the section needs to "understand" its component shapes.
        /// The SteelSectionsLibrary performs no checks in this regard, and so the burden falls on the client process.
        /// Process must check this property before assuming that the shape is of a given classification.
        /// </summary>
        EShape ComponentShapes { get; set; }
    }

    /// <summary>
    /// A segment with IsJoin set is left out by SubSectionsCalculator, so it neither forms a
    /// sub-section nor links two of them.
    /// </summary>
    public interface ISectionCustomSegment
    {
        double Thickness { get; }
        double Area { get; }
        ESegmentType SegmentType { get; set; }
        bool Closed { get; set; }
        bool IsJoin { get; set; }
        IPoint StartPoint { get; }
        IPoint EndPoint { get; }
        ESectionType SectionType { get; }
        double Length { get; }
        IPoint Delta { get; }
        IPoint MiddlePoint { get; }
        ESegmentOrientation Orientation { get; }
    }

    /// <summary>
    /// R and T are read-only, while FilletRadious can be set after creation. Grouping uses the
    /// points' own equality, which is reference equality unless the implementing class overrides
    /// Equals.
    /// </summary>
    public interface IPoint
    {
        double R { get; }
        double T { get; }
        double FilletRadious { get; set; }
    }
}
