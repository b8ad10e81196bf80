using System;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// The Id3d the framework hands to every Render3D: it wraps the host's drawing callback (the
    /// registerer builds it with the drawer as its only argument). Primitives the host draws go
    /// straight through; plates, bolt groups and welds are broken down here into the host's
    /// plates, bolts and weld runs. Weld runs are traced with the part on their right, so a
    /// positive in-face leg points away from the part (see IDrawing3DCallback.DrawWelds).
    /// </summary>
    public class d3d : Id3d
    {
        private const int CIRCLE_SEGMENTS = 36;

        private readonly IDrawing3DCallback mCallback;

        public d3d(IDrawing3DCallback Callback)
        {
            mCallback = Callback;
        }

        #region Helpers

        private static IxyzList ToList(params xyz[] Points)
        {
            return new xyzList(Points);
        }

        /// <summary>
        /// One straight run of a welded joint; a weld of type None is not drawn.
        /// </summary>
        private void DrawWeldRun(double x1, double y1, double x2, double y2, RWeldInfo Weld, ISlantAnglesTransformer Transformer)
        {
            if (Weld.WeldType == WeldTypeDraw.None)
                return;
            mCallback.DrawWelds(ToList(new xyz(x1, y1), new xyz(x2, y2)), Weld.WeldSize, Weld.WeldSize, Weld.WeldType, Transformer);
        }

        /// <summary>
        /// The welds of one flange of an I section whose outer face is at y = Face, the flange
        /// lying on the side Sign (+1 top, -1 bottom): the outer face and the two inner faces out
        /// to the web. Offset shortens the flange welds at each tip.
        /// </summary>
        private void DrawFlangeWelds(double Face, double Sign, double bf, double tf, double tw, double Offset, RWeldInfo Weld, ISlantAnglesTransformer Transformer)
        {
            double tip = bf / 2 - Offset;
            double inner = Face - Sign * tf;
            DrawWeldRun(-Sign * tip, Face, Sign * tip, Face, Weld, Transformer);
            DrawWeldRun(Sign * tip, inner, Sign * tw / 2, inner, Weld, Transformer);
            DrawWeldRun(-Sign * tw / 2, inner, -Sign * tip, inner, Weld, Transformer);
        }

        /// <summary>
        /// Both faces of a web of thickness tw between the ordinates Top and Bottom.
        /// </summary>
        private void DrawWebWelds(double Top, double Bottom, double tw, RWeldInfo Weld, ISlantAnglesTransformer Transformer)
        {
            DrawWeldRun(tw / 2, Top, tw / 2, Bottom, Weld, Transformer);
            DrawWeldRun(-tw / 2, Bottom, -tw / 2, Top, Weld, Transformer);
        }

        private static xyz OnPlane(ISlantAnglesTransformer Transformer, double Along, double Height, double Side)
        {
            // A point of a plate lying in the member's web plane, in the frame turned by
            // RotateAboutY(90): local x runs against the face normal, local z across the web.
            xyz face = Transformer.TransformXY(0, Height, Along);
            return new xyz(-face.z, face.y, face.x + Side);
        }

        #endregion

        #region Matrix

        public void PushMatrix()
        {
            mCallback.PushMatrix();
        }

        public void PopMatrix()
        {
            mCallback.PopMatrix();
        }

        public void RotateAboutX(double dX)
        {
            mCallback.RotateAboutX(dX);
        }

        public void RotateAboutY(double dY)
        {
            mCallback.RotateAboutY(dY);
        }

        public void RotateAboutZ(double dZ)
        {
            mCallback.RotateAboutZ(dZ);
        }

        public void Translate(double dX = 0, double dY = 0, double dZ = 0)
        {
            mCallback.Translate(dX, dY, dZ);
        }

        public void Translate(xyz P)
        {
            mCallback.Translate(P);
        }

        #endregion

        #region Markers

        /// <summary>
        /// The host colours each part by its plate, section or weld type and takes no colour of
        /// its own, so a colour asked for here changes nothing.
        /// </summary>
        public void Color(System.Drawing.Color Color)
        {
        }

        public void Point(xyz Coord, double Size)
        {
            mCallback.Point(Coord, Size);
        }

        public void Line(xyz Point1, xyz Point2)
        {
            mCallback.Line(Point1, Point2);
        }

        public void DrawOrigin()
        {
            mCallback.DrawOrigin(0, 0);
        }

        public void DrawOrigin(double X, double Y)
        {
            mCallback.DrawOrigin(X, Y);
        }

        #endregion

        #region Members

        public void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length)
        {
            mCallback.DrawSectionI(d, bfTop, bfBot, tw, tfTop, tfBot, kTop, kBot, Length);
        }

        public void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double RBSa, double RBSb, double RBSc)
        {
            mCallback.DrawSectionI(d, bfTop, bfBot, tw, tfTop, tfBot, kTop, kBot, Length, SkewAngle, SlopeAngle, RBSa, RBSb, RBSc);
        }

        public void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc, bool EnableTransparency)
        {
            mCallback.DrawSectionI(d, bfTop, bfBot, tw, tfTop, tfBot, kTop, kBot, Length, SkewAngle, SlopeAngle, dct, ct, dcb, cb, RBSa, RBSb, RBSc, EnableTransparency);
        }

        /// <summary>
        /// A beam whose web is cut back at its top end (depth dct, length ct) while the top flange
        /// runs on to the end: the section is drawn with that top cope and the flange over the
        /// cope length is drawn back as a slanted bar.
        /// </summary>
        public void SectionIWithFlangeExtension(RSectionIDimensions Section, double dct, double ct, double Length, double SkewAngle, double SlopeAngle)
        {
            mCallback.DrawSectionI(Section.d, Section.bftop, Section.bfbot, Section.tw, Section.tftop, Section.tfbot, Section.ktop, Section.kbot,
                Length, SkewAngle, SlopeAngle, dct, ct, 0, 0, 0, 0, 0, false);
            if (ct <= MathEx.ZERO)
                return;
            mCallback.PushMatrix();
            mCallback.Translate(0, Section.d / 2 - Section.tftop / 2, 0);
            mCallback.DrawSlantedBox(Section.bftop, Section.tftop, ct, SlopeAngle, SkewAngle);
            mCallback.PopMatrix();
        }

        public void DrawSectionC(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType)
        {
            mCallback.DrawSectionC(d, bf, tw, tf, k, Length, SectionType);
        }

        public void DrawSectionT(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType)
        {
            mCallback.DrawSectionT(d, bf, tw, tf, k, Length, SectionType);
        }

        public void DrawSectionHSSR(double a, double b, double t, double Length)
        {
            mCallback.DrawSectionHSSRect(a, b, t, Length);
        }

        public void DrawSectionHssC(double d, double t, double Length)
        {
            mCallback.DrawSectionHSSCirc(d, t, Length);
        }

        public void DrawTaperedBuiltUpI(xyz[] Coordinates, double TopTf, double TopBf, double BotTf, double BotBf, double WebTw, bool EnableTransparency)
        {
            mCallback.DrawTaperedBuiltUpI(ToList(Coordinates), TopTf, TopBf, BotTf, BotBf, WebTw, EnableTransparency);
        }

        public void DrawTaperedBuiltUpT(xyz[] Coordinates, double BotTf, double BotBf, double WebTw, bool EnableTransparency)
        {
            mCallback.DrawTaperedBuiltUpT(ToList(Coordinates), BotTf, BotBf, WebTw, EnableTransparency);
        }

        public void DrawAngle(double a, double b, double t, double k, double Length, AngleType AngleType)
        {
            mCallback.DrawAngle(a, b, t, k, Length, AngleType);
        }

        public void DrawSlantedAngle(double a, double b, double t, double k, double Length, double Angle)
        {
            mCallback.DrawSlantedAngle(a, b, t, k, Length, Angle);
        }

        #endregion

        #region Plates

        public void DrawPlate(double Thickness, xyz[] Contour, PlateTypes PlateType)
        {
            mCallback.DrawPlate(Thickness, ToList(Contour), PlateType);
        }

        /// <summary>
        /// A box length long in x from the origin, thickness high and width wide, centred on the
        /// x axis in y and z.
        /// </summary>
        public void DrawPlateXZPlane(double length, double thickness, double width, PlateTypes type)
        {
            DrawPlate(width, new[] { new xyz(0, -thickness / 2), new xyz(length, -thickness / 2), new xyz(length, thickness / 2), new xyz(0, thickness / 2) }, type);
        }

        /// <summary>
        /// A box of sizes X, Y and Z centred on the origin.
        /// </summary>
        public void DrawPlateCenter(double X, double Y, double Z, PlateTypes PlateType)
        {
            DrawPlate(Z, new[] { new xyz(-X / 2, -Y / 2), new xyz(X / 2, -Y / 2), new xyz(X / 2, Y / 2), new xyz(-X / 2, Y / 2) }, PlateType);
        }

        /// <summary>
        /// A plate Width across and Length long from the origin, both corners of one end clipped:
        /// the far end (y = Length) or, with ClipFarEnd false, the near one.
        /// </summary>
        public void DrawPlateWithCornerClips(double Width, double Length, double Thickness, double CornerClipWidth, double CornerClipLength, bool ClipFarEnd, PlateTypes PlateType)
        {
            xyz[] contour = ClipFarEnd
                ? new[] { new xyz(0, 0), new xyz(Width, 0), new xyz(Width, Length - CornerClipLength), new xyz(Width - CornerClipWidth, Length),
                          new xyz(CornerClipWidth, Length), new xyz(0, Length - CornerClipLength) }
                : new[] { new xyz(CornerClipWidth, 0), new xyz(Width - CornerClipWidth, 0), new xyz(Width, CornerClipLength), new xyz(Width, Length),
                          new xyz(0, Length), new xyz(0, CornerClipLength) };
            DrawPlate(Thickness, contour, PlateType);
        }

        public void DrawGussetPlate(xyz[] Vertexes, double Thickness)
        {
            DrawPlate(Thickness, Vertexes, PlateTypes.Gusset);
        }

        public void DrawRectangularPlate(TRectangularEndPlate Plate, PlateTypes PlateType)
        {
            new TRectangularEndPlateDrawer(this, Plate, PlateType).Draw();
        }

        public void DrawBoltedStaggeredPlate(BoltedStaggeredPlate Plate, PlateTypes PlateType)
        {
            new BoltedStaggeredPlate3DDrawer(this, Plate, PlateType).Draw();
        }

        /// <summary>
        /// The base plate lies level under the column, centred on its axis: its plan (x across,
        /// y along the plate's length) is laid in the horizontal plane with z up. The column welds
        /// sit on the top face, moved by the column's eccentricity; the anchors stand at their
        /// points, measured from the plate's corner.
        /// </summary>
        public void DrawBasePlate(TRectangularBasePlate BasePlate)
        {
            mCallback.PushMatrix();
            mCallback.RotateAboutX(-90);
            mCallback.Translate(-BasePlate.PlateWidth / 2, -BasePlate.PlateLength / 2, 0);
            DrawPlate(BasePlate.PlateThickness, BasePlate.ContourPoints, PlateTypes.Standard);
            if (BasePlate.HasWeldsGroup)
            {
                mCallback.PushMatrix();
                mCallback.Translate(BasePlate.PlateWidth / 2 + BasePlate.WeldTransversalOffset, BasePlate.PlateLength / 2 + BasePlate.WeldLongitudinalOffset, BasePlate.PlateThickness / 2);
                DrawWeldGroups(BasePlate.WeldsGroup, Rotation.Angle0);
                mCallback.PopMatrix();
            }
            if (BasePlate.HasAnchorGroup)
                new TAnchorsGroupDrawer(this, BasePlate.AnchorsGroupGeometry).Draw();
            mCallback.PopMatrix();
        }

        /// <summary>
        /// The lug hangs below the origin (the base plate's underside), centred across its width
        /// and turned a quarter about the vertical when it runs longitudinally. Its top edge is
        /// welded on both faces.
        /// </summary>
        public void DrawShearLug(TShearLugPlate ShearLug)
        {
            mCallback.PushMatrix();
            if (ShearLug.Orientation == BasePlateShearLugOrientation.Longitudinal)
                mCallback.RotateAboutY(90);
            mCallback.Translate(-ShearLug.Width / 2, -ShearLug.Depth, 0);
            DrawPlate(ShearLug.Thickness, ShearLug.ContourPoints, PlateTypes.Stiffener);
            if (ShearLug.HasWeldsGroup)
            {
                mCallback.DrawWelds(ToList(ShearLug.FilletList), ShearLug.WeldSize, ShearLug.WeldSize, WeldTypeDraw.Fillet, SlantAnglesTransformer.NO_SLANT_ANGLES);
                mCallback.PushMatrix();
                mCallback.Translate(0, 0, -ShearLug.Thickness);
                mCallback.DrawWelds(ToList(ShearLug.FilletList), ShearLug.WeldSize, -ShearLug.WeldSize, WeldTypeDraw.Fillet, SlantAnglesTransformer.NO_SLANT_ANGLES);
                mCallback.PopMatrix();
            }
            mCallback.PopMatrix();
        }

        public void DrawGroutBase(double Length, double Width, double Thickness, double Reduction)
        {
            mCallback.DrawGroutBase(Length, Width, Thickness, Reduction);
        }

        public void DrawCircularStiffener(double Length, double Thickness, double Diameter)
        {
            mCallback.DrawCircularStiffener(Length, Thickness, Diameter);
        }

        /// <summary>
        /// A plate in the beam's web plane between the extension plates of a directly welded
        /// joint: from the support face (along = 0) out to Length, between TopOrdinate and its
        /// mirror below the beam's centre line. Its corners at the support are clipped by
        /// CornerClip, and when the beam has a top cope the top corner at the beam end is notched
        /// TopCopeHeight by TopCopeLength. It is welded to the support and to both extension
        /// plates on both faces. The points are put on the support face by the transformer. The
        /// beam depth and the extension plate's own sizes are not needed for the outline.
        /// </summary>
        public void VerticalWebStiffener(double TopOrdinate, double Length, double CornerClip, double TopCopeDepth, double TopCopeHeight, double TopCopeLength,
            double Thickness, double WeldSize, double BeamDepth, double PlateThickness, double PlateLength, ISlantAnglesTransformer Transformer)
        {
            double top = TopOrdinate, bottom = -TopOrdinate;
            bool notched = TopCopeDepth > MathEx.ZERO && TopCopeHeight > MathEx.ZERO;
            double notchLength = notched ? TopCopeLength : 0;
            double notchHeight = notched ? TopCopeHeight : 0;

            xyz[] contour = new[]
            {
                OnPlane(Transformer, 0, bottom + CornerClip, 0), OnPlane(Transformer, 0, top - CornerClip, 0),
                OnPlane(Transformer, CornerClip, top, 0), OnPlane(Transformer, Length - notchLength, top, 0),
                OnPlane(Transformer, Length - notchLength, top - notchHeight, 0), OnPlane(Transformer, Length, top - notchHeight, 0),
                OnPlane(Transformer, Length, bottom, 0), OnPlane(Transformer, CornerClip, bottom, 0)
            };

            mCallback.PushMatrix();
            mCallback.RotateAboutY(90);
            DrawPlate(Thickness, contour, PlateTypes.Stiffener);
            foreach (double side in new[] { Thickness / 2, -Thickness / 2 })
            {
                double legOff = Math.Sign(side) * WeldSize;
                mCallback.DrawWelds(ToList(OnPlane(Transformer, 0, bottom + CornerClip, side), OnPlane(Transformer, 0, top - CornerClip, side)),
                    WeldSize, legOff, WeldTypeDraw.Fillet, SlantAnglesTransformer.NO_SLANT_ANGLES);
                mCallback.DrawWelds(ToList(OnPlane(Transformer, CornerClip, top, side), OnPlane(Transformer, Length - notchLength, top, side)),
                    WeldSize, legOff, WeldTypeDraw.Fillet, SlantAnglesTransformer.NO_SLANT_ANGLES);
                mCallback.DrawWelds(ToList(OnPlane(Transformer, Length, bottom, side), OnPlane(Transformer, CornerClip, bottom, side)),
                    WeldSize, legOff, WeldTypeDraw.Fillet, SlantAnglesTransformer.NO_SLANT_ANGLES);
            }
            mCallback.PopMatrix();
        }

        public void DrawSlantedBox(double Width, double Height, double Length)
        {
            mCallback.DrawSlantedBox(Width, Height, Length, 0, 0);
        }

        public void DrawSlantedBox(double Width, double Height, double Length, double SlopeAngle, double SkewAngle)
        {
            mCallback.DrawSlantedBox(Width, Height, Length, SlopeAngle, SkewAngle);
        }

        public void DrawSlantedPiece(double Width, double Height, double Length, double SlopeAngle, double SkewAngle, PiceType PieceType)
        {
            mCallback.DrawSlantedPiece(Width, Height, Length, SlopeAngle, SkewAngle, PieceType);
        }

        public void DrawSlantedPlate(double Thickness, double Width, double Length, ISlantAnglesTransformer Transformer)
        {
            mCallback.DrawSlantedPlate(Thickness, Width, Length, Transformer);
        }

        public void DrawSlantedTrapecio(double LongSide, double ShortSide, double BaseL, double L, double Thickness, double SkewAngle, double HorizontalEccentricity)
        {
            mCallback.DrawSlantedTrapezoid(LongSide, ShortSide, BaseL, L, Thickness, SkewAngle, HorizontalEccentricity);
        }

        #endregion

        #region Bolts

        public void DrawBolt(double Diameter, double Separation)
        {
            mCallback.DrawBolt(Diameter, Separation);
        }

        /// <summary>
        /// ColumnCount by RowCount bolts from InsertionPoint, the columns HorizontalSpacing apart in
        /// x and the rows VerticalSpacing apart in y (either may be negative to run the other way).
        /// Each bolt has its head at the insertion plane and its shank BoltLength deep along -z.
        /// </summary>
        public void DrawBoltsGroups(RBoltsGroup Group)
        {
            for (int column = 0; column < Group.ColumnCount; column++)
            {
                for (int row = 0; row < Group.RowCount; row++)
                {
                    mCallback.PushMatrix();
                    mCallback.Translate(Group.InsertionPoint.x + column * Group.HorizontalSpacing, Group.InsertionPoint.y + row * Group.VerticalSpacing, Group.InsertionPoint.z);
                    mCallback.DrawBolt(Group.Diameter, Group.BoltLength);
                    mCallback.PopMatrix();
                }
            }
        }

        public void DrawBoltsGroups(RBoltsGroup[] Groups)
        {
            foreach (RBoltsGroup group in Groups)
                DrawBoltsGroups(group);
        }

        public void DrawBoltsGroups(BoltsGroup Group)
        {
            new BoltsGroupDrawer(this, Group).Draw();
        }

        public void DrawBoltsGroups(BoltsGroup[] Groups)
        {
            new BoltsGroupDrawer(this, Groups).Draw();
        }

        /// <summary>
        /// The plate's bolt groups at their insertion points and its weld groups; isSupport draws
        /// the welds mirrored for the support side of the plate.
        /// </summary>
        public void DrawBoltsAndWelds(TGenericPlate Plate, bool isSupport)
        {
            RBoltsGroup[] bolts = Plate.ArrayOfBoltsGroup;
            if (bolts != null)
                DrawBoltsGroups(bolts);
            RWeldGroups[] welds = Plate.ArrayOfWeldsGroup;
            if (welds != null)
                DrawWeldGroups(welds, Rotation.Angle0, isSupport);
        }

        /// <summary>
        /// As DrawBoltsAndWelds, with the plate's first bolt group (or first weld group) moved to
        /// the origin, for callers that have already placed themselves on it.
        /// </summary>
        public void DrawBoltsAndWeldsFromInitialPoint(TGenericPlate Plate, bool isSupport)
        {
            RBoltsGroup[] bolts = Plate.ArrayOfBoltsGroup;
            RWeldGroups[] welds = Plate.ArrayOfWeldsGroup;
            xyz initial = xyz.ZERO;
            if (bolts != null && bolts.Length > 0)
                initial = bolts[0].InsertionPoint;
            else if (welds != null && welds.Length > 0)
                initial = welds[0].InsertionPoint;

            mCallback.PushMatrix();
            mCallback.Translate(-initial.x, -initial.y, -initial.z);
            DrawBoltsAndWelds(Plate, isSupport);
            mCallback.PopMatrix();
        }

        public void DrawHeadedAnchorBolt(double Diameter, double Length, bool LockNutProvided, AnchorHeadTypes HeadType)
        {
            mCallback.DrawHeadedAnchorBolt(Diameter, Length, LockNutProvided, HeadType);
        }

        public void DrawHookedAnchorBoltJ(double Diameter, double Length, bool LockNutProvided)
        {
            mCallback.DrawHookedAnchorBoltJ(Diameter, Length, LockNutProvided);
        }

        public void DrawHookedAnchorBoltL(double Diameter, double Length, bool LockNutProvided)
        {
            mCallback.DrawHookedAnchorBoltL(Diameter, Length, LockNutProvided);
        }

        #endregion

        #region Welds

        public void DrawWelds(xyz[] Points, double Size, WeldTypeDraw WeldType)
        {
            DrawWelds(Points, Size, Size, WeldType);
        }

        public void DrawWelds(xyz[] Points, double SizeA, double SizeB, WeldTypeDraw WeldType)
        {
            mCallback.DrawWelds(ToList(Points), SizeA, SizeB, WeldType, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        public void DrawWeld(xyz Point1, xyz Point2, double Size, WeldTypeDraw WeldType)
        {
            DrawWeld(Point1, Point2, Size, WeldType, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        public void DrawWeld(xyz Point1, xyz Point2, double Size, WeldTypeDraw WeldType, ISlantAnglesTransformer Transformer)
        {
            mCallback.DrawWelds(ToList(Point1, Point2), Size, Size, WeldType, Transformer);
        }

        public void DrawFilletWeld(xyz Point1, xyz Point2, double SizeA, double SizeB)
        {
            DrawFilletWeld(Point1, Point2, SizeA, SizeB, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        public void DrawFilletWeld(xyz Point1, xyz Point2, double SizeA, double SizeB, ISlantAnglesTransformer Transformer)
        {
            mCallback.DrawWelds(ToList(Point1, Point2), SizeA, SizeB, WeldTypeDraw.Fillet, Transformer);
        }

        public void DrawFilletWelds(xyz[] Points, double SizeA, double SizeB)
        {
            DrawWelds(Points, SizeA, SizeB, WeldTypeDraw.Fillet);
        }

        public void DrawPlateWelds(xyz[][] Points, double SizeA, double SizeB, WeldTypeDraw WeldType)
        {
            foreach (xyz[] run in Points)
                DrawWelds(run, SizeA, SizeB, WeldType);
        }

        /// <summary>
        /// A fillet of Length along x from the origin. A non-zero Separation adds a second one at
        /// z = -Separation, the two standing off away from each other (the two edges of a plate
        /// Separation thick, or two faces Separation apart). Inverted turns the in-face leg to -y.
        /// </summary>
        public void DrawWeldFillet(double Size, double Length, double Separation = 0, bool Inverted = false)
        {
            double legA = Inverted ? -Size : Size;
            double legB = Separation < 0 ? -Size : Size;
            mCallback.DrawWelds(ToList(new xyz(0, 0, 0), new xyz(Length, 0, 0)), legA, legB, WeldTypeDraw.Fillet, SlantAnglesTransformer.NO_SLANT_ANGLES);
            if (Math.Abs(Separation) > MathEx.ZERO)
                mCallback.DrawWelds(ToList(new xyz(0, 0, -Separation), new xyz(Length, 0, -Separation)), legA, -legB, WeldTypeDraw.Fillet, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        public void DrawWeldGroups(RWeldGroups Group, Rotation Rotation)
        {
            new TWeldsGroupDrawer(this, Group, Rotation).Draw(false);
        }

        public void DrawWeldGroups(RWeldGroups[] Groups, Rotation Rotation)
        {
            DrawWeldGroups(Groups, Rotation, false);
        }

        public void DrawWeldGroups(RWeldGroups[] Groups, Rotation Rotation, bool Symmetrical)
        {
            foreach (RWeldGroups group in Groups)
                new TWeldsGroupDrawer(this, group, Rotation).Draw(Symmetrical);
        }

        public void SectionIWelded(RSectionIDimensions Section, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, ISlantAnglesTransformer Transformer)
        {
            SectionIWelded(Section, RCope.NO_COPE, TopFlange, BottomFlange, Web, Transformer, 0, 0);
        }

        public void SectionIWelded(RSectionIDimensions Section, RCope Cope, RWeldInfo Flanges, RWeldInfo Web, ISlantAnglesTransformer Transformer, double TopFlangeOffset, double BottomFlangeOffset)
        {
            SectionIWelded(Section, Cope, Flanges, Flanges, Web, Transformer, TopFlangeOffset, BottomFlangeOffset);
        }

        /// <summary>
        /// The welds all round the end of an I section centred on the origin: each flange's outer
        /// face and its inner faces out to the web, and both faces of the web. A coped flange is
        /// not welded and the web weld stops at the cope depth. The flange offsets shorten the
        /// flange welds at each tip, where the flange overhangs what it is welded to.
        /// </summary>
        public void SectionIWelded(RSectionIDimensions Section, RCope Cope, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, ISlantAnglesTransformer Transformer, double TopFlangeOffset, double BottomFlangeOffset)
        {
            double halfDepth = Section.d / 2;
            double webTop = halfDepth - Section.tftop;
            double webBottom = -halfDepth + Section.tfbot;

            if (Cope.HasTopCope())
                webTop = halfDepth - Cope.Dc1;
            else
                DrawFlangeWelds(halfDepth, 1, Section.bftop, Section.tftop, Section.tw, TopFlangeOffset, TopFlange, Transformer);

            if (Cope.HasBottomCope())
                webBottom = -halfDepth + Cope.Dc2;
            else
                DrawFlangeWelds(-halfDepth, -1, Section.bfbot, Section.tfbot, Section.tw, BottomFlangeOffset, BottomFlange, Transformer);

            DrawWebWelds(webTop, webBottom, Section.tw, Web, Transformer);
        }

        /// <summary>
        /// As SectionIWelded for a tapered member whose flanges slope differently: the top flange
        /// and upper half of the web follow the top transformer, the rest the bottom one.
        /// </summary>
        public void SectionITaperedWelded(RSectionIDimensions Section, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, ISlantAnglesTransformer TopTransformer, ISlantAnglesTransformer BottomTransformer)
        {
            double halfDepth = Section.d / 2;
            DrawFlangeWelds(halfDepth, 1, Section.bftop, Section.tftop, Section.tw, 0, TopFlange, TopTransformer);
            DrawFlangeWelds(-halfDepth, -1, Section.bfbot, Section.tfbot, Section.tw, 0, BottomFlange, BottomTransformer);
            DrawWebWelds(halfDepth - Section.tftop, 0, Section.tw, Web, TopTransformer);
            DrawWebWelds(0, -halfDepth + Section.tfbot, Section.tw, Web, BottomTransformer);
        }

        /// <summary>
        /// The welds of a haunch hung under a beam of depth BeamDepth centred on the origin: both
        /// faces of the haunch web down from the beam's bottom flange, and the haunch flange at
        /// HaunchDepth below it.
        /// </summary>
        public void SectionIHaunchWelded(RSectionIDimensions Haunch, RWeldInfo Flange, RWeldInfo Web, double HaunchDepth, double BeamDepth, ISlantAnglesTransformer WebTransformer, ISlantAnglesTransformer FlangeTransformer)
        {
            double beamBottom = -BeamDepth / 2;
            double haunchBottom = beamBottom - HaunchDepth;
            DrawWebWelds(beamBottom, haunchBottom + Haunch.tfbot, Haunch.tw, Web, WebTransformer);
            DrawFlangeWelds(haunchBottom, -1, Haunch.bfbot, Haunch.tfbot, Haunch.tw, 0, Flange, FlangeTransformer);
        }

        /// <summary>
        /// One closed weld run round a rectangular hollow section centred on the origin.
        /// </summary>
        public void SectionHSSRectWelded(RSectionHssRect Section, RWeldInfo Weld)
        {
            if (Weld.WeldType == WeldTypeDraw.None)
                return;
            double x = Section.Width / 2, y = Section.Depth / 2;
            mCallback.DrawWelds(ToList(new xyz(-x, y), new xyz(x, y), new xyz(x, -y), new xyz(-x, -y), new xyz(-x, y)),
                Weld.WeldSize, Weld.WeldSize, Weld.WeldType, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        /// <summary>
        /// One closed weld run round a round hollow section of that diameter centred on the
        /// origin, traced clockwise in 36 segments.
        /// </summary>
        public void SectionHSSCircWelded(double Diameter, RWeldInfo Weld)
        {
            if (Weld.WeldType == WeldTypeDraw.None)
                return;
            xyz[] points = new xyz[CIRCLE_SEGMENTS + 1];
            for (int i = 0; i <= CIRCLE_SEGMENTS; i++)
            {
                double angle = Math.PI / 2 - 2 * Math.PI * i / CIRCLE_SEGMENTS;
                points[i] = new xyz(Diameter / 2 * Math.Cos(angle), Diameter / 2 * Math.Sin(angle));
            }
            mCallback.DrawWelds(ToList(points), Weld.WeldSize, Weld.WeldSize, Weld.WeldType, SlantAnglesTransformer.NO_SLANT_ANGLES);
        }

        #endregion
    }
}
