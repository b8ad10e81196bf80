/*
 * Builds the geometry of a mitred knee joint and renders it, either as 3D plates, welds, bolts and
 * stiffeners or as DXF views with dimensions. In the joint a beam and a column meet on one
 * inclined cut, each with its own end plate, and the plates are bolted together. Every render call
 * rebuilds all objects from the public properties. MemberGeometry places each member's outer and
 * inner flange lines in the XY plane, and the crossings of the outer lines give the miter ray.
 * SectionGeometry, BoltsInfo and EndPlateGeometry measure the section along that ray and lay out
 * plate outlines, bolts and welds in a plate frame whose y = 0 is the beam's outer top flange
 * face. The 3D path moves the drawing context through push/pop matrix pairs, and the DXF path
 * passes the same objects to two template renderers that draw into the same IDxf.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;

using Bentley.GeometryNET;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Bolts;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.Drawing._3D;
using SXPlatform = Bentley.SXPlatform;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Miter joint for steel frames.
    /// </summary>
    public class MitredKneeJoint : SteelFrameJoint
    {
        /// <inheritdoc />
        public override string DesignTag { get { return string.Empty; } }

        #region Private methods

        /// <summary>
        /// Returns a fixed gap of 0.1 mm, converted through the global length unit.
        /// RunBeamTransformation and RunColumnTransformation add it to half the plate thickness so
        /// the two end plates never share a face. DrawEndPlateBeamSide adds it twice to the bolt
        /// length.
        /// </summary>
        private double GetExtraSpacing()
        {
            return 0.1 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Returns the maximum depth of the column section.
        /// </summary>
        private double GetMaximumColumnDepth()
        {
            // Only prismatic and tapered columns are handled. A tapered column reports the larger
            // of its two end depths. Any other type, including haunched, throws
            // ArgumentOutOfRangeException.
            switch (ColumnType)
            {
                case MemberSectionType.Prismatic:
                    return ColumnSection.Depth;
                case MemberSectionType.Tapered:
                    return System.Math.Max(ColumnInitialDepth, ColumnFinalDepth);
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Returns the maximum depth of the beam section.
        /// </summary>
        private double GetMaximumBeamDepth()
        {
            // A haunched beam reports the largest of its section depth and the two haunch depths;
            // the values are not added. For example, a section depth of 400 with haunch depths of
            // 300 and 100 gives 400. Any type outside the three cases throws.
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    return BeamSection.Depth;
                case MemberSectionType.Tapered:
                    return System.Math.Max(BeamInitialDepth, BeamFinalDepth);
                case MemberSectionType.Haunched:
                    return (new[] { BeamSection.Depth, HaunchInitialDepth, HaunchFinalDepth }).Max();
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        private double GetHaunchTf()
        {
            if (HaunchSection.Shape != SectionShapes.I)
                return HaunchSection.tf;
            else
                return HaunchSection.tfBot;
        }

        /// <summary>
        /// Uses the same shape rule for the flange width. The width sizes the 3D haunch flange
        /// plate, the haunch T section in SectionGeometry and the joint's overall width.
        /// </summary>
        private double GetHaunchBf()
        {
            if (HaunchSection.Shape != SectionShapes.I)
                return HaunchSection.bf;
            else
                return HaunchSection.bfBot;
        }

        /// <summary>
        /// Returns the maximum width of the joint.
        /// </summary>
        private double GetMaximumWidth()
        {
            // The joint width is the widest of these: the beam end plate (gage plus two edge
            // distances), both flanges of each member and, when a haunch section is set, the
            // haunch flange. Drawing3DLimits uses the half of it as the Z extent. A null
            // HaunchSection contributes 0 instead of being read.
            EndPlateGeometry beamEndPlateInfo = CreateBeamEndPlateGeometry();
            return (new[] { beamEndPlateInfo.GetWidth(), BeamSection.bfTop, BeamSection.bfBot, ColumnSection.bfTop, ColumnSection.bfBot, HaunchSection != null ? GetHaunchBf() : 0 })
                .Max();
        }

        private double GetMemberLength()
        {
            // Both members are drawn as stubs twice as deep as the deeper of the two members. For
            // a 400 mm column and a 500 mm beam, each stub is 1000 mm long. The value is also the
            // prismatic length handed to MemberGeometry and the basis of the 3D drawing limits.
            return 2 * System.Math.Max(GetMaximumColumnDepth(), GetMaximumBeamDepth());
        }

        /// <summary>
        /// Returns the beam slope angle.
        /// </summary>
        private Angle GetBeamSlopeAngle()
        {
            // BeamSlopeAngle is stored in degrees. This is the rotation CreateBeamGeometry applies
            // to the beam frame, so a slope of 0 keeps the beam axis on +X.
            return Angle.FromDegrees(BeamSlopeAngle);
        }

        private Angle GetIntersectionAngle()
        {
            // Both member geometries are rebuilt on every call, so the angle always follows the
            // current properties. The result is the direction of the miter ray, which runs from
            // the bottom crossing to the top crossing. For a horizontal beam meeting a vertical
            // column of equal depth d, those crossings are (d/2, −d/2) and (−d/2, d/2), giving
            // 135°.
            MemberGeometry beamGeometry = CreateBeamGeometry();
            MemberGeometry columnGeometry = CreateColumnGeometry();

            return beamGeometry.GetIntersectionAngle(columnGeometry);
        }

        private DPoint3d GetIntersectionPointTop()
        {
            MemberGeometry beamGeometry = CreateBeamGeometry();
            MemberGeometry columnGeometry = CreateColumnGeometry();

            DPoint3d pointTop, pointBottom;

            // If the outer top lines are parallel and have no crossing, the origin is returned.
            // The 3D plate frames and the DXF end plate are then anchored there.
            if (!beamGeometry.GetIntersectionPoints(columnGeometry, out pointTop, out pointBottom))
                return DPoint3d.Zero;

            return pointTop;
        }

        private DRay3d GetIntersectionRay()
        {
            // The ray runs from the crossing of the outer bottom lines to the crossing of the
            // outer top lines. Every cut thickness, plate polygon and section depth in this file
            // is measured against it.
            MemberGeometry beamGeometry = CreateBeamGeometry();
            MemberGeometry columnGeometry = CreateColumnGeometry();
            return beamGeometry.GetIntersectionRay(columnGeometry);
        }

        private DPoint3d GetBeamDeltaOrigin()
        {
            // Returns the offset along the beam's outer top line, from where a line through the
            // origin parallel to the miter meets it up to the real top crossing. DrawPrismaticBeam
            // translates by this offset and lengthens the stub by its magnitude. In the square
            // knee with equal depths, that parallel line passes through the top crossing itself,
            // so the offset is zero.
            MemberGeometry beamGeometry = CreateBeamGeometry();
            MemberGeometry columnGeometry = CreateColumnGeometry();
            return beamGeometry.GetDeltaOrigin(columnGeometry);
        }

        private DPoint3d GetColumnDeltaOrigin()
        {
            // Same offset with the roles swapped: measured on the column's outer top line and used
            // by DrawColumn3D for a prismatic column.
            MemberGeometry beamGeometry = CreateBeamGeometry();
            MemberGeometry columnGeometry = CreateColumnGeometry();
            return columnGeometry.GetDeltaOrigin(beamGeometry);
        }

        public DPoint3d GetDelta(double offset)
        {
            // Returns a shift perpendicular to the miter that pulls the members apart. The beam is
            // moved by +EndPlateThickness and the column by −EndPlateThickness, in both 3D and
            // DXF, which leaves room for one plate on each side of the miter. With a 135° miter
            // and a 20 mm plate, the beam moves by about (14.1, 14.1).
            MemberGeometry beamGeometry = CreateBeamGeometry();
            MemberGeometry columnGeometry = CreateColumnGeometry();

            return beamGeometry.GetDelta(columnGeometry, offset);
        }

        private Angle GetBeamAngle()
        {
            // Angle between the miter's normal and the beam axis. In the square knee it is 135° −
            // 90° − 0° = 45°; DrawPrismaticBeam passes its negative to DrawSectionI.
            return GetIntersectionAngle() - .5 * Angle.PI - GetBeamSlopeAngle();
        }

        #region 2D

        private MemberGeometry CreateBeamGeometry()
        {
            // For a haunched beam the variable part is the haunch, so the haunch length and depths
            // replace the beam's own. Otherwise BeamLength and the beam depths describe the taper;
            // a prismatic beam's outline uses only the section depth and the stub length. The
            // frame is a pure rotation about Z by the slope, so local X runs along the beam axis
            // starting at the origin.
            return new MemberGeometry(
                BeamType,
                BeamSection,
                BeamType == MemberSectionType.Haunched ? HaunchSection : null,
                GetMemberLength(),
                BeamType == MemberSectionType.Haunched ? HaunchLength : BeamLength,
                BeamType == MemberSectionType.Haunched ? HaunchInitialDepth : BeamInitialDepth,
                BeamType == MemberSectionType.Haunched ? HaunchFinalDepth : BeamFinalDepth,
                new DTransform3d(DMatrix3d.XYRotation(GetBeamSlopeAngle()))
            );
        }

        private MemberGeometryDXF CreateBeamGeometryDXF()
        {
            // Pairs the beam geometry with its material and the two integer variable ids that
            // DrawMemberDimensions later passes to cdxfVariables.
            return new MemberGeometryDXF(CreateBeamGeometry(), BeamMaterial, 15, 16);
        }

        private MemberGeometry CreateColumnGeometry()
        {
            // The column never has a haunch and uses ColumnLength as its variable length. Its
            // frame maps local X to −Y and local Y to −X, so the column runs downward from the
            // origin. Its Z column is −Z, and the sign of that entry reverses the inward turn in
            // GetRayInnerTop and GetRayInnerBottom.
            return new MemberGeometry(
                ColumnType,
                ColumnSection,
                null,
                GetMemberLength(),
                ColumnLength,
                ColumnInitialDepth,
                ColumnFinalDepth,
                new DTransform3d(DMatrix3d.FromColumns(-DVector3d.UnitY, -DVector3d.UnitX, -DVector3d.UnitZ))
            );
        }

        private MemberGeometryDXF CreateColumnGeometryDXF()
        {
            return new MemberGeometryDXF(CreateColumnGeometry(), ColumnMaterial, 35, 36);
        }

        private double GetEndPlateLength()
        {
            MemberGeometry beamGeometry = CreateBeamGeometry();
            MemberGeometry columnGeometry = CreateColumnGeometry();

            DPoint3d top, bottom;

            // We calculate the distance of the two intersection points.
            beamGeometry.GetIntersectionPoints(columnGeometry, out top, out bottom);

            return top.Distance(bottom);
        }

        private double GetEndPlateWidth()
        {
            return 2 * EndPlateLeH + EndPlateSpaH;
        }

        private void DrawRay(Id3d d3d, DRay3d ray)
        {
            double K_LENGTH = 100 * GlobalUnitSystem.Length.m;
            d3d.Line(ray.PointAtFraction(-K_LENGTH).ToXYZ(), ray.PointAtFraction(K_LENGTH).ToXYZ());
        }

        private Angle GetBeamTopFlangeAngle()
        {
            // Angle between the beam's top flange and the end plate, used to slant the top flange
            // weld. With a horizontal beam in the square knee it is 0° − 135° + 90° = −45°.
            return Angle.FromDegrees(BeamSlopeAngle) - GetIntersectionAngle() + .5 * Angle.PI;
        }

        private Angle GetBeamBottomFlangeAngle()
        {
            // Built like the top flange angle, but the slope comes from the beam's outer bottom
            // line. That line differs from BeamSlopeAngle when it is tapered or belongs to a
            // haunch.
            return GetBeamBottomFlangeSlopeAngle() - GetIntersectionAngle() + .5 * Angle.PI;
        }

        private SlantAnglesTransformer GetBeamTopFlangeTransformer()
        {
            return new SlantAnglesTransformer(GetBeamTopFlangeAngle().Degrees, 0);
        }

        private SlantAnglesTransformer GetHaunchBottomFlangeTransformer()
        {
            return new SlantAnglesTransformer(GetBeamBottomFlangeAngle().Degrees, 0);
        }

        private SlantAnglesTransformer GetBeamBottomFlangeTransformer()
        {
            if (BeamType == MemberSectionType.Haunched)
                return GetBeamTopFlangeTransformer();
            else
                return GetHaunchBottomFlangeTransformer();
        }

        private Angle GetColumnTopFlangeAngle()
        {
            // In the square knee, 135° − 180° gives −45°, which matches the beam's top flange
            // angle for that symmetric case.
            return GetIntersectionAngle() - Angle.PI;
        }

        private SlantAnglesTransformer GetColumnTopFlangeTransformer()
        {
            return new SlantAnglesTransformer(GetColumnTopFlangeAngle().Degrees, 0);
        }

        private Angle GetColumnBottomFlangeAngle()
        {
            // The column's outer bottom slope enters with a negative sign, mirroring the beam's
            // bottom flange formula for the column's reversed frame.
            return -GetColumnBottomFlangeSlopeAngle() + GetIntersectionAngle() + .5 * Angle.PI;
        }

        private SlantAnglesTransformer GetColumnBottomFlangeTransformer()
        {
            return new SlantAnglesTransformer(GetColumnBottomFlangeAngle().Degrees, 0);
        }

        private double GetFlangeWeldSize(double tf)
        {
            // A fillet weld uses the configured FlangeWeldSize. Every other weld type is drawn
            // through the full flange thickness passed in.
            if (FlangeWeldType == WeldTypeDraw.Fillet)
                return FlangeWeldSize;
            else
                return tf;
        }

        private double GetWebWeldSize(double tw)
        {
            // Same rule for the web: fillet welds use WebWeldSize, and other types take the web
            // thickness.
            if (WebWeldType == WeldTypeDraw.Fillet)
                return WebWeldSize;
            else
                return tw;
        }

        private Angle GetBeamBottomFlangeSlopeAngle()
        {
            // Slope in the XY plane of the beam's outer bottom line, taken from that ray's unit
            // direction. For a prismatic beam the line runs along the axis, so this equals the
            // beam slope.
            MemberGeometry beamGeometry = CreateBeamGeometry();
            DRay3d ray = beamGeometry.GetRayOuterBottom();
            DVector3d dirX = ray.NormalizedDirection;
            return Angle.Atan2(dirX.Y, ray.NormalizedDirection.X);
        }

        private Angle GetColumnBottomFlangeSlopeAngle()
        {
            MemberGeometry columnGeometry = CreateColumnGeometry();
            DRay3d ray = columnGeometry.GetRayOuterBottom();
            DVector3d dirX = ray.NormalizedDirection;
            return Angle.Atan2(dirX.Y, ray.NormalizedDirection.X);
        }

        private SectionGeometry CreateBeamSectionGeometry()
        {
            // Builds the beam section as it appears on the end plate. Flange thicknesses and web
            // length are measured along the miter ray instead of taken from the catalogue, so an
            // inclined cut lengthens them. A 20 mm flange cut at 45° reads about 28.3 mm.
            MemberGeometry geometry = CreateBeamGeometry();
            DRay3d intersectionRay = GetIntersectionRay();

            double tftop = geometry.GetTopFlangeThickness(intersectionRay);
            // The bottom flange thickness starts as a copy of the cut top flange thickness. Only
            // the non-haunched branch replaces it with the measured bottom value.
            double tfbot = tftop;
            double tw = BeamSection.tw;
            double bftop = BeamSection.bfTop;
            double bfbot = BeamSection.bfBot;
            // Without symmetric flanges, k falls back to the cut top flange thickness and k1 to
            // half the web thickness. The weld layout uses k as the web seam clearance and k1 as
            // the flange seam clearance.
            double k = tftop;
            double k1 = tw / 2;

            if (BeamSection.SymmetricFlanges())
            {
                k = BeamSection.k;
                k1 = BeamSection.k1;
            }

            double d = 0;
            SectionGeometry haunchSection = null;

            if (BeamType == MemberSectionType.Haunched)
            {
                // The haunch is described as its own T section. Its flange is the cut haunch
                // flange, and its depth adds the cut length of the haunch web, from the haunch
                // flange's inner line up to the beam's own outer bottom line.
                double haunchFlangeThickness = geometry.GetBottomFlangeThickness(intersectionRay);
                double haunchDepth = haunchFlangeThickness + geometry.GetHauchWebLength(intersectionRay);
                double haunchK = haunchFlangeThickness;
                double haunchK1 = HaunchSection.tw / 2;
                bool haunchIsSymmetric = false;

                // I-shaped haunch sections are treated as symmetric, like symmetric-flanged
                // shapes, so their catalogue k and k1 are used.
                if (HaunchSection.Shape == SectionShapes.I || HaunchSection.SymmetricFlanges())
                {
                    haunchK = HaunchSection.k;
                    haunchK1 = HaunchSection.k1;
                    haunchIsSymmetric = true;
                }

                haunchSection = new SectionGeometry(haunchIsSymmetric, haunchDepth,
                    haunchFlangeThickness, haunchFlangeThickness, HaunchSection.tw,
                    GetHaunchBf(), GetHaunchBf(), haunchK, haunchK1, null);

                // The beam's own depth runs from its top face to its prismatic outer bottom line.
                // The full cut web length reaches down to the haunch flange, so the haunch web
                // part is subtracted. For example, a top flange of 28, a web of 900 and a haunch
                // web of 400 give 528.
                d = tftop + geometry.GetWebLength(intersectionRay) - geometry.GetHauchWebLength(intersectionRay);
            }
            else
            {
                tfbot = geometry.GetBottomFlangeThickness(intersectionRay);
                // The depth is the sum of the three measured cut lengths. It is therefore the
                // depth along the miter, not the nominal section depth.
                d = tftop + tfbot + geometry.GetWebLength(intersectionRay);
            }

            return new SectionGeometry(BeamSection.SymmetricFlanges(), d, tftop, tfbot, tw, bftop, bfbot, k, k1, haunchSection);
        }

        private SectionGeometry CreateColumnSectionGeometry()
        {
            // Same cut measurement for the column. It never carries a haunch, so the nested haunch
            // section is null.
            MemberGeometry geometry = CreateColumnGeometry();
            DRay3d intersectionRay = GetIntersectionRay();

            double tftop = geometry.GetTopFlangeThickness(intersectionRay);
            double tfbot = geometry.GetBottomFlangeThickness(intersectionRay);
            double tw = ColumnSection.tw;
            double bftop = ColumnSection.bfTop;
            double bfbot = ColumnSection.bfBot;
            double k = tftop;
            double k1 = tw / 2;

            if (ColumnSection.SymmetricFlanges())
            {
                k = ColumnSection.k;
                k1 = ColumnSection.k1;
            }

            double d = tftop + tfbot + geometry.GetWebLength(intersectionRay);

            return new SectionGeometry(ColumnSection.SymmetricFlanges(), d, tftop, tfbot, tw, bftop, bfbot, k, k1, null);
        }

        private EndPlateGeometry CreateBeamEndPlateGeometry()
        {
            // EndPlateSpaH is passed as the bolt gage and EndPlateLeH as the horizontal edge
            // distance. Stitch bolts are only requested for a haunched beam with
            // IncludeStitchBolts set.
            return new EndPlateGeometry(
                CreateBeamSectionGeometry(),
                EndPlateSpaH, EndPlateLeH,
                CreateTopBoltsInfo(),
                CreateBottomBoltsInfo(),
                BeamType == MemberSectionType.Haunched && IncludeStitchBolts
            );
        }

        private EndPlateGeometryDXF CreateBeamEndPlateGeometryDXF()
        {
            return new EndPlateGeometryDXF(CreateBeamEndPlateGeometry(), EndPlateThickness);
        }

        private EndPlateGeometry CreateColumnEndPlateGeometry()
        {
            // The column plate reuses the beam's bolt rows and stitch flag but takes the column's
            // cut section. Its bottom bolt rows and outline are therefore placed from the column's
            // section depth.
            return new EndPlateGeometry(
                CreateColumnSectionGeometry(),
                EndPlateSpaH, EndPlateLeH,
                CreateTopBoltsInfo(),
                CreateBottomBoltsInfo(),
                BeamType == MemberSectionType.Haunched && IncludeStitchBolts
            );
        }

        private EndPlateGeometryDXF CreateColumnEndPlateGeometryDXF()
        {
            return new EndPlateGeometryDXF(CreateColumnEndPlateGeometry(), EndPlateThickness);
        }

        private BoltsInfo CreateTopBoltsInfo()
        {
            int boltsQttyOuter, boltsQttyInner;

            // Row counts come from the top extended end plate form. The stored flange thickness is
            // the beam's top flange measured along the miter, which places the inner rows under
            // that cut flange.
            GetBoltsQtty(ExtendedEndPlateFormTop, out boltsQttyOuter, out boltsQttyInner);

            return new BoltsInfo(
                EndPlateLeV,
                OuterTopBoltSpaV, InnerTopBoltSpaV,
                OuterTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance,
                boltsQttyOuter, boltsQttyInner,
                CreateBeamGeometry().GetTopFlangeThickness(GetIntersectionRay())
            );
        }

        private BoltsInfo CreateBottomBoltsInfo()
        {
            int boltsQttyOuter, boltsQttyInner;

            // Mirror of the top case: the bottom form's row counts and spacings, and the beam's
            // cut bottom flange thickness.
            GetBoltsQtty(ExtendedEndPlateFormBottom, out boltsQttyOuter, out boltsQttyInner);

            return new BoltsInfo(
                EndPlateLeV,
                OuterBottomBoltSpaV, InnerBottomBoltSpaV,
                OuterBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance,
                boltsQttyOuter, boltsQttyInner,
                CreateBeamGeometry().GetBottomFlangeThickness(GetIntersectionRay())
            );
        }

        private void GetBoltsQtty(ExtendedEndPlateForms extendedEndPlateFormBottom, out int boltsQttyOuter, out int boltsQttyInner)
        {
            // Counts are rows on each side of the flange, and each row holds two bolts at ±gage/2.
            // Two bolts give 1 outer row and no inner row; 4 give 1 and 1; 6 give 1 and 2; 8 give
            // 2 and 2. Any other form throws ArgumentException. The same method serves both the
            // top and the bottom forms.
            switch (extendedEndPlateFormBottom)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts:
                    boltsQttyOuter = 1;
                    boltsQttyInner = 0;
                    break;
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                    boltsQttyOuter = 1;
                    boltsQttyInner = 1;
                    break;
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    boltsQttyOuter = 2;
                    boltsQttyInner = 2;
                    break;
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    boltsQttyOuter = 1;
                    boltsQttyInner = 2;
                    break;
                default:
                    throw new System.ArgumentException();
            }
        }

        #endregion
        #region 3D

        [Conditional("DEBUG")]
        private void DrawReferencePoints(Id3d d3d)
        {
            #region Origin

            d3d.Color(Color.Yellow);
            d3d.Point(xyz.ZERO, 5);

            #endregion

            #region Beam points

            MemberGeometry beamGeometry = CreateBeamGeometry();

            d3d.Color(Color.Red);
            d3d.Point(beamGeometry.GetPointTop().ToXYZ(), 5);
            d3d.Color(Color.Lime);
            d3d.Point(beamGeometry.GetPointBottom().ToXYZ(), 5);

            #endregion

            #region Column points

            MemberGeometry columnGeometry = CreateColumnGeometry();

            d3d.Color(Color.Red);
            d3d.Point(columnGeometry.GetPointTop().ToXYZ(), 5);
            d3d.Color(Color.Lime);
            d3d.Point(columnGeometry.GetPointBottom().ToXYZ(), 5);

            #endregion

            #region Intersection points

            DPoint3d top, bottom;

            beamGeometry.GetIntersectionPoints(columnGeometry, out top, out bottom);

            d3d.Color(Color.Red);
            d3d.Point(top.ToXYZ(), 5);
            d3d.Color(Color.Lime);
            d3d.Point(bottom.ToXYZ(), 5);

            #endregion

            #region Rays

            d3d.Color(Color.Yellow);
            DrawRay(d3d, beamGeometry.GetRayOuterBottom());
            DrawRay(d3d, columnGeometry.GetRayOuterBottom());

            d3d.Color(Color.Aqua);
            DrawRay(d3d, GetIntersectionRay());

            #endregion
        }

        private void DrawPrismaticMember3D(Id3d d3d, Section section, double length, double angle)
        {
            // Passes the catalogue section dimensions and the length to DrawSectionI. Of the
            // trailing slots, only the one after the length offset takes the given angle; the rest
            // are zero.
            d3d.DrawSectionI(
                section.d,
                section.bfTop,
                section.bfBot,
                section.tw,
                section.tfTop,
                section.tfBot,
                section.kTop,
                section.kBot,
                length, 0, angle, 0, 0, 0, 0, 0, 0, 0,
                false);
        }

        private void DrawPrismaticBeam(Id3d d3d)
        {
            // The matrix push is paired with a pop in finally, so the translation and rotation
            // never leak into later drawing, even if drawing throws.
            d3d.PushMatrix();

            try
            {
                d3d.Translate(GetBeamDeltaOrigin().ToXYZ());
                // The context is moved to the beam's delta origin and turned by the miter angle
                // minus 90°, which is 45° in the square knee, before the section is drawn.
                d3d.RotateAboutZ(GetIntersectionAngle().Degrees - 90);

                double angle = -GetBeamAngle().Degrees;

                // The stub is lengthened by the magnitude of the delta origin so that it still
                // reaches the miter after the shift.
                DrawPrismaticMember3D(d3d, BeamSection, GetMemberLength() + GetBeamDeltaOrigin().Magnitude, angle);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private void DrawTapereMember(Id3d d3d, MemberGeometry member, double sign)
        {
            // Draws a tapered member as three plates whose outlines are already global polygons
            // clipped by the miter ray and the limit ray, so no context rotation is needed. The
            // sign flips the extrusion side: the beam passes 1 and the column −1.
            DRay3d intersectionRay = GetIntersectionRay();

            d3d.DrawPlate(sign * member.Section.bfTop, member.GetTopFlangePoints(intersectionRay).ToXYZ(), PlateTypes.Member);
            d3d.DrawPlate(sign * member.Section.bfBot, member.GetBottomFlangePoints(intersectionRay).ToXYZ(), PlateTypes.Member);
            d3d.DrawPlate(sign * member.Section.tw, member.GetWebPoints(intersectionRay).ToXYZ(), PlateTypes.Member);
        }

        private void DrawColumn3D(Id3d d3d)
        {
            #region Context

            d3d.PushMatrix();

            try
            {
                // The column is pulled back by one plate thickness perpendicular to the miter, the
                // opposite of the beam's shift inside DrawBeam3D.
                d3d.Translate(GetDelta(-EndPlateThickness).ToXYZ());

                switch (ColumnType)
                {
                    case MemberSectionType.Prismatic:
                        d3d.Translate(GetColumnDeltaOrigin().ToXYZ());
                        double angle = GetIntersectionAngle().Degrees;
                        d3d.RotateAboutZ(angle - 90);
                        // The extra half turn about Y turns the prismatic section over. The end
                        // angle passed is the miter angle minus 180°. A haunched column throws
                        // below.
                        d3d.RotateAboutY(180);

                        double columnAngle = angle - 180;
                        DrawPrismaticMember3D(d3d, ColumnSection, GetMemberLength() + GetColumnDeltaOrigin().Magnitude, columnAngle);
                        break;
                    case MemberSectionType.Tapered:
                        DrawTapereMember(d3d, CreateColumnGeometry(), -1);
                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
            finally
            {
                d3d.PopMatrix();
            }

            #endregion
        }

        private void DrawBeam3D(Id3d d3d, EndPlateGeometry beamEndPlate, bool drawMembers)
        {
            #region Context

            // Member drawing is wrapped so that, when drawMembers is false, only the weld calls
            // outside Context still draw. Inside, the context is shifted by +EndPlateThickness
            // perpendicular to the miter and restored in finally.
            void Context(System.Action draw)
            {
                if (!drawMembers)
                    return;

                d3d.PushMatrix();

                try
                {
                    d3d.Translate(GetDelta(EndPlateThickness).ToXYZ());
                    draw();
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }

            #endregion

            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    Context(() => DrawPrismaticBeam(d3d));
                    DrawEndPlateBeamWelds(d3d, beamEndPlate);
                    break;
                case MemberSectionType.Tapered:
                    Context(() => DrawTapereMember(d3d, CreateBeamGeometry(), 1));
                    DrawEndPlateBeamWelds(d3d, beamEndPlate);
                    break;
                // A haunched beam draws the prismatic stub and its welds, then the haunch plates
                // and the haunch welds. Each member part gets its own shifted context.
                case MemberSectionType.Haunched:
                    Context(() => DrawPrismaticBeam(d3d));
                    DrawEndPlateBeamWelds(d3d, beamEndPlate);
                    Context(() => DrawHaunch(d3d, 1));
                    DrawEndPlateBeamHaunchWelds(d3d, beamEndPlate);
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        private void DrawHaunch(Id3d d3d, double sign)
        {
            // Both haunch plates are drawn from global polygons clipped by the miter ray. On a
            // non-haunched beam the point lists are empty.
            DRay3d ray = GetIntersectionRay();
            MemberGeometry beamGeometry = CreateBeamGeometry();

            d3d.DrawPlate(sign * GetHaunchBf(), beamGeometry.GetHaunchFlangePoints(ray).ToXYZ(), PlateTypes.Member);
            d3d.DrawPlate(sign * HaunchSection.tw, beamGeometry.GetHaunchWebPoints(ray).ToXYZ(), PlateTypes.Member);
        }

        private void DrawFlangeWelds(Id3d d3d, xyz[] points, double weldSize, WeldTypeDraw type, SlantAnglesTransformer transformer)
        {
            // Only the first two points of a weld seam are used. The context is moved to their y
            // so the weld runs along local x at y = 0, which is where the slant transformer
            // applies.
            d3d.PushMatrix();

            try
            {
                d3d.Translate(0, points[0].y);
                d3d.DrawWeld(new xyz(points[0].x, 0), new xyz(points[1].x, 0), weldSize, type, transformer);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private void RunBeamTransformation(Id3d d3d, System.Action drawAction)
        {
            // Sets up the beam plate frame. The origin is placed at the top miter crossing and the
            // frame is turned by the miter angle minus 90°. A quarter turn about Y follows, then a
            // push by half the plate thickness plus the 0.1 mm gap. EndPlateGeometry coordinates,
            // with y = 0 at the top flange face, are then drawn directly in this frame.
            d3d.PushMatrix();

            try
            {
                d3d.Translate(GetIntersectionPointTop().ToXYZ());
                d3d.RotateAboutZ(GetIntersectionAngle().Degrees - 90);
                d3d.RotateAboutY(90);
                d3d.Translate(0, 0, EndPlateThickness / 2 + GetExtraSpacing());
                drawAction();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private void DrawEndPlateBeamWelds(Id3d d3d, EndPlateGeometry beamEndPlate)
        {
            RunBeamTransformation(d3d, () =>
            {
                d3d.PushMatrix();

                try
                {
                    // The extra half thickness moves the drawing from the plate's mid-plane to its
                    // face farther from the miter, where the welds are drawn.
                    d3d.Translate(0, 0, EndPlateThickness / 2);

                    // When the weld is not a fillet, each flange weld's size comes from the
                    // nominal section flange thickness. The slant comes from that flange's angle
                    // to the plate.
                    foreach (var weld in beamEndPlate.GetTopFlangeWelds(FlangeWeldType))
                        DrawFlangeWelds(d3d, weld.ToXYZ(), GetFlangeWeldSize(BeamSection.tfTop), FlangeWeldType, GetBeamTopFlangeTransformer());

                    foreach (var weld in beamEndPlate.GetBottomFlangeWelds(FlangeWeldType))
                        DrawFlangeWelds(d3d, weld.ToXYZ(), GetFlangeWeldSize(BeamSection.tfBot), FlangeWeldType, GetBeamBottomFlangeTransformer());

                    foreach (var weld in beamEndPlate.GetWebWelds(WebWeldType))
                        d3d.DrawWelds(weld.ToXYZ(), GetWebWeldSize(BeamSection.tw), WebWeldType);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            });
        }

        private void DrawEndPlateBeamSide(Id3d d3d, EndPlateGeometry beamEndPlate)
        {
            RunBeamTransformation(d3d, () =>
            {
                // A stiffener outline may be null, and the code then skips that stiffener. The top
                // stiffener is extruded with sign 1 and the bottom one with −1.
                d3d.DrawPlate(EndPlateThickness, beamEndPlate.GetPoints().ToXYZ(), PlateTypes.EndPlate);

                xyz[] topStiffenerPoints = GetBeamTopStiffenerPoints();
                if (topStiffenerPoints != null)
                    DrawStiffener(d3d, topStiffenerPoints, 1);

                xyz[] bottomStiffenerPoints = GetBeamBottomStiffenerPoints();
                if (bottomStiffenerPoints != null)
                    DrawStiffener(d3d, bottomStiffenerPoints, -1);

                d3d.PushMatrix();

                try
                {
                    d3d.Translate(0, 0, EndPlateThickness / 2);

                    // Bolts are placed on the plate face. Their length is two plate thicknesses
                    // plus two gaps, so they span both end plates; the column side draws no bolts.
                    var b = new BoltsGroup(xyz.ZERO, beamEndPlate.GetBoltsPosition().ToXYZ(), Bolt.Diameter, 2 * (EndPlateThickness + GetExtraSpacing()));
                    d3d.DrawBoltsGroups(b);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            });
        }

        private xyz[] GetBeamBottomStiffenerPoints()
        {
            // The bottom stiffener starts at the bottom of the full section depth, haunch
            // included, spans the plate length below the flange and is inclined by the beam's
            // bottom flange angle. GetStiffenerPointsFromForm builds its outline from the bottom
            // form, and callers check the result for null.
            EndPlateGeometry beamEndPlate = CreateBeamEndPlateGeometry();

            return BoltedEndPlateJoint.GetStiffenerPointsFromForm(
                ExtendedEndPlateFormBottom,
                beamEndPlate.GetLengthBelowFlange(),
                -beamEndPlate.GetSectionDepth(),
                GetBeamBottomFlangeAngle().Degrees,
                EndPlateThickness / 2,
                true
            );
        }

        private xyz[] GetBeamTopStiffenerPoints()
        {
            // The top stiffener starts at the top flange face (y = 0), spans the plate length
            // above the flange and is inclined by the beam's top flange angle.
            EndPlateGeometry beamEndPlate = CreateBeamEndPlateGeometry();

            return BoltedEndPlateJoint.GetStiffenerPointsFromForm(
                ExtendedEndPlateFormTop,
                beamEndPlate.GetLengthOverFlange(),
                0,
                GetBeamTopFlangeAngle().Degrees,
                EndPlateThickness / 2,
                false
            );
        }

        private void DrawStiffener(Id3d d3d, xyz[] points, double sign)
        {
            // A full-penetration stiffener weld is sized to the stiffener thickness. Other weld
            // types use StiffenerWeldSize.
            double weldSize = StiffenerWeldType == WeldTypeDraw.FullPenetration ? ThicknessOfStiffener : StiffenerWeldSize;

            d3d.PushMatrix();

            try
            {
                d3d.RotateAboutY(-90);
                d3d.DrawPlate(sign * ThicknessOfStiffener, points, PlateTypes.EndPlate);

                // A full-penetration weld is drawn once, on the second face, with its sign
                // reversed. Other types draw welds on both faces, stepping from −thickness/2 to
                // +thickness/2.
                double signWeld = StiffenerWeldType == WeldTypeDraw.FullPenetration ? -1 : 1;

                d3d.PushMatrix();

                try
                {
                    d3d.Translate(0, 0, -ThicknessOfStiffener / 2);

                    if (StiffenerWeldType != WeldTypeDraw.FullPenetration)
                        d3d.DrawWelds(new[] { points[4], points[0], points[1] }, -sign * weldSize, -weldSize, StiffenerWeldType);

                    d3d.Translate(0, 0, ThicknessOfStiffener);
                    d3d.DrawWelds(new[] { points[1], points[0], points[4] }, signWeld * sign * weldSize, signWeld * weldSize, StiffenerWeldType);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private void DrawEndPlateBeamHaunchWelds(Id3d d3d, EndPlateGeometry beamEndPlate)
        {
            // Draws nothing unless the beam is haunched, because EndPlateGeometry's haunch methods
            // read the nested haunch section.
            if (BeamType != MemberSectionType.Haunched)
                return;

            RunBeamTransformation(d3d, () =>
            {
                d3d.PushMatrix();

                try
                {
                    d3d.Translate(0, 0, EndPlateThickness / 2);

                    // The haunch flange weld is sized from the haunch flange thickness and slanted
                    // by the beam's bottom flange angle.
                    foreach (var weld in beamEndPlate.GetHaunchBottomFlangeWelds(FlangeWeldType))
                        DrawFlangeWelds(d3d, weld.ToXYZ(), GetFlangeWeldSize(GetHaunchTf()), FlangeWeldType, GetHaunchBottomFlangeTransformer());

                    foreach (var weld in beamEndPlate.GetHaunchWebWelds(WebWeldType))
                        d3d.DrawWelds(weld.ToXYZ(), GetWebWeldSize(HaunchSection.tw), WebWeldType);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            });
        }

        private void RunColumnTransformation(Id3d d3d, System.Action drawAction)
        {
            d3d.PushMatrix();

            try
            {
                // Identical to the beam frame except that the quarter turn about Y is −90°. This
                // places the column plate on the other side of the miter from the beam plate.
                d3d.Translate(GetIntersectionPointTop().ToXYZ());
                d3d.RotateAboutZ(GetIntersectionAngle().Degrees - 90);
                d3d.RotateAboutY(-90);
                d3d.Translate(0, 0, EndPlateThickness / 2 + GetExtraSpacing());
                drawAction();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private void DrawEndPlateColumnWelds(Id3d d3d, EndPlateGeometry columnEndPlate)
        {
            RunColumnTransformation(d3d, () =>
            {
                d3d.PushMatrix();

                try
                {
                    d3d.Translate(0, 0, EndPlateThickness / 2);

                    // Column flange welds use the column's nominal flange thicknesses and the
                    // column top and bottom flange slants.
                    foreach (var weld in columnEndPlate.GetTopFlangeWelds(FlangeWeldType))
                        DrawFlangeWelds(d3d, weld.ToXYZ(), GetFlangeWeldSize(ColumnSection.tfTop), FlangeWeldType, GetColumnTopFlangeTransformer());

                    foreach (var weld in columnEndPlate.GetBottomFlangeWelds(FlangeWeldType))
                        DrawFlangeWelds(d3d, weld.ToXYZ(), GetFlangeWeldSize(ColumnSection.tfBot), FlangeWeldType, GetColumnBottomFlangeTransformer());

                    foreach (var weld in columnEndPlate.GetWebWelds(WebWeldType))
                        d3d.DrawWelds(weld.ToXYZ(), GetWebWeldSize(ColumnSection.tw), WebWeldType);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            });
        }

        private void DrawEndPlateColumnSide(Id3d d3d, EndPlateGeometry columnEndPlate)
        {
            // Stiffeners are drawn before the plate, and no bolts are drawn here, since the bolts
            // on the beam side already pass through both plates.
            RunColumnTransformation(d3d, () =>
            {
                var topStiffenerPoints = GetColumnTopStiffenerPoints();

                if (topStiffenerPoints != null)
                    DrawStiffener(d3d, topStiffenerPoints, 1);

                var bottomStiffenerPoints = GetColumnBottomStiffenerPoints();

                if (bottomStiffenerPoints != null)
                    DrawStiffener(d3d, bottomStiffenerPoints, -1);

                d3d.DrawPlate(EndPlateThickness, columnEndPlate.GetPoints().ToXYZ(), PlateTypes.EndPlate);
            });
        }

        private xyz[] GetColumnBottomStiffenerPoints()
        {
            // Same inputs as the beam's bottom stiffener, taken from the column plate and the
            // column's bottom flange angle.
            EndPlateGeometry columnEndPlate = CreateColumnEndPlateGeometry();

            return BoltedEndPlateJoint.GetStiffenerPointsFromForm(
                ExtendedEndPlateFormBottom,
                columnEndPlate.GetLengthBelowFlange(),
                -columnEndPlate.GetSectionDepth(),
                GetColumnBottomFlangeAngle().Degrees,
                EndPlateThickness / 2,
                true
            );
        }

        private xyz[] GetColumnTopStiffenerPoints()
        {
            // Same inputs as the beam's top stiffener, taken from the column plate and the
            // column's top flange angle.
            EndPlateGeometry columnEndPlate = CreateColumnEndPlateGeometry();

            return BoltedEndPlateJoint.GetStiffenerPointsFromForm(
                ExtendedEndPlateFormTop,
                columnEndPlate.GetLengthOverFlange(),
                0,
                GetColumnTopFlangeAngle().Degrees,
                EndPlateThickness / 2,
                false
            );
        }

        #endregion

        #endregion

        #region Registry

        #region Render 3D

        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool drawMembers)
        {
            // Both end plates are built once and shared between their plate and weld drawing. The
            // order is: beam members and welds, the beam plate with stiffeners and bolts, the
            // column (only when drawMembers is set), then the column welds and plate. Welds are
            // drawn whether or not members are.
            EndPlateGeometry beamEndPlate = CreateBeamEndPlateGeometry();
            EndPlateGeometry columnEndPlate = CreateColumnEndPlateGeometry();

            DrawBeam3D(d3d, beamEndPlate, drawMembers);
            DrawEndPlateBeamSide(d3d, beamEndPlate);

            if (drawMembers)
                DrawColumn3D(d3d);

            DrawEndPlateColumnWelds(d3d, columnEndPlate);
            DrawEndPlateColumnSide(d3d, columnEndPlate);
        }

        #endregion

        #region Render Dxf

        [RenderingDxfMethod]
        public void RenderDxf(IDxf dxf, int index)
        {
            // Two template renderers draw into the same IDxf with the same index. The first draws
            // the members: the beam section in the front view, and the lateral stubs with their
            // dimensions. The second draws the end plates.
            MemberGeometryDXF beamGeometry = CreateBeamGeometryDXF();
            MemberGeometryDXF columnGeometry = CreateColumnGeometryDXF();

            var memberDxf = new MitredKneeJointMembersDXF(dxf,
                base.OnDxfVariable, EndPlateThickness, CreateBeamSectionGeometry(),
                beamGeometry, columnGeometry, GetIntersectionRay()
            );

            memberDxf.DrawDxf(index);

            EndPlateGeometryDXF beamEndPlateInfo = CreateBeamEndPlateGeometryDXF();
            EndPlateGeometryDXF columnEndPlateInfo = CreateColumnEndPlateGeometryDXF();

            // The plate is drawn rotated by the miter angle minus 90° so that its local y runs
            // along the miter. In the square knee, 135° gives 45°, and local y then points at
            // 135°.
            Angle intersectionAngle = GetIntersectionAngle() - .5 * Angle.PI;

            var endPlateDXF = new MittredKneeJointEndPlateDXF(dxf, base.OnDxfVariable,
                GetIntersectionPointTop(), intersectionAngle, EndPlateThickness, Bolt.Diameter,
                beamEndPlateInfo, columnEndPlateInfo, beamGeometry.Geometry
            )
            {
                BeamTopStiffener = GetBeamTopStiffenerPoints(),
                BeamBottomStiffener = GetBeamBottomStiffenerPoints(),
                ColumnTopStiffener = GetColumnTopStiffenerPoints(),
                ColumnBottomStiffener = GetColumnBottomStiffenerPoints(),
                ThicknessOfStiffener = ThicknessOfStiffener
            };

            endPlateDXF.DrawDxf(index);
        }

        #endregion

        #region Drawing 3D Limits

        /// <inheritdoc />
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // The bounds are estimated from the stub length and the deepest sections, with the
            // beam rotated by its slope. X runs from half the column depth left of the origin to
            // the end of the beam stub. Y runs from the bottom of the column stub to the top of
            // the beam stub. Z comes from the joint width.
            double m_dSINBB = MathEx.SinDeg(BeamSlopeAngle);
            double m_dCOSBB = MathEx.CosDeg(BeamSlopeAngle);

            #region Limits

            Aminx = -GetMaximumColumnDepth() / 2;
            Amaxx = GetMemberLength() * m_dCOSBB + GetMaximumBeamDepth() / 2 * m_dSINBB;
            Aminy = -GetMemberLength();
            Amaxy = GetMemberLength() * m_dSINBB + GetMaximumBeamDepth() / 2 * m_dCOSBB;
            Aminz = -GetMaximumWidth() / 2;
            Amaxz = GetMaximumWidth() / 2;

            #endregion

            #region Extra height

            const double K_RATIO = .2;

            // Each side is padded by 20% of the box diagonal. Example: a 400 mm column, a 500 mm
            // beam, zero slope and 200 mm width give a 1000 mm stub, x from −200 to 1000, y from
            // −1000 to 250 and z from −100 to 100. The diagonal is about 1744, so every side grows
            // by about 349.
            double size = K_RATIO * DPoint3d
                .FromXYZ(Amaxx - Aminx, Amaxy - Aminy, Amaxz - Aminz)
                .Magnitude;

            Aminx -= size;
            Amaxx += size;

            Aminy -= size;
            Amaxy += size;

            Aminz -= size;
            Amaxz += size;

            #endregion

            // Limits are always reported as available.
            return true;
        }

        #endregion

        #endregion

        #region Attributes

        /// <summary>
        /// Has opposite connection
        /// </summary>
        public bool HasOppositeConnection { get; set; }

        /// <summary>
        /// Centered beam members
        /// </summary>
        public bool CenteredBeamMembers { get; set; }

        /// <summary>
        /// BeamType
        /// </summary>
        public MemberSectionType BeamType { get; set; }

        /// <summary>
        /// Beam section.
        /// </summary>
        public Section BeamSection { get; set; }

        /// <summary>
        /// Beam material.
        /// </summary>
        public Material BeamMaterial { get; set; }

        /// <summary>
        /// Initial depth for the section of the beam, in case it is prismatic it is the depth of the beam section
        /// </summary>
        public double BeamInitialDepth { get; set; }

        /// <summary>
        /// Final depth for the section of the beam.
        /// </summary>
        public double BeamFinalDepth { get; set; }

        /// <summary>
        /// Beam length.
        /// </summary>
        public double BeamLength { get; set; }

        /// <summary>
        /// Slope angle of the beam.
        /// </summary>
        public double BeamSlopeAngle { get; set; }

        /// <summary>
        /// Beam flange position.
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Haunch section 
        /// </summary>
        public Section HaunchSection { get; set; }

        /// <summary>
        /// Initial depth for the haunch section
        /// </summary>
        public double HaunchInitialDepth { get; set; }
        
        /// <summary>
        /// Final depth for the haunch section
        /// </summary>
        public double HaunchFinalDepth { get; set; }

        /// <summary>
        /// Haunch length
        /// </summary>
        public double HaunchLength { get; set; }
       
        /// <summary>
        /// Compression at haunch flange
        /// </summary>
        public bool CompressionAtHaunchFlange { get; set;}
       
        /// <summary>
        /// ColumnType
        /// </summary>
        public MemberSectionType ColumnType { get; set; }

        /// <summary>
        /// Column section.
        /// </summary>
        public Section ColumnSection { get; set; }

        /// <summary>
        /// Column material.
        /// </summary>
        public Material ColumnMaterial { get; set; }

        /// <summary>
        /// Depth of a tapered column at the joint end. MemberGeometry places the column's outer top
        /// and bottom lines at half this value from its axis there.
        /// </summary>
        public double ColumnInitialDepth { get; set; }

        /// <summary>
        /// Depth of a tapered column at the far end of its variable part, ColumnLength. The bottom
        /// flange line slopes toward it, but GetVariableFinalDepth never lets it fall below the
        /// depth a sloped flange needs.
        /// </summary>
        public double ColumnFinalDepth { get; set; }

        /// <summary>
        /// Column length.
        /// </summary>
        public double ColumnLength { get; set; }

        public bool IsColumnEnd { get; set; }

        /// <summary>
        /// Column flange position.
        /// </summary>
        public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }

        /// <summary>
        /// Selected bolt.
        /// </summary>
        public Bolt Bolt { get; set; }

        /// <summary>
        /// Perform stitch bolts, between the flanges if is a haunched connection
        /// </summary>
        public bool IncludeStitchBolts { get; set; }

        /// <summary>
        /// Selected steel for the plates.
        /// </summary>
        public Material EndPlateMaterial { get; set; }

        /// <summary>
        /// Trait property for the yield strength of an end plate.
        /// </summary>
        public double EndPlateFy { get { return 0; } }

        /// <summary>
        /// Trait property for the ultime strength of an end plate.
        /// </summary>
        public double EndPlateFu { get { return 0; } }

        /// <summary>
        /// Width of end plate.
        /// </summary>
        public double EndPlateWidth { get { return 0; } }

        /// <summary>
        /// Length of end plate.
        /// </summary>
        public double EndPlateLength { get { return 0; } }

        /// <summary>
        /// Selected thickness for the plates.
        /// </summary>
        public double EndPlateThickness { get; set; }

        /// <summary>
        /// The vertical distance from the edge of the end plate to the top bolts.
        /// </summary>
        public double EndPlateLeV { get; set; }

        /// <summary>
        /// The horizontal distance from the edge of the end plate to the bolts.
        /// </summary>
        public double EndPlateLeH { get; set; }

        /// <summary>
        /// The distance between the beam flanges.
        /// </summary>
        public double EndPlateSpaH { get; set; }

        /// <summary>
        /// End plate hole type.
        /// </summary>
        public HoleTypes EndPlateHoleType { get; set; }

        /// <summary>
        /// Direction of the end plate bolt slots
        /// </summary>
        public SlotDirection EndPlateVertSlot { get; set; }

        /// <summary>
        /// Flange joint weld type.
        /// </summary>
        public WeldTypeDraw FlangeWeldType { get; set; }

        /// <summary>
        /// Selected weld for the flanges.
        /// </summary>
        public Weld FlangeWeld { get; set; }

        /// <summary>
        /// Selected flange welding length.
        /// </summary>
        public double FlangeWeldSize { get; set; }

        /// <summary>
        /// Web welding type.
        /// </summary>
        public WeldTypeDraw WebWeldType { get; set; }

        /// <summary>
        /// Selected weld for the web.
        /// </summary>
        public Weld WebWeld { get; set; }

        /// <summary>
        /// Selected web welding length.
        /// </summary>
        public double WebWeldSize { get; set; }

        /// <summary>
        /// Selected type of extended end plate in the top part of the connection.
        /// </summary>
        public ExtendedEndPlateForms ExtendedEndPlateFormTop { get; set; }

        /// <summary>
        /// Vertical distance between the top bolts in the top part.
        /// </summary>
        public double OuterTopBoltSpaV { get; set; }

        /// <summary>
        /// Distance from the beam flange to the exterior row of bolts, for the top bolts.
        /// </summary>
        public double OuterTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Distance from the beam flange to the interior row of bolts, for the top bolts.
        /// </summary>
        public double InnerTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Vertical distance between the internal top bolts in the top part.
        /// </summary>
        public double InnerTopBoltSpaV { get; set; }

        /// <summary>
        /// Selected type of extended end plate in the botton part of the connection.
        /// </summary>
        public ExtendedEndPlateForms ExtendedEndPlateFormBottom { get; set; }

        /// <summary>
        /// Vertical distance between the bottom bolts in the bottom part.
        /// </summary>
        public double OuterBottomBoltSpaV { get; set; }

        /// <summary>
        /// Distance from the beam flange to the exterior row of bolts, for the bottoms bolts.
        /// </summary>
        public double OuterBottomBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Distance from the beam flange to the interior row of bolts, for the bottoms bolts.
        /// </summary>
        public double InnerBottomBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Vertical distance between the internal bottom bolts in the bottom part.
        /// </summary>
        public double InnerBottomBoltSpaV { get; set; }

        /// <summary>
        /// Column bolts hole type.
        /// </summary>
        public HoleTypes ColumnHoleType { get; set; }

        /// <summary>
        /// Direction of the column flange bolt slots.
        /// </summary>
        public SlotDirection ColumnBoltsVertSlot { get; set; }

        /// <summary>
        /// Width of stiffener.
        /// </summary>
        public double WidthOfStiffener { get { return 0; } }

        /// <summary>
        /// Depth of stiffener.
        /// </summary>
        public double DepthOfStiffener { get { return 0; } }

        /// <summary>
        /// Selected stiffener plate thickness.
        /// </summary>
        public double ThicknessOfStiffener { get; set; }

        /// <summary>
        /// Stiffener-end plate weld type.
        /// </summary>
        public WeldTypeDraw StiffenerWeldType { get; set; }

        /// <summary>
        /// Selected weld for the stiffeners.
        /// </summary>
        public Weld StiffenerWeld { get; set; }

        /// <summary>
        /// Selected weld length for the stiffeners.
        /// </summary>
        public double StiffenerWeldSize { get; set; }

        /// <summary>
        /// Beam-column position type.
        /// </summary>
        public JointType ColumnPositionType { get; set; }

        /// <summary>
        /// Number of colums.
        /// </summary>
        public int ColumnNcol { get; set; }

        #endregion

        /// <summary>
        /// Common base for both DXF templates. It sets the horizontal extent of the drawing from
        /// the beam stub: 1.2 times its length to the left and once its length to the right.
        /// </summary>
        private abstract class MitredKneeJointDXF : JointTemplateDxf
        {
            private readonly MemberGeometry m_beam;

            protected override double GetPositionLeft()
            {
                return -1.2 * m_beam.GetLength();
            }

            protected override double GetPositionRight()
            {
                return m_beam.GetLength();
            }

            public MitredKneeJointDXF(IDxf Dxf, MemberGeometry beam)
                : base(Dxf)
            {
                m_beam = beam;
            }
        }

        /// <summary>
        /// Geometry for the beam and the column in mitered-knee joints.
        /// </summary>
        private class MemberGeometry
        {
            /// <summary>
            /// Member haunch section, if the type is Haunched the section is a composition of the haunch section and the member section.
            /// </summary>
            private readonly Section m_haunchSection;

            /// <summary>
            /// Length of the prismatic part of the member.
            /// </summary>
            private readonly double m_length;

            /// <summary>
            /// The length of the variable part of the sections
            /// </summary>
            private readonly double m_variableLength;

            /// <summary>
            /// The initial depth of the section, should be bigger or equal than the final depth
            /// </summary>
            private readonly double m_initialDepth;
            
            /// <summary>
            /// The final depth of the section, should be lower or equal than the initial depth
            /// </summary>
            private readonly double m_finalDepth;

            /// <summary>
            /// Stores the inputs as given, and every ray and point is computed on demand. In local
            /// coordinates the member axis lies on X, starting at the origin, and depth lies on Y;
            /// Transform maps them into the joint's XY plane.
            /// </summary>
            public MemberGeometry(
                MemberSectionType type,
                Section section,
                Section haunchSection,
                double length,
                double variableLength,
                double initialDepth,
                double finalDepth,
                DTransform3d transform)
            {
                Type = type;
                Section = section;
                m_haunchSection = haunchSection;
                m_length = length;
                m_variableLength = variableLength;
                m_initialDepth = initialDepth;
                m_finalDepth = finalDepth;
                Transform = transform;
            }

            /// <summary>
            /// Get the initial representation of the top point.
            /// </summary>
            private DPoint3d GetInitialYTop()
            {
                // Prismatic and haunched members take the section depth for their top point.
                // Tapered members take the initial depth, which is the depth at the joint.
                switch (Type)
                {
                    case MemberSectionType.Prismatic:
                    case MemberSectionType.Haunched:
                        return DPoint3d.FromXY(0, Section.Depth / 2);
                    case MemberSectionType.Tapered:
                        return DPoint3d.FromXY(0, m_initialDepth / 2);
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }

            /// <summary>
            /// Get the initial representation of the bottom point.
            /// </summary>
            private DPoint3d GetInitialYBottom(MemberSectionType type)
            {
                // For a haunched member, the bottom point lies below the section's own bottom by
                // the haunch initial depth. A 400 section with a 300 haunch puts it at y = −500.
                switch (type)
                {
                    case MemberSectionType.Prismatic:
                        return DPoint3d.FromXY(0, -Section.Depth / 2);
                    case MemberSectionType.Tapered:
                        return DPoint3d.FromXY(0, -m_initialDepth / 2);
                    case MemberSectionType.Haunched:
                        return DPoint3d.FromXY(0, -Section.Depth / 2 - m_initialDepth);
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }

            private DVector3d GetTopFlangeDirX()
            {
                return Transform.ColumnX;
            }

            /// <summary>
            /// returns the final depth (y) of the variable part of the section, only applicable to tapered or haunched members
            /// </summary>
            private double GetVariableFinalDepth(double tbot, double ttop)
            {
                // Solves c·m − a·√(1 − m²) = d, where a is the variable length, c the initial
                // depth and d the flange thickness. Squared, this is the quadratic (c² + a²)m² −
                // 2dc·m + (d² − a²) = 0 with coefficients h, i and V, so m plays the role of a
                // cosine.
                var a = m_variableLength;
                var c = m_initialDepth;
                var h = c * c + a * a;
                var d = tbot;
                var i = -2 * d * c;
                var V = d * d - a * a;
                // The larger root is taken. Example: a = 1000, c = 500 and d = 20 give h =
                // 1,250,000, i = −20,000, V = −999,600 and m ≈ 0.9023.
                var m = (-i + System.Math.Sqrt(i * i - 4 * h * V)) / (2 * h);
                // l = d/m is d divided by that cosine, about 22.2 in the example.
                var l = d / m;

                // The result never goes below finalDepth. With finalDepth 300 and ttop 15,
                // max(300, 37.2) keeps 300.
                return System.Math.Max(m_finalDepth, l + ttop);
            }

            private DPoint3d GetPointBottom(MemberSectionType type)
            {
                return Transform * GetInitialYBottom(type);
            }

            /// <summary>
            /// Ray of the bottom outer flange of the global section, the origin of the ray is on the outer edge of the flange, and the direction points towards the outside of the section
            /// </summary>
            private DRay3d GetRayOuterBottom(MemberSectionType type)
            {
                // The origin is the bottom point in global coordinates, and the local slope
                // direction is mapped through Transform.
                return new DRay3d(GetPointBottom(type), Transform * GetBottomFlangeDirX(type));
            }

            /// <summary>
            /// returns a unit vector indicating the direction of the bottom flange of the member (global coordinates), the direction is NOT in direction of the member's length
            /// </summary>
            private DVector3d GetBottomFlangeDirX(MemberSectionType type)
            {
                // A prismatic bottom line is parallel to the axis. Otherwise the line rises over
                // the variable length from the initial depth toward the adjusted final depth. For
                // example, 500 and 300 over 1000 turn the direction by atan2(200, 1000) ≈ 11.3°,
                // so a 500-deep taper ends 300 deep with its top line straight.
                double specialFinalDepth;
                switch (type)
                {
                    case MemberSectionType.Prismatic:
                        return DVector3d.UnitX;
                    case MemberSectionType.Tapered:
                        specialFinalDepth = GetVariableFinalDepth(Section.tfBot, Section.tfTop);
                        break;
                    case MemberSectionType.Haunched:
                        specialFinalDepth = GetVariableFinalDepth(GetHaunchTf(), 0);
                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
                var angle = DVector3d.UnitX;
                return angle.RotateXY(Angle.Atan2(m_initialDepth - specialFinalDepth, m_variableLength));
            }

            /// <summary>
            /// ray to limit the prismatic to variable transition in tapered
            /// </summary>
            private DRay3d GetLimitRay(MemberSectionType type)
            {
                // Marks the member's visible end with a line across the member. It sits at the
                // stub length for prismatic members, and otherwise at the shorter of the stub and
                // variable lengths, so a taper shorter than the stub ends where the taper ends.
                double length = (type == MemberSectionType.Prismatic) ? m_length : System.Math.Min(m_length, m_variableLength);
                DPoint3d v = Transform * DPoint3d.FromXY(length, 0);
                return new DRay3d(v, Transform.ColumnY);
            }

            /// <summary>
            /// returns the 4 points that represent a certain section of I-shape given by 2 rays (upper and lower flange) intersected with the intersection ray and the limit ray
            /// </summary>
            private IReadOnlyList<DPoint3d> GetPointsFromRays(DRay3d innerRay, DRay3d outerRay, DRay3d intersectionRay, DRay3d limitRay)
            {
                double fractionA, fractionB;
                DPoint3d outerLeg, innerLeg, innerWeb, outerWeb, dummy;
                // The points come back in the order outer-at-miter, inner-at-miter,
                // inner-at-limit, outer-at-limit, which DrawLineStrip and DrawMember index into.
                // If any pair of lines fails to cross, null is returned.
                if (!DRay3d.IntersectXY(intersectionRay, outerRay, out fractionA, out outerLeg, out fractionB, out dummy)) return null; // Intersection ray with outer ray
                if (!DRay3d.IntersectXY(intersectionRay, innerRay, out fractionA, out innerLeg, out fractionB, out dummy)) return null; // Intersection ray with inner ray
                if (!DRay3d.IntersectXY(limitRay, innerRay, out fractionA, out innerWeb, out fractionB, out dummy)) return null; // Limit ray with inner ray
                if (!DRay3d.IntersectXY(limitRay, outerRay, out fractionA, out outerWeb, out fractionB, out dummy)) return null; // Limit ray with outer ray

                return new[] { outerLeg, innerLeg, innerWeb, outerWeb };
            }

            /// <summary>
            /// Return the length of the section defined by two rays, between inner, outer and intersection ray.
            /// </summary>
            private double GetLengthBetweenIntersections(DRay3d innerRay, DRay3d outerRay, DRay3d intersectionRay)
            {
                // Distance along the miter ray between the crossings of the two lines, which is a
                // thickness as seen on the cut. If either line is parallel to the miter, the
                // result is 0.
                double fractionA, fractionB;
                DPoint3d outerLeg, innerLeg, dummy;
                if (!DRay3d.IntersectXY(intersectionRay, outerRay, out fractionA, out outerLeg, out fractionB, out dummy))
                    return 0.0; // Intersection ray with outer ray
                if (!DRay3d.IntersectXY(intersectionRay, innerRay, out fractionA, out innerLeg, out fractionB, out dummy))
                    return 0.0; // Intersection ray with inner ray

                return outerLeg.DistanceXY(innerLeg);
            }

            private double GetHaunchTf()
            {
                // Same shape rule as the joint's GetHaunchTf, applied to the stored haunch
                // section. It is only reached for haunched members.
                if (m_haunchSection.Shape != SectionShapes.I)
                    return m_haunchSection.tf;
                else
                    return m_haunchSection.tfBot;
            }

            public DPoint3d GetPointTop()
            {
                return Transform * GetInitialYTop();
            }

            public DPoint3d GetPointBottom()
            {
                return GetPointBottom(Type);
            }

            public DRay3d GetRayOuterTop()
            {
                // The top outer line follows the member axis, Transform.ColumnX; only the bottom
                // line can slope.
                return new DRay3d(GetPointTop(), GetTopFlangeDirX());
            }

            public DRay3d GetRayOuterBottom()
            {
                return GetRayOuterBottom(Type);
            }

            public DRay3d GetRayInnerTop()
            {
                DVector3d dirX = GetTopFlangeDirX();
                // The inward normal is dirX turned by −90° times the sign of Transform's Z entry.
                // It therefore points into the section for the beam (Z = 1, turn −90°) and for the
                // column (Z = −1, turn +90°). The origin moves inward by the top flange thickness.
                DVector3d dirY = dirX.RotateXY(-Transform.ColumnZ.Z * 0.5 * Angle.PI);
                DPoint3d origin = GetPointTop() + dirY * Section.tfTop;
                return DRay3d.FromOriginAndDirection(origin, dirX);
            }

            public DRay3d GetRayInnerBottom(MemberSectionType type)
            {
                DVector3d dirX = Transform * GetBottomFlangeDirX(type);
                // The bottom line turns the opposite way from the top line. A haunched line moves
                // inward by the haunch flange thickness instead of the member's bottom flange
                // thickness.
                DVector3d dirY = dirX.RotateXY(Transform.ColumnZ.Z * 0.5 * Angle.PI);
                DPoint3d origin = GetPointBottom(type) + dirY * (type == MemberSectionType.Haunched ? GetHaunchTf() : Section.tfBot);
                return DRay3d.FromOriginAndDirection(origin, dirX);
            }

            public bool GetIntersectionPoints(MemberGeometry otherMember, out DPoint3d pointTop, out DPoint3d pointBottom)
            {
                // Both outputs start at the origin and stay there when false is returned because a
                // pair of lines is parallel. Otherwise pointTop is where the outer top lines meet
                // and pointBottom is where the outer bottom lines meet; these are the two ends of
                // the miter.
                pointTop = DPoint3d.Zero;
                pointBottom = DPoint3d.Zero;

                DRay3d top = GetRayOuterTop();
                DRay3d topOther = otherMember.GetRayOuterTop();
                double aParam, bParam;
                DPoint3d pointA, pointB;

                if (!DRay3d.IntersectXY(top, topOther, out aParam, out pointA, out bParam, out pointB))
                    return false;

                pointTop = pointA;

                DRay3d bottom = GetRayOuterBottom();
                DRay3d bottomOther = otherMember.GetRayOuterBottom();

                if (!DRay3d.IntersectXY(bottom, bottomOther, out aParam, out pointA, out bParam, out pointB))
                    return false;

                pointBottom = pointA;

                return true;
            }

            public DRay3d GetIntersectionRay(MemberGeometry otherMember)
            {
                DPoint3d top, bottom;

                // When the lines do not cross, a fixed default ray is returned, so callers always
                // get a ray.
                if (!GetIntersectionPoints(otherMember, out top, out bottom))
                    return DRay3d.FromOriginAndDirection(0, 0, 0, 1);

                return DRay3d.FromOriginAndTarget(bottom, top);
            }

            public DPoint3d GetDeltaOrigin(MemberGeometry otherMember)
            {
                DPoint3d top, bottom, centerLine, dummy;

                if (!GetIntersectionPoints(otherMember, out top, out bottom))
                    return DPoint3d.Zero;

                // Draws a line through the origin parallel to the miter and intersects it with
                // this member's outer top line. The result is the vector from that point to the
                // real top crossing, or zero when any of these lines are parallel.
                var v = top - bottom;

                var ray = DRay3d.FromOriginAndDirection(DPoint3d.Zero, v);

                double aParam, bParam;

                if (!DRay3d.IntersectXY(GetRayOuterTop(), ray, out aParam, out centerLine, out bParam, out dummy))
                    return DPoint3d.Zero;

                return (top - centerLine);
            }

            /// <summary>
            /// Returns delta for column member
            /// </summary>
            public DPoint3d GetDelta(MemberGeometry otherMember, double offset)
            {
                DPoint3d top, bottom;

                if (!GetIntersectionPoints(otherMember, out top, out bottom))
                    return DPoint3d.Zero;

                DMatrix3d rotMatrix;

                // The frame has Z = −UnitZ and X along the miter, so its Y column is the normal to
                // the miter within the XY plane, scaled here by the offset. For a miter along (−1,
                // 1)/√2 that normal is (1, 1)/√2.
                if (!DMatrix3d.TryOrthogonalFrameFromZXVectors(-DVector3d.UnitZ, top - bottom, out rotMatrix))
                    return DPoint2d.Zero;

                return offset * rotMatrix.ColumnY;
            }

            public Angle GetIntersectionAngle(MemberGeometry otherMember)
            {
                DVector3d dir = GetIntersectionRay(otherMember).NormalizedDirection;

                // The angle of the miter direction in the XY plane; 135° for the square knee with
                // equal depths.
                return Angle.Atan2(dir.Y, dir.X);
            }

            public IReadOnlyList<DPoint3d> GetTopFlangePoints(DRay3d intersectionRay)
            {
                // A haunched member's top flange is clipped at its prismatic stub length.
                return GetPointsFromRays(
                    GetRayInnerTop(), GetRayOuterTop(), intersectionRay,
                    GetLimitRay(Type != MemberSectionType.Haunched ? Type : MemberSectionType.Prismatic)
                );
            }

            public IReadOnlyList<DPoint3d> GetBottomFlangePoints(DRay3d intersectionRay)
            {
                // A non-haunched member's bottom flange follows its own, possibly sloped, bottom
                // lines.
                if (Type != MemberSectionType.Haunched)
                {
                    return GetPointsFromRays(
                        GetRayOuterBottom(), GetRayInnerBottom(Type), intersectionRay,
                        GetLimitRay(Type)
                    );
                }

                // For a haunched member, the bottom flange is the member's own prismatic bottom
                // flange, not the haunch flange, clipped at the stub length.
                return GetPointsFromRays(
                    GetRayOuterBottom(MemberSectionType.Prismatic),
                    GetRayInnerBottom(MemberSectionType.Prismatic), intersectionRay,
                    GetLimitRay(MemberSectionType.Prismatic)
                );
            }

            public IReadOnlyList<DPoint3d> GetWebPoints(DRay3d intersectionRay)
            {
                // The web lies between the inner bottom and inner top lines. A haunched member
                // uses its own prismatic bottom flange line.
                if (Type != MemberSectionType.Haunched)
                {
                    return GetPointsFromRays(
                        GetRayInnerBottom(Type), GetRayInnerTop(), intersectionRay,
                        GetLimitRay(Type)
                    );
                }

                return GetPointsFromRays(
                    GetRayInnerBottom(MemberSectionType.Prismatic),
                    GetRayInnerTop(), intersectionRay,
                    GetLimitRay(MemberSectionType.Prismatic)
                );
            }

            /// <summary>
            /// Get the points of the haunch web part
            /// </summary>
            public IReadOnlyList<DPoint3d> GetHaunchWebPoints(DRay3d intersectionRay)
            {
                // Non-haunched members get an empty list, not null. The haunch web lies between
                // the haunch flange's inner line and the member's own outer bottom line, clipped
                // at the shorter of the stub length and the haunch length.
                if (Type != MemberSectionType.Haunched)
                    return System.Array.Empty<DPoint3d>();

                return GetPointsFromRays(
                    GetRayInnerBottom(Type), GetRayOuterBottom(MemberSectionType.Prismatic), intersectionRay,
                    GetLimitRay(Type)
                );
            }

            /// <summary>
            /// Get the points of the haunch flange part.
            /// </summary>
            public IReadOnlyList<DPoint3d> GetHaunchFlangePoints(DRay3d intersectionRay)
            {
                if (Type != MemberSectionType.Haunched)
                    return System.Array.Empty<DPoint3d>();

                // The haunch flange lies between the haunch's outer bottom line and the line
                // offset inward by the haunch flange thickness.
                return GetPointsFromRays(
                    GetRayOuterBottom(), GetRayInnerBottom(Type), intersectionRay,
                    GetLimitRay(Type)
                );
            }

            public double GetTopFlangeThickness(DRay3d intersectionRay)
            {
                // Cut thicknesses like this feed SectionGeometry and BoltsInfo, so the plate
                // layout follows the miter rather than nominal section sizes.
                return GetLengthBetweenIntersections(GetRayInnerTop(), GetRayOuterTop(), intersectionRay);
            }

            public double GetBottomFlangeThickness(DRay3d intersectionRay)
            {
                return GetLengthBetweenIntersections(GetRayInnerBottom(Type), GetRayOuterBottom(), intersectionRay);
            }

            public double GetWebLength(DRay3d intersectionRay)
            {
                // For a haunched member this runs from the haunch flange's inner line to the top
                // flange's inner line, spanning both webs.
                return GetLengthBetweenIntersections(GetRayInnerBottom(Type), GetRayInnerTop(), intersectionRay);
            }

            public double GetHauchWebLength(DRay3d intersectionRay)
            {
                // Without a haunch section the result is zero; the column and non-haunched beams
                // take this path.
                if (m_haunchSection == null)
                    return 0;

                return GetLengthBetweenIntersections(
                    GetRayInnerBottom(Type), GetRayOuterBottom(MemberSectionType.Prismatic),
                    intersectionRay
                );
            }

            /// <summary>
            /// Determine if the prismatic part of the section is greater than the variable part, so there is a cut in the section.
            /// </summary>
            public bool IsCutted()
            {
                // True when the drawn stub ends before the variable part does, so the member
                // continues past the drawing and a break line is drawn. Prismatic members always
                // count as cut, and any other type throws.
                switch (Type)
                {
                    case MemberSectionType.Prismatic:
                        return true;
                    case MemberSectionType.Tapered:
                    case MemberSectionType.Haunched:
                        return m_length < m_variableLength;
                    default:
                        throw new System.ArgumentException();
                }
            }

            public DPoint3d GetGlobalPoint(DPoint3d point)
            {
                return Transform * point;
            }

            public double GetLength()
            {
                // A tapered member stops where its taper ends if that comes before the end of the
                // stub. Prismatic and haunched members report the stub length.
                if (Type != MemberSectionType.Tapered)
                    return m_length;
                else
                    return System.Math.Min(m_length, m_variableLength);
            }

            public MemberSectionType Type { get; private set; }

            public Section Section { get; private set; }

            public DTransform3d Transform { get; private set; }
        }

        /// <summary>
        /// Bolt row layout on one side of one flange: an edge distance, row counts and spacings
        /// outside and inside the flange, the distances from the flange to the first rows, and the
        /// flange thickness that the inner rows sit under. Positive y points away from the section.
        /// </summary>
        private struct BoltsInfo
        {
            public BoltsInfo(double edgeVertical,
                double boltsSpacingOuter, double boltsSpacingInner,
                double flangeSpacingOuter, double flangeSpacingInner,
                int boltsQttyOuter, int boltsQttyInner,
                double flangeThickness) : this()
            {
                EdgeVertical = edgeVertical;
                BoltsSpacingOuter = boltsSpacingOuter;
                BoltsSpacingInner = boltsSpacingInner;
                FlangeSpacingOuter = flangeSpacingOuter;
                FlangeSpacingInner = flangeSpacingInner;
                BoltsQttyOuter = boltsQttyOuter;
                BoltsQttyInner = boltsQttyInner;
                FlangeThickness = flangeThickness;
            }

            public double EdgeVertical { get; private set; }

            public double BoltsSpacingOuter { get; private set; }

            public double BoltsSpacingInner { get; private set; }

            public double FlangeSpacingOuter { get; private set; }

            public double FlangeSpacingInner { get; private set; }

            public int BoltsQttyOuter { get; private set; }

            public int BoltsQttyInner { get; private set; }

            public double FlangeThickness { get; private set; }

            public double GetOuterLength()
            {
                // Plate length beyond the flange face. With an edge of 40, two outer rows 80 apart
                // and 50 from the flange, it is 40 + 80 + 50 = 170; with one outer row it is 90.
                return EdgeVertical + BoltsSpacingOuter * (BoltsQttyOuter - 1) + FlangeSpacingOuter;
            }

            public IEnumerable<DPoint3d> GetBoltsPosition(double gage)
            {
                // Each row gets two bolts, one at each of x = ±gage/2.
                double[] outerBoltCoord = { -gage / 2, gage / 2 };
                double[] yOuter = new double[BoltsQttyOuter];

                // Outer rows step outward from the flange face.
                for (var i = 0; i < BoltsQttyOuter; i++)
                    yOuter[i] = FlangeSpacingOuter + i * BoltsSpacingOuter;

                double[] yInner = new double[BoltsQttyInner];

                // Inner rows start under the flange's far face and step deeper into the section.
                // Example: gage 100, one outer row at 50, one inner row, tf 15 and an inner
                // distance of 50 yield (−50, 50), (−50, −65), (50, 50), (50, −65).
                for (var i = 0; i < BoltsQttyInner; i++)
                    yInner[i] = -FlangeThickness - FlangeSpacingInner - i * BoltsSpacingInner;

                foreach (double x in outerBoltCoord)
                {
                    foreach (double y in yOuter)
                        yield return DPoint3d.FromXY(x, y);

                    foreach (double y in yInner)
                        yield return DPoint3d.FromXY(x, y);
                }
            }
        }

        /// <summary>
        /// Defines a I shape geometry.
        /// </summary>
        private class SectionGeometry
        {
            /// <summary>
            /// Holds the section as measured on the cut. HaunchSection is a nested T section that
            /// hangs below it, or null.
            /// </summary>
            public SectionGeometry(bool isSymmetric, double d, double tftop, double tfbot, double tw, double bftop, double bfbot, double k, double k1, SectionGeometry haunchSection)
            {
                IsSymmetric = isSymmetric;
                Depth = d;
                Tftop = tftop;
                Tfbot = tfbot;
                Tw = tw;
                Bftop = bftop;
                Bfbot = bfbot;
                K = k;
                K1 = k1;
                HaunchSection = haunchSection;
            }

            public double GetTotalDepth()
            {
                // Adds the haunch depth when there is one; for example, 528 + 420 gives 948.
                return Depth + (HaunchSection != null ? HaunchSection.Depth : 0);
            }

            public double Depth { get; private set; }

            public double Tftop { get; private set; }

            public double Tfbot { get; private set; }

            public double Tw { get; private set; }

            public double Bftop { get; private set; }

            public double Bfbot { get; private set; }

            public double K { get; private set; }

            public double K1 { get; private set; }

            public bool IsSymmetric { get; private set; }

            public SectionGeometry HaunchSection { get; private set; }
        }

        /// <summary>
        /// End plate geometry, provides information about the location of the welds, bolts, dimensions, etc...
        /// </summary>
        private class EndPlateGeometry
        {
            /// <summary>
            /// Every weld type gets the seam across the flange face at y. Fillet welds add two
            /// seams on the flange's other face, running from each edge to k1 either side of the
            /// web. Callers pass a negative width, thickness and k1 for bottom flanges, which
            /// mirrors the pattern so that y − tf moves up into the section.
            /// </summary>
            private IEnumerable<DPoint3d[]> GetFlangeWelds(WeldTypeDraw weldType, double y, double bf, double tf, double k1)
            {
                var welds = new List<DPoint3d[]>();

                welds.Add(new[]
                {
                    DPoint3d.FromXY(bf / 2, y),
                    DPoint3d.FromXY(-bf / 2, y)
                });

                if (weldType != WeldTypeDraw.Fillet)
                    return welds;

                welds.Add(new[]
                {
                    DPoint3d.FromXY(-bf / 2, y - tf),
                    DPoint3d.FromXY(-k1, y - tf)
                });

                welds.Add(new[]
                {
                    DPoint3d.FromXY(k1, y - tf),
                    DPoint3d.FromXY(bf / 2, y - tf)
                });

                return welds;
            }

            /// <summary>
            /// Plate coordinates put x across the plate, centred on the web, and y = 0 at the
            /// beam's outer top flange face; the section extends down to −GetTotalDepth.
            /// </summary>
            public EndPlateGeometry(
                SectionGeometry section,
                double gage, double edgeHorizontal,
                BoltsInfo topBolts, BoltsInfo bottomBolts,
                bool includeStitchBolts)
            {
                Section = section;
                Gage = gage;
                EdgeHorizontal = edgeHorizontal;
                TopBolts = topBolts;
                BottomBolts = bottomBolts;
                IncludeStitchBolts = includeStitchBolts;
            }

            /// <summary>
            /// Return the total height of the end plate.
            /// </summary>
            public double GetLength()
            {
                // Example: 170 above the flange plus a section depth of 948 plus 90 below gives a
                // 1208 plate.
                return TopBolts.GetOuterLength() + Section.GetTotalDepth() + BottomBolts.GetOuterLength();
            }

            public double GetLengthOverFlange()
            {
                return TopBolts.GetOuterLength();
            }

            public double GetLengthBelowFlange()
            {
                return BottomBolts.GetOuterLength();
            }

            public double GetSectionDepth()
            {
                return Section.GetTotalDepth();
            }

            public double GetWidth()
            {
                // Example: a gage of 100 and edges of 40 give a plate 180 wide.
                return Gage + 2 * EdgeHorizontal;
            }

            public double GetStitchBoltsY()
            {
                return -Section.Depth + Section.Tfbot + BottomBolts.FlangeSpacingInner;
            }

            /// <summary>
            /// Get the region points of the end-plate.
            /// </summary>
            public IEnumerable<DPoint3d> GetPoints()
            {
                // The rectangle's corners run bottom-left, bottom-right, top-right, top-left.
                return new[]
                {
                    DPoint3d.FromXY(-Gage / 2 - EdgeHorizontal, -Section.GetTotalDepth() - BottomBolts.GetOuterLength()),
                    DPoint3d.FromXY(Gage / 2 + EdgeHorizontal,  -Section.GetTotalDepth() - BottomBolts.GetOuterLength()),
                    DPoint3d.FromXY(Gage / 2 + EdgeHorizontal,   TopBolts.GetOuterLength()),
                    DPoint3d.FromXY(-Gage / 2 - EdgeHorizontal,  TopBolts.GetOuterLength()),
                };
            }

            public IEnumerable<DPoint3d> GetBoltsPosition()
            {
                // Top bolts are emitted unchanged, then the optional stitch bolts, then the bottom
                // bolts mirrored about the section bottom.
                foreach (var point in TopBolts.GetBoltsPosition(Gage))
                    yield return point;

                if (IncludeStitchBolts && Section.HaunchSection != null)
                {
                    // Stitch bolts form one row at ±gage/2 just below the beam's own bottom
                    // flange. They are only emitted when the section has a haunch.
                    double stitchY = -Section.Depth + TopBolts.FlangeSpacingInner + Section.Tfbot;

                    yield return DPoint3d.FromXY(-Gage / 2, stitchY);
                    yield return DPoint3d.FromXY(Gage / 2, stitchY);
                }

                // A bottom bolt at local y = 50 lands at −TotalDepth − 50.
                double limit = Section.GetTotalDepth();

                foreach (var point in BottomBolts.GetBoltsPosition(Gage))
                    yield return DPoint3d.FromXY(point.X, -limit - point.Y);
            }

            public IEnumerable<DPoint3d[]> GetTopFlangeWelds(WeldTypeDraw weldType)
            {
                // The seam width is capped at the plate width when the flange is wider.
                return GetFlangeWelds(weldType, 0,
                    System.Math.Min(GetWidth(), Section.Bftop), Section.Tftop,
                    Section.K1);
            }

            public IEnumerable<DPoint3d[]> GetBottomFlangeWelds(WeldTypeDraw weldType)
            {
                // Placed at the beam's own bottom face, y = −Depth, with negated values so the
                // fillet seams land above that face.
                return GetFlangeWelds(weldType, -Section.Depth,
                    -System.Math.Min(GetWidth(), Section.Bfbot), -Section.Tfbot,
                    -Section.K1
                );
            }

            public IEnumerable<DPoint3d[]> GetHaunchBottomFlangeWelds(WeldTypeDraw weldType)
            {
                // Placed at the haunch's outer face, y = −GetTotalDepth. This reads
                // Section.HaunchSection, which exists only for haunched beams.
                return GetFlangeWelds(weldType, -Section.GetTotalDepth(),
                    -System.Math.Min(GetWidth(),Section.HaunchSection.Bfbot), -Section.HaunchSection.Tfbot,
                    -Section.HaunchSection.K1
                );
            }

            public IEnumerable<DPoint3d[]> GetWebWelds(WeldTypeDraw weldType)
            {
                // The left web seam runs from k below the top face to k above the beam's bottom
                // face. Fillet welds add the right seam, traced in the opposite direction.
                var welds = new List<DPoint3d[]>();

                welds.Add(new[]
                {
                    DPoint3d.FromXY(-Section.Tw / 2, -Section.K),
                    DPoint3d.FromXY(-Section.Tw / 2, -Section.Depth + Section.K)
                });

                if (weldType != WeldTypeDraw.Fillet)
                    return welds;

                welds.Add(new[]
                {
                    DPoint3d.FromXY(Section.Tw / 2, -Section.Depth + Section.K),
                    DPoint3d.FromXY(Section.Tw / 2, -Section.K)
                });

                return welds;
            }

            public IEnumerable<DPoint3d[]> GetHaunchWebWelds(WeldTypeDraw weldType)
            {
                var welds = new List<DPoint3d[]>();

                // The haunch web seam starts at the beam's bottom face with no k clearance and
                // stops k above the haunch's outer face.
                welds.Add(new[]
                {
                    DPoint3d.FromXY(-Section.HaunchSection.Tw / 2, -Section.Depth),
                    DPoint3d.FromXY(-Section.HaunchSection.Tw / 2, -Section.GetTotalDepth() + Section.HaunchSection.K)
                });

                if (weldType != WeldTypeDraw.Fillet)
                    return welds;

                welds.Add(new[]
                {
                    DPoint3d.FromXY(Section.HaunchSection.Tw / 2, -Section.GetTotalDepth() + Section.HaunchSection.K),
                    DPoint3d.FromXY(Section.HaunchSection.Tw / 2, -Section.Depth)
                });

                return welds;
            }

            public double Gage { get; private set; }

            public BoltsInfo BottomBolts { get; private set; }

            public bool IncludeStitchBolts { get; private set; }

            public BoltsInfo TopBolts { get; private set; }

            public double EdgeHorizontal { get; private set; }

            public SectionGeometry Section { get; private set; }
        }

        /// <summary>
        /// Give some information about the way to render a member.
        /// </summary>
        private class MemberGeometryDXF
        {
            public MemberGeometryDXF(MemberGeometry member, Material material, int sectionDXFName, int materialDXFName)
            {
                Geometry = member;
                Material = material;
                SectionDXFName = sectionDXFName;
                MaterialDXFName = materialDXFName;
            }

            /// <summary>
            /// Get the member geometry.
            /// </summary>
            public MemberGeometry Geometry { get; private set; }

            public Material Material { get; private set; }

            /// <summary>
            /// Get the dxf variable name of the section model.
            /// </summary>
            public int SectionDXFName { get; private set; }

            /// <summary>
            /// Get the dxf variable name of the material model.
            /// </summary>
            public int MaterialDXFName { get; private set; }
        }

        /// <summary>
        /// Renderer of front view and lateral view for a mitered-knee joint.
        /// </summary>
        private class MitredKneeJointMembersDXF : MitredKneeJointDXF
        {
            private readonly IDxf m_dxf;
            private readonly TOnDxfVariable m_onDXFVariable;
            private readonly double m_endPlateThickness;
            private readonly SectionGeometry m_section;
            private readonly MemberGeometryDXF m_beam;
            private readonly MemberGeometryDXF m_column;
            private readonly DRay3d m_intersectionRay;

            /// <summary>
            /// End is called in finally, so every Begin is closed even when drawing throws.
            /// </summary>
            private void DrawLine(DPoint3d pointA, DPoint3d pointB)
            {
                m_dxf.Begin(SXPlatform.Core.Drawing.Element.Lines);

                try
                {
                    m_dxf.Vertex(pointA.X, pointA.Y);
                    m_dxf.Vertex(pointB.X, pointB.Y);
                }
                finally
                {
                    m_dxf.End();
                }
            }

            /// <summary>
            /// Draws a break symbol over the segment. It starts and ends a fraction beyond each
            /// endpoint and zig-zags perpendicular to the segment around its midpoint, by d =
            /// 2·fraction·length. For length 500 and fraction 0.15, d = 150, and the points sit at
            /// fractions −0.15, 0.35, 0.425 (+150), 0.575 (−150), 0.65 and 1.15.
            /// </summary>
            private void DrawCut(DPoint3d pointA, DPoint3d pointB, double fraction)
            {
                var seg = new DSegment3d(pointA, pointB);
                var dir = DMatrix3d.XYRotation(.5 * Angle.PI) * seg.Extent;

                dir.NormalizeInPlace();

                double d = 2 * fraction * seg.Length;
                var points = new[]
                {
                    seg.PointAtFraction(0 - fraction),
                    seg.PointAtFraction(.5 - fraction),
                    seg.PointAtFraction(.5 - .5 * fraction) + d * dir,
                    seg.PointAtFraction(.5 + .5 * fraction) - d * dir,
                    seg.PointAtFraction(.5 +      fraction),
                    seg.PointAtFraction(1 +      fraction)
                };

                // The attribute push lets the broken-line colour and width apply only to this
                // strip; they are popped in finally.
                m_dxf.PushAttrib();
                m_dxf.LineWidth(SXPlatform.Core.Drawing.LineWidth.Default);
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_BROKEN_LINE);
                m_dxf.Begin(SXPlatform.Core.Drawing.Element.LineStrip);

                try
                {
                    foreach (var point in points)
                        m_dxf.Vertex(point.X, point.Y);
                }
                finally
                {
                    m_dxf.End();
                    m_dxf.PopAttrib();
                }
            }

            /// <summary>
            /// Draws the outer edge from the limit to the miter, across the miter, and back along
            /// the inner edge (points 3, 0, 1, 2). The end at the limit ray is left open for
            /// DrawCut or DrawLine. Lists without exactly four points, such as the empty haunch
            /// lists, are skipped.
            /// </summary>
            private void DrawLineStrip(IReadOnlyList<DPoint3d> points)
            {
                if (points.Count != 4)
                    return;

                m_dxf.Begin(SXPlatform.Core.Drawing.Element.LineStrip);

                try
                {
                    m_dxf.Vertex(points[3].X, points[3].Y);
                    m_dxf.Vertex(points[0].X, points[0].Y);
                    m_dxf.Vertex(points[1].X, points[1].Y);
                    m_dxf.Vertex(points[2].X, points[2].Y);
                }
                finally
                {
                    m_dxf.End();
                }
            }

            /// <summary>
            /// Draw a member.
            /// </summary>
            private void DrawMember(MemberGeometry member)
            {
                var topFlangePoints       = member.GetTopFlangePoints(m_intersectionRay);
                var webPoints             = member.GetWebPoints(m_intersectionRay);
                var bottomFlangePoints    = member.GetBottomFlangePoints(m_intersectionRay);
                var haunchWebPoints       = member.GetHaunchWebPoints(m_intersectionRay);
                var haunchFlangePoints    = member.GetHaunchFlangePoints(m_intersectionRay);

                #region Draw 2D

                DrawLineStrip(topFlangePoints);
                DrawLineStrip(webPoints);
                DrawLineStrip(bottomFlangePoints);

                // When the member continues past the stub, the haunch parts are left open like the
                // others. Otherwise DrawLineLoop closes them, because the haunch ends inside the
                // drawing.
                if (member.IsCutted())
                {
                    DrawLineStrip(haunchWebPoints);
                    DrawLineStrip(haunchFlangePoints);
                }
                else
                {
                    m_dxf.DrawLineLoop(haunchWebPoints);
                    m_dxf.DrawLineLoop(haunchFlangePoints);
                }

                const double K_FRACTION = .15;

                // Prismatic members always get a break line across the stub end. Tapered members
                // get a break line only when cut, and a plain closing line otherwise. A haunched
                // member that is cut breaks across the whole depth, haunch included. Otherwise it
                // breaks only the member and closes the haunch end with a line.
                switch (member.Type)
                {
                    case MemberSectionType.Prismatic:
                        DrawCut(topFlangePoints[2], bottomFlangePoints[3], K_FRACTION);
                        break;
                    case MemberSectionType.Tapered:
                        if (member.IsCutted())
                            DrawCut(topFlangePoints[2], bottomFlangePoints[3], K_FRACTION);
                        else
                            DrawLine(topFlangePoints[2], bottomFlangePoints[3]);
                        break;
                    case MemberSectionType.Haunched:
                        if (member.IsCutted())
                        {
                            DrawCut(topFlangePoints[2], haunchFlangePoints[3], K_FRACTION);
                        }
                        else
                        {
                            DrawCut(topFlangePoints[2], bottomFlangePoints[3], K_FRACTION);
                            DrawLine(haunchWebPoints[2], haunchFlangePoints[3]);
                        }
                        break;
                    default:
                        throw new System.ArgumentException();
                }

                #endregion
            }

            private void DrawMemberDimensions(MemberGeometryDXF member)
            {
                // The section and material annotation is anchored at the outer-at-limit corner of
                // the bottom flange polygon.
                var points = member.Geometry.GetBottomFlangePoints(m_intersectionRay);

                m_dxf.PushAttrib();

                try
                {
                    m_dxf.FontWeights(SXPlatform.Core.Drawing.FontWeights.Bold);
                    m_dxf.FontStyle(SXPlatform.Core.Drawing.FontStyles.Normal);
                    m_dxf.TextJustify(SXPlatform.Core.Drawing.HorizontalTextAlignment.Center, SXPlatform.Core.Drawing.VerticalTextAlignment.Bottom);
                    m_dxf.cdxfVariables(points[3].ToXYZ(), m_onDXFVariable, new int[2], new[] { member.SectionDXFName, member.MaterialDXFName });
                }
                finally
                {
                    m_dxf.PopAttrib();
                }
            }

            private void DrawBeamAngle(MemberGeometry beam)
            {
                DTransform3d matrix = beam.Transform;
                DVector3d dirX = matrix.ColumnX;
                // The angle is read from the X column of the beam's frame, which is the beam
                // slope. The annotation is placed 1.2 stub lengths along the beam axis.
                Angle angle = Angle.Atan2(dirX.Y, beam.Transform.ColumnX.X);

                DPoint3d point = beam.GetGlobalPoint(DPoint3d.FromXY(1.2 * beam.GetLength(), 0));

                m_dxf.PushMatrix();

                try
                {
                    m_dxf.Translate(point.X, point.Y);

                    m_dxf.cdxfLoopAngle(
                        m_onDXFVariable,
                        0,
                        13,
                        angle.Degrees,
                        LanguageDXF.DrawDxfShapeAngleVert
                    );
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }


            public MitredKneeJointMembersDXF(
                IDxf dxf, TOnDxfVariable onDXFVariable, double endPlateThickness,
                SectionGeometry section, MemberGeometryDXF beam, MemberGeometryDXF column, DRay3d intersectionRay)
                : base(dxf, beam.Geometry)
            {
                m_dxf = dxf;
                m_onDXFVariable = onDXFVariable;
                m_endPlateThickness = endPlateThickness;
                m_section = section;
                m_beam = beam;
                m_column = column;
                m_intersectionRay = intersectionRay;
            }

            protected override void DrawDimSetback()
            {
            }

            protected override void DrawFrontView()
            {
                m_dxf.PushAll();

                try
                {
                    m_dxf.MemberGeometry();

                    m_dxf.Translate(0, -m_section.Depth / 2);

                    if (m_section.IsSymmetric)
                        m_dxf.dxfSectionI(m_section.Depth, m_section.Bftop, m_section.Tftop, m_section.Tw, m_section.K, true);
                    else
                        m_dxf.dxfSectionBuiltUpI(m_section.Depth, m_section.Bftop, m_section.Tftop, m_section.Bfbot, m_section.Tfbot, m_section.Tw);

                    if (m_section.HaunchSection != null)
                    {
                        // A second half-depth step and a half turn turn the T over, so its flange
                        // ends up at the bottom.
                        m_dxf.Translate(0, -m_section.Depth / 2);
                        m_dxf.Rotate(180);

                        m_dxf.dxfSectionT(
                            m_section.HaunchSection.Depth, m_section.HaunchSection.Bfbot,
                            m_section.HaunchSection.Tfbot, m_section.HaunchSection.Tw, false
                        );
                    }
                }
                finally
                {
                    m_dxf.PopAll();
                }
            }

            protected override void DrawLateralView()
            {
                DrawMembers();
                DrawMembersDimensions();
            }

            private void DrawMembers()
            {
                m_dxf.PushAttrib();
                m_dxf.MemberGeometry();

                try
                {
                    // The same perpendicular shift as in 3D: the beam is drawn moved by +delta and
                    // the column by −delta, one plate thickness each side of the miter.
                    var delta = m_beam.Geometry.GetDelta(m_column.Geometry, m_endPlateThickness);

                    m_dxf.PushMatrix();

                    try
                    {
                        m_dxf.Translate(delta.X, delta.Y);
                        DrawMember(m_beam.Geometry);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }

                    m_dxf.PushMatrix();

                    try
                    {
                        m_dxf.Translate(-delta.X, -delta.Y);
                        DrawMember(m_column.Geometry);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }
                }
                finally
                {
                    m_dxf.PopAttrib();
                }
            }

            private void DrawMembersDimensions()
            {
                m_dxf.PushAttrib();
                m_dxf.MemberDimension();

                try
                {
                    // Dimensions use the same shifts as the member outlines, so labels stay
                    // attached to the shifted stubs.
                    var delta = m_beam.Geometry.GetDelta(m_column.Geometry, m_endPlateThickness);

                    m_dxf.PushMatrix();

                    try
                    {
                        m_dxf.Translate(delta.X, delta.Y);
                        DrawMemberDimensions(m_beam);
                        DrawBeamAngle(m_beam.Geometry);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }

                    m_dxf.PushMatrix();

                    try
                    {
                        m_dxf.Translate(-delta.X, -delta.Y);
                        DrawMemberDimensions(m_column);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }
                }
                finally
                {
                    m_dxf.PopAttrib();
                }
            }

            private double GetDeltaTitle()
            {
                // View titles are lifted by half the beam stub length.
                return .5 * m_beam.Geometry.GetLength();
            }

            protected override void DrawTitleFrontView(string Title)
            {
                m_dxf.PushMatrix();

                try
                {
                    m_dxf.Translate(0, GetDeltaTitle());
                    m_dxf.dxfTitleForView(Title);
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }

            protected override void DrawTitleLateralView(string Title)
            {
                m_dxf.PushMatrix();

                try
                {
                    m_dxf.Translate(0, GetDeltaTitle());
                    m_dxf.dxfTitleForView(Title);
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }

            protected override void DrawTitleTopView(string Title)
            {
            }

            protected override void DrawTopView()
            {
            }

            protected override void FinalizeDxf()
            {
                // Undoes the PushAll made in InitializeDxf.
                m_dxf.PopAll();
            }

            protected override void InitializeDxf()
            {
                m_dxf.PushAll();
            }
        }

        /// <summary>
        /// One linear dimension between two points at a given offset size, with an optional
        /// variable id that is launched while the dimension is drawn.
        /// </summary>
        private struct Dimension
        {
            private readonly DPoint3d m_pointA, m_pointB;
            private readonly int m_varName;
            private readonly double m_size;

            public Dimension(DPoint3d pointA, DPoint3d pointB, int varName, double size)
                : this()
            {
                m_pointA = pointA;
                m_pointB = pointB;
                m_varName = varName;
                m_size = size;
            }

            public void Draw(IDxf dxf, TOnDxfVariable onDxfVariable)
            {
                // The size is set before Begin. A variable id of zero skips launching a variable,
                // so only the two points are emitted.
                dxf.DimSize(m_size);
                dxf.Begin(SXPlatform.Core.Drawing.Element.Dimension);

                try
                {
                    if (m_varName != 0)
                        dxf.cdxfLaunchVariables(onDxfVariable, 0, m_varName, null, null, null);

                    dxf.Vertex(m_pointA.X, m_pointA.Y);
                    dxf.Vertex(m_pointB.X, m_pointB.Y);
                }
                finally
                {
                    dxf.End();
                }
            }
        }

        /// <summary>
        /// Give some information about the way to render an end plate.
        /// </summary>
        private class EndPlateGeometryDXF
        {
            private readonly double m_endPlateThickness;

            /// <summary>
            /// Builds a chain of vertical dimensions on one side of a flange: plate edge to the
            /// farthest outer row, each outer row to the next, the first outer row to the first
            /// inner row, then each inner row to the next. For top bolts with the flange 50 from
            /// the first row, two rows 80 apart and an edge of 40: aY = 50, bY = 130, iY = 170. The
            /// sign mirrors the chain downward for bottom bolts.
            /// </summary>
            private IEnumerable<Dimension> GetBoltsDimensionsV(BoltsInfo bolts, double x, double y, double tf, double size, bool top)
            {
                double aY = bolts.FlangeSpacingOuter;
                double bY = aY + bolts.BoltsSpacingOuter * (bolts.BoltsQttyOuter - 1);
                double iY = bY + bolts.EdgeVertical;

                double cY = -tf - bolts.FlangeSpacingInner;

                double sign = top ? 1 : -1;

                yield return new Dimension(
                    DPoint3d.FromXY(x, y + sign * iY),
                    DPoint3d.FromXY(x, y + sign * bY), 28, size
                );

                double current = bY;

                for (var i = 0; i < bolts.BoltsQttyOuter - 1; i++)
                {
                    double next = current - bolts.BoltsSpacingOuter;

                    yield return new Dimension(
                        DPoint3d.FromXY(x, y + sign * current),
                        DPoint3d.FromXY(x, y + sign * next),
                        top ? 91 : 94, size);

                    current = next;
                }

                yield return new Dimension(
                    DPoint3d.FromXY(x, y + sign * aY),
                    DPoint3d.FromXY(x, y + sign * cY), 0, size);

                current = cY;

                for (var i = 0; i < bolts.BoltsQttyInner - 1; i++)
                {
                    double next = current - bolts.BoltsSpacingInner;

                    yield return new Dimension(
                        DPoint3d.FromXY(x, y + sign * current),
                        DPoint3d.FromXY(x, y + sign * next),
                        top ? 92 : 93, size);

                    current = next;
                }
            }

            private IEnumerable<Dimension> GetBoltsDimensionsH(double size)
            {
                double halfWidth = Geometry.GetWidth() / 2;
                double halfGage = Geometry.Gage / 2;
                // At the height of the topmost bolt row, which is the length over the flange less
                // the edge distance (130 in the example above), one dimension spans the gage and
                // one runs from the plate edge to the bolt line.
                double y = Geometry.GetLengthOverFlange() - Geometry.TopBolts.EdgeVertical;

                yield return new Dimension(DPoint3d.FromXY(
                    -halfGage, y),
                    DPoint3d.FromXY(halfGage, y), 26, size);

                yield return new Dimension(DPoint3d.FromXY(
                    halfWidth, y),
                    DPoint3d.FromXY(halfGage,  y), 29, -size);
            }

            public EndPlateGeometryDXF(EndPlateGeometry geometry, double endPlateThickness)
            {
                Geometry = geometry;
                m_endPlateThickness = endPlateThickness;
            }

            /// <summary>
            /// Get the end-plate geometry.
            /// </summary>
            public EndPlateGeometry Geometry { get; private set; }

            public IEnumerable<Dimension> GetDimensions()
            {
                double halfWidth = Geometry.GetWidth() / 2;
                double gage = Geometry.Gage;

                // Bolt chains are offset by two horizontal edge distances, and the horizontal
                // dimensions by two vertical edge distances. The overall plate length and width
                // use 1.5 times those offsets so they sit outside the chains.
                double size = -2 * Geometry.EdgeHorizontal;
                double height = 2 * Geometry.TopBolts.EdgeVertical;

                foreach (Dimension bolts in GetBoltsDimensionsH(height))
                    yield return bolts;

                foreach (Dimension bolt in 
                    GetBoltsDimensionsV(Geometry.TopBolts, -gage/2, 0, Geometry.Section.Tftop, size, true))
                    yield return bolt;

                // Bottom dimensions start from the bottom of the full section depth, haunch
                // included, and sit on the opposite bolt line from the top ones.
                foreach (Dimension bolt in 
                    GetBoltsDimensionsV(Geometry.BottomBolts, gage/2, -Geometry.Section.GetTotalDepth(), 
                        Geometry.Section.Tfbot, size, false))
                    yield return bolt;

                double top = Geometry.GetLengthOverFlange();

                yield return new Dimension(
                    DPoint3d.FromXY(-halfWidth, top),
                    DPoint3d.FromXY(-halfWidth, top - Geometry.GetLength()), 0, 1.5 * size);

                yield return new Dimension(
                    DPoint3d.FromXY(-halfWidth, top),
                    DPoint3d.FromXY(halfWidth, top), 0, 1.5 * height);
            }

            public string GetDescription()
            {
                return "2" + SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(
                           m_endPlateThickness,
                           Geometry.GetWidth(), 
                           Geometry.GetLength());
            }
        }

        /// <summary>
        /// Template to render an end plate for mitered-knee joints.
        /// </summary>
        private class MittredKneeJointEndPlateDXF : MitredKneeJointDXF
        {
            private readonly IDxf m_dxf;
            private readonly TOnDxfVariable m_onDxfVariable;
            private readonly DPoint3d m_origin;
            private readonly Angle m_angle;
            private readonly double m_endPlateThickness;
            private readonly double m_boltDiameter;
            private readonly EndPlateGeometryDXF m_beamEndplate;
            private readonly EndPlateGeometryDXF m_columnEndplate;

            /// <summary>
            /// Draws one end plate edge-on in the lateral view. It moves to the top miter crossing,
            /// turns by the miter angle less 90°, optionally mirrors, then steps half a plate
            /// thickness so the plate sits beside the miter.
            /// </summary>
            private void DrawLateralEndPlate(xyz[] topStiffener, xyz[] bottomStiffener, bool includeBolts, bool mirror)
            {
                #region Context

                m_dxf.PushAll();

                try
                {
                    m_dxf.ConnectorGeometry();

                    double length = m_beamEndplate.Geometry.GetLength();

                    m_dxf.Translate(m_origin.X, m_origin.Y);
                    m_dxf.Rotate(m_angle.Degrees);

                    if (mirror) m_dxf.FlipHorizontal();

                    m_dxf.Translate(m_endPlateThickness / 2, 0);

                    m_dxf.PushMatrix();

                    try
                    {
                        // The plate is centred at (length over flange − length/2). For example,
                        // 170 over the flange on a 1208 plate gives a centre at −434.
                        m_dxf.Translate(0, -length / 2 + m_beamEndplate.Geometry.GetLengthOverFlange());
                        m_dxf.cdxfGeneralPlate(m_endPlateThickness, length);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }

                    if (includeBolts)
                    {
                        var boltGeometry = new TBoltGeometry(m_boltDiameter, 2 * m_endPlateThickness);
                        var boltDxf = new TBoltDXF(m_dxf, boltGeometry);
                        // In the side view, bolts at the same height coincide, so one bolt is
                        // drawn per distinct y.
                        var ys = new HashSet<double>();

                        foreach (DPoint3d point in m_beamEndplate.Geometry.GetBoltsPosition())
                        {
                            if (!ys.Contains(point.Y))
                                ys.Add(point.Y);
                        }

                        foreach (double y in ys)
                        {
                            m_dxf.PushMatrix();

                            try
                            {
                                m_dxf.Translate(m_endPlateThickness / 2, y);
                                boltDxf.DrawBolt(ViewType.Lateral);
                            }
                            finally
                            {
                                m_dxf.PopMatrix();
                            }
                        }
                    }

                    if (topStiffener != null)
                        m_dxf.cdxfPlate(topStiffener);

                    if (bottomStiffener != null)
                        m_dxf.cdxfPlate(bottomStiffener);
                }
                finally
                {
                    m_dxf.PopAll();
                }

                #endregion
            }

            /// <summary>
            /// Draws a rectangle of the given thickness centred on x = 0 between the two heights.
            /// </summary>
            private void DrawVerticalPlate(double y1, double y2, double thickness)
            {
                m_dxf.cdxfPlate(new[]
                {
                    new xyz(-thickness / 2, y1),
                    new xyz(thickness / 2,  y1),
                    new xyz(thickness / 2,  y2),
                    new xyz(-thickness / 2, y2)
                });
            }

            private void DrawEndPlateDimensions()
            {
                m_dxf.PushAll();

                try
                {
                    m_dxf.ConnectorDimension();

                    // A stitch bolt leader is added only when stitch bolts were requested. It
                    // points at the right-hand stitch bolt.
                    if (m_beamEndplate.Geometry.IncludeStitchBolts)
                    {
                        m_dxf.cdxfLeaderHyphen(0, new xyz(m_beamEndplate.Geometry.Gage / 2,
                                m_beamEndplate.Geometry.GetStitchBoltsY()),
                            m_beamEndplate.Geometry.GetWidth(), m_beamEndplate.Geometry.GetWidth(),
                            LanguageDXF.StitchBolts
                        );
                    }

                    foreach (var dimension in m_beamEndplate.GetDimensions())
                        dimension.Draw(m_dxf, m_onDxfVariable);
                }
                finally
                {
                    m_dxf.PopAll();
                }
            }

            /// <summary>
            /// The front view of the beam end plate: the outline centred as in the lateral view,
            /// one bolt per position, and each stiffener as a thin vertical plate spanning the
            /// heights of two points of its outline.
            /// </summary>
            private void DrawEndPlateGeometry()
            {
                m_dxf.PushAll();

                try
                {
                    m_dxf.ConnectorGeometry();

                    double length = m_beamEndplate.Geometry.GetLength();
                    double width = m_beamEndplate.Geometry.GetWidth();

                    m_dxf.PushMatrix();

                    try
                    {
                        m_dxf.Translate(0, -length / 2 + m_beamEndplate.Geometry.GetLengthOverFlange());
                        m_dxf.cdxfGeneralPlate(width, length);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }

                    var boltGeometry = new TBoltGeometry(m_boltDiameter, 2 * m_endPlateThickness);
                    var boltDxf = new TBoltDXF(m_dxf, boltGeometry);

                    foreach (DPoint3d point in m_beamEndplate.Geometry.GetBoltsPosition())
                    {
                        m_dxf.PushMatrix();

                        try
                        {
                            m_dxf.Translate(point.X, point.Y);
                            boltDxf.DrawBolt(ViewType.Front);
                        }
                        finally
                        {
                            m_dxf.PopMatrix();
                        }
                    }

                    if (BeamTopStiffener != null)
                        DrawVerticalPlate(BeamTopStiffener[0].y, BeamTopStiffener[4].y, ThicknessOfStiffener);

                    if (BeamBottomStiffener != null)
                        DrawVerticalPlate(BeamBottomStiffener[0].y, BeamBottomStiffener[4].y, ThicknessOfStiffener);
                }
                finally
                {
                    m_dxf.PopAll();
                }
            }

            protected override void DrawDimSetback()
            {
            }

            protected override void DrawFrontView()
            {
                DrawEndPlateGeometry();
                DrawEndPlateDimensions();
            }

            /// <summary>
            /// The beam plate is drawn with bolts and its stiffeners, and the column plate mirrored
            /// across the miter without bolts. Both use the same origin and angle.
            /// </summary>
            protected override void DrawLateralView()
            {
                DrawLateralEndPlate(BeamTopStiffener, BeamBottomStiffener, true, false);
                DrawLateralEndPlate(ColumnTopStiffener, ColumnBottomStiffener, false, true);

                DrawLateralEndPlateDimensions();
            }

            private void DrawLateralEndPlateDimensions()
            {
                double distanceX = .5 * m_beamEndplate.Geometry.GetWidth();

                m_dxf.PushAttrib();

                try
                {
                    m_dxf.ConnectorDimension();

                    // The leader is placed at the plate's top edge: the length over the flange is
                    // rotated by the plate angle and added to the miter's top crossing.
                    DVector3d v = DVector3d.FromXY(0, m_beamEndplate.Geometry.GetLengthOverFlange()) * DMatrix3d.XYRotation(-m_angle);

                    m_dxf.cdxfLeaderHyphen(
                        0, 
                        (m_origin + v).ToXYZ(),
                        -distanceX, distanceX,
                        m_onDxfVariable, new int[4], new[] { 54, 30, 33, 34 },
                        m_beamEndplate.GetDescription()
                    );
                }
                finally
                {
                    m_dxf.PopAttrib();
                }
            }

            protected override void DrawTopView()
            {
            }

            protected override void FinalizeDxf()
            {
            }

            protected override void InitializeDxf()
            {
            }

            protected override void DrawTitleFrontView(string Title)
            {
            }

            protected override void DrawTitleLateralView(string Title)
            {
            }

            protected override void DrawTitleTopView(string Title)
            {
            }

            /// <summary>
            /// The origin and angle come from RenderDxf: the top miter crossing and the miter angle
            /// less 90°.
            /// </summary>
            public MittredKneeJointEndPlateDXF(IDxf dxf, TOnDxfVariable onDxfVariable,
                DPoint3d origin, Angle angle,
                double endPlateThickness, double boltDiameter,
                EndPlateGeometryDXF beamEndPlate, EndPlateGeometryDXF columnEndPlate, MemberGeometry beam) 
                : base(dxf, beam)
            {
                m_dxf = dxf;
                m_onDxfVariable = onDxfVariable;
                m_origin = origin;
                m_angle = angle;
                m_endPlateThickness = endPlateThickness;
                m_boltDiameter = boltDiameter;
                m_beamEndplate = beamEndPlate;
                m_columnEndplate = columnEndPlate;
            }

            /// <summary>
            /// Stiffener outlines are set after construction. A null value means no stiffener, and
            /// the drawing methods check for it.
            /// </summary>
            public xyz[] BeamTopStiffener { get; set; }

            public xyz[] BeamBottomStiffener { get; set; }

            public xyz[] ColumnTopStiffener { get; set; }

            public xyz[] ColumnBottomStiffener { get; set; }

            public double ThicknessOfStiffener { get; set; }
        }
    }
}
