/*
 * Declares the drawing surface that the 3D joint, connector and member code uses. State calls
 * (matrix stack, translations, rotations, colour) sit beside geometry calls for points, lines,
 * rolled and built-up sections, plates, bolts, anchor rods and welds. The interface fixes no call
 * order itself; how a translation or rotation affects later geometry is up to the implementation.
 * Many drawing calls come as overloads that take either explicit angles or an
 * ISlantAnglesTransformer, or a single item or an array.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// What the steel frame joints, connectors and members draw in 3D with: the host's primitives
    /// (see IDrawing3DCallback) and the plates, bolt groups and welds they are built of. d3d
    /// implements it over the host's callback. Angles are in degrees.
    /// </summary>
    public interface Id3d
    {
        /// <summary>
        /// Nothing in the interface checks that every PushMatrix has a matching PopMatrix; keeping
        /// them balanced is the caller's job.
        /// </summary>
        void PushMatrix();
        void PopMatrix();
        /// <summary>
        /// Each call rotates about one axis by one angle. Rotations do not commute, so the order of
        /// successive calls changes the result.
        /// </summary>
        void RotateAboutX(double dX);
        void RotateAboutY(double dY);
        void RotateAboutZ(double dZ);
        /// <summary>
        /// All three offsets default to 0, so Translate(5) moves along X only. The xyz overload
        /// takes the three offsets from a point.
        /// </summary>
        void Translate(double dX = 0, double dY = 0, double dZ = 0);
        void Translate(xyz P);

        void Color(System.Drawing.Color Color);
        void Point(xyz Coord, double Size);
        void Line(xyz Point1, xyz Point2);
        void DrawOrigin();
        void DrawOrigin(double X, double Y);

        /// <summary>
        /// The three overloads grow in steps. The second adds skew and slope angles with RBSa, RBSb
        /// and RBSc; the third adds dct, ct, dcb, cb and a transparency flag. A caller needing any
        /// later parameter must pass every earlier one.
        /// </summary>
        void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length);
        void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double RBSa, double RBSb, double RBSc);
        void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc, bool EnableTransparency);
        void SectionIWithFlangeExtension(RSectionIDimensions Section, double dct, double ct, double Length, double SkewAngle, double SlopeAngle);
        void DrawSectionC(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType);
        void DrawSectionT(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType);
        void DrawSectionHSSR(double a, double b, double t, double Length);
        void DrawSectionHssC(double d, double t, double Length);
        /// <summary>
        /// These tapered shapes take vertex coordinates instead of a depth and length. The T
        /// variant takes only bottom flange and web dimensions.
        /// </summary>
        void DrawTaperedBuiltUpI(xyz[] Coordinates, double TopTf, double TopBf, double BotTf, double BotBf, double WebTw, bool EnableTransparency);
        void DrawTaperedBuiltUpT(xyz[] Coordinates, double BotTf, double BotBf, double WebTw, bool EnableTransparency);
        void DrawAngle(double a, double b, double t, double k, double Length, AngleType AngleType);
        void DrawSlantedAngle(double a, double b, double t, double k, double Length, double Angle);

        /// <summary>
        /// Most plate calls take a PlateTypes value; the gusset, base plate, shear lug, grout base
        /// and circular stiffener calls do not.
        /// </summary>
        void DrawPlate(double Thickness, xyz[] Contour, PlateTypes PlateType);
        void DrawPlateXZPlane(double length, double thickness, double width, PlateTypes type);
        void DrawPlateCenter(double X, double Y, double Z, PlateTypes PlateType);
        void DrawPlateWithCornerClips(double Width, double Length, double Thickness, double CornerClipWidth, double CornerClipLength, bool ClipFarEnd, PlateTypes PlateType);
        void DrawGussetPlate(xyz[] Vertexes, double Thickness);
        void DrawRectangularPlate(TRectangularEndPlate Plate, PlateTypes PlateType);
        void DrawBoltedStaggeredPlate(BoltedStaggeredPlate Plate, PlateTypes PlateType);
        void DrawBasePlate(TRectangularBasePlate BasePlate);
        void DrawShearLug(TShearLugPlate ShearLug);
        void DrawGroutBase(double Length, double Width, double Thickness, double Reduction);
        void DrawCircularStiffener(double Length, double Thickness, double Diameter);
        void VerticalWebStiffener(double TopOrdinate, double Length, double CornerClip, double TopCopeDepth, double TopCopeHeight, double TopCopeLength,
            double Thickness, double WeldSize, double BeamDepth, double PlateThickness, double PlateLength, ISlantAnglesTransformer Transformer);
        void DrawSlantedBox(double Width, double Height, double Length);
        void DrawSlantedBox(double Width, double Height, double Length, double SlopeAngle, double SkewAngle);
        void DrawSlantedPiece(double Width, double Height, double Length, double SlopeAngle, double SkewAngle, PiceType PieceType);
        void DrawSlantedPlate(double Thickness, double Width, double Length, ISlantAnglesTransformer Transformer);
        void DrawSlantedTrapecio(double LongSide, double ShortSide, double BaseL, double L, double Thickness, double SkewAngle, double HorizontalEccentricity);

        void DrawBolt(double Diameter, double Separation);
        void DrawBoltsGroups(RBoltsGroup Group);
        /// <summary>
        /// Bolt groups are accepted as RBoltsGroup or BoltsGroup, each singly or as an array.
        /// </summary>
        void DrawBoltsGroups(RBoltsGroup[] Groups);
        void DrawBoltsGroups(BoltsGroup Group);
        void DrawBoltsGroups(BoltsGroup[] Groups);
        void DrawBoltsAndWelds(TGenericPlate Plate, bool isSupport);
        void DrawBoltsAndWeldsFromInitialPoint(TGenericPlate Plate, bool isSupport);
        /// <summary>
        /// All three anchor rod shapes take a diameter, a length and a lock nut flag; only the
        /// headed one also takes AnchorHeadTypes.
        /// </summary>
        void DrawHeadedAnchorBolt(double Diameter, double Length, bool LockNutProvided, AnchorHeadTypes HeadType);
        void DrawHookedAnchorBoltJ(double Diameter, double Length, bool LockNutProvided);
        void DrawHookedAnchorBoltL(double Diameter, double Length, bool LockNutProvided);

        /// <summary>
        /// Weld calls take either one size or a SizeA and SizeB pair. DrawPlateWelds takes an array
        /// of point arrays rather than one array.
        /// </summary>
        void DrawWelds(xyz[] Points, double Size, WeldTypeDraw WeldType);
        void DrawWelds(xyz[] Points, double SizeA, double SizeB, WeldTypeDraw WeldType);
        void DrawWeld(xyz Point1, xyz Point2, double Size, WeldTypeDraw WeldType);
        void DrawWeld(xyz Point1, xyz Point2, double Size, WeldTypeDraw WeldType, ISlantAnglesTransformer Transformer);
        void DrawFilletWeld(xyz Point1, xyz Point2, double SizeA, double SizeB);
        void DrawFilletWeld(xyz Point1, xyz Point2, double SizeA, double SizeB, ISlantAnglesTransformer Transformer);
        void DrawFilletWelds(xyz[] Points, double SizeA, double SizeB);
        void DrawPlateWelds(xyz[][] Points, double SizeA, double SizeB, WeldTypeDraw WeldType);
        /// <summary>
        /// Separation defaults to 0 and Inverted to false.
        /// </summary>
        void DrawWeldFillet(double Size, double Length, double Separation = 0, bool Inverted = false);
        void DrawWeldGroups(RWeldGroups Group, Rotation Rotation);
        void DrawWeldGroups(RWeldGroups[] Groups, Rotation Rotation);
        /// <summary>
        /// Same as the array overload above, plus a Symmetrical flag.
        /// </summary>
        void DrawWeldGroups(RWeldGroups[] Groups, Rotation Rotation, bool Symmetrical);
        /// <summary>
        /// The first overload has separate top and bottom flange welds. The second uses one
        /// RWeldInfo for both flanges and adds a cope and flange offsets. The third combines the
        /// cope and offsets with separate flange welds.
        /// </summary>
        void SectionIWelded(RSectionIDimensions Section, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, ISlantAnglesTransformer Transformer);
        void SectionIWelded(RSectionIDimensions Section, RCope Cope, RWeldInfo Flanges, RWeldInfo Web, ISlantAnglesTransformer Transformer, double TopFlangeOffset, double BottomFlangeOffset);
        void SectionIWelded(RSectionIDimensions Section, RCope Cope, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, ISlantAnglesTransformer Transformer, double TopFlangeOffset, double BottomFlangeOffset);
        /// <summary>
        /// The tapered and haunch variants take two transformers instead of the single one that
        /// SectionIWelded takes.
        /// </summary>
        void SectionITaperedWelded(RSectionIDimensions Section, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, ISlantAnglesTransformer TopTransformer, ISlantAnglesTransformer BottomTransformer);
        void SectionIHaunchWelded(RSectionIDimensions Haunch, RWeldInfo Flange, RWeldInfo Web, double HaunchDepth, double BeamDepth, ISlantAnglesTransformer WebTransformer, ISlantAnglesTransformer FlangeTransformer);
        void SectionHSSRectWelded(RSectionHssRect Section, RWeldInfo Weld);
        void SectionHSSCircWelded(double Diameter, RWeldInfo Weld);
    }
}
