using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// The host's 3D drawing primitives that the steel frame drawings reach through d3d: the
    /// matrix stack of the framework's callback, and shapes drawn in the current frame (members
    /// along x from the origin, plates as contours extruded by half their thickness to each side,
    /// bolts along z with the head at the origin, welds as runs through points). Angles are in
    /// degrees. The host that loads this component implements it.
    /// </summary>
    public interface IDrawing3DCallback
    {
        void PushMatrix();
        void PopMatrix();
        void Rotate(double Angle, Ixyz Vector);
        void RotateAboutX(double Angle);
        void RotateAboutY(double Angle);
        void RotateAboutZ(double Angle);
        void Translate(double X, double Y, double Z);
        void Translate(double X, double Y);
        void Translate(Ixyz P);

        void Draw3DArrow(Ixyz p1, Ixyz p2, double HeadSize, double Radius);
        void DrawAngle(double a, double b, double t, double k, double Length, AngleType AngleType);
        void DrawBentPlate(double a, double b, double t, double BendingRadius, double PlateLength, double Angle);
        void DrawBolt(double Diameter, double Separation);
        void DrawCircularStiffener(double Length, double Thickness, double Diameter);
        void DrawGroutBase(double Length, double Width, double Thickness, double Reduction);
        void DrawHeadedAnchorBolt(double Diameter, double Length, bool LockNutProvided, AnchorHeadTypes HeadType);
        void DrawHookedAnchorBoltJ(double Diameter, double Length, bool LockNutProvided);
        void DrawHookedAnchorBoltL(double Diameter, double Length, bool LockNutProvided);
        void DrawOrigin(double X, double Y);
        void DrawPlate(double Thickness, IxyzList Contour, PlateTypes PlateType);
        void DrawSectionC(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType);
        void DrawSectionHSSCirc(double d, double t, double Length);
        void DrawSectionHSSRect(double a, double b, double t, double Length);
        void DrawSectionI(double d, double bf, double tw, double tf, double k, double Length);
        void DrawSectionI(double d, double bf, double tw, double tf, double k, double Length, double SkewAngle, double SlopeAngle, double RBSa, double RBSb, double RBSc);
        void DrawSectionI(double d, double bf, double tw, double tf, double k, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc, bool EnableTransparency);
        void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length);
        void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double RBSa, double RBSb, double RBSc);
        void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc, bool EnableTransparency);
        void DrawSectionT(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType);
        void DrawSlantedAngle(double a, double b, double t, double k, double Length, double Angle);
        void DrawSlantedBox(double Width, double Height, double Length, double SlopeAngle, double SkewAngle);
        void DrawSlantedBox(double Width, double Height, double Length, double RBSa, double RBSb, double RBSc, double SlopeAngle, double SkewAngle);
        void DrawSlantedPiece(double Width, double Height, double Length, double SlopeAngle, double SkewAngle, PiceType PieceType);
        void DrawSlantedPlate(double Thickness, double Width, double Length, ISlantAnglesTransformer Transformer);
        void DrawSlantedTrapezoid(double LongSide, double ShortSide, double BaseL, double L, double Thickness, double SkewAngle, double HorizontalEccentricity);
        void DrawTaperedBuiltUpI(IxyzList Coordinates, double TopTf, double TopBf, double BotTf, double BotBf, double WebTw, bool EnableTransparency);
        void DrawTaperedBuiltUpT(IxyzList Coordinates, double BotTf, double BotBf, double WebTw, bool EnableTransparency);

        /// <summary>
        /// A weld run through Points. SizeA is the leg in the face the run lies on and SizeB the
        /// leg standing off it; a negative size turns its leg to the other side (positive is to
        /// the left of the run, and +z). The transformer maps the points onto a slanted face.
        /// </summary>
        void DrawWelds(IxyzList Points, double SizeA, double SizeB, WeldTypeDraw WeldType, ISlantAnglesTransformer Transformer);

        void Point(xyz Coord, double Size);
        void Line(xyz Point1, xyz Point2);
    }
}
