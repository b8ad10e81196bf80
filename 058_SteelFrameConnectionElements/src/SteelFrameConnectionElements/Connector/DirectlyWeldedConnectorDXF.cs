/*
 * Draws the DXF top, lateral and front views of a directly welded beam-to-support connection:
 * extension plates and a vertical stiffener where the joint calls for them, plus weld leaders and
 * dimensions. The protected overrides fill in the hooks of TConnectorTemplateDXF. Geometry comes
 * from the members, weld and extension-plate info objects passed to the constructor. Each method
 * keeps its transforms between PushMatrix and PopMatrix, and most attribute changes between
 * PushAttrib and PopAttrib. Vertical offsets are divided by the cosine of the slope angle to
 * follow a sloped beam, and command IDs and weld variables carry the connector's location.
 */
using System;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.LanguageStrings;
using Bentley.Structural.Units;
using XYZ = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Titles and vertical eccentricity are left empty or zero, and the detailing hooks draw
    /// nothing, so output comes only from the top, lateral and front views and their dimensions.
    /// </summary>
    internal class DirectlyWeldedConnectorDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Shared drawing target; every helper writes into its current matrix and attribute state,
        /// so the push/pop pairing in each method decides what later drawing inherits.
        /// </summary>
        private readonly IDxf m_dxf;
        private readonly RViewPositionsDXF m_viewPositions;
        /// <summary>
        /// Beam and support sections, joint type, slope and skew angles, cope data and the vertical
        /// stiffener flag; it drives most of the geometry below.
        /// </summary>
        private readonly DirectlyWeldedMembersDrawingInfo m_membersInfo;
        private readonly DirectlyWeldedDrawingInfo m_weldInfo;
        private readonly DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo m_extentionPlateInfo;
        private readonly TDxfWelded m_dxfWelded;
        /// <summary>
        /// Offset added to dimension command IDs and passed as the Location of weld and dimension
        /// variables.
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// Offsets a local command number by the connector location; for example, Id 35 with
        /// location 100 gives 135.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + m_location;
        }

        /// <summary>
        /// Puts the weld geometry on the welds layer in the weld dimension colour; these settings
        /// stay active until the caller restores attributes.
        /// </summary>
        private void SetWeldedProperties()
        {
            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        /// <summary>
        /// Builds a weld object with the given symbol and the OnDxfVariable callback, then draws a
        /// fillet leader through Points; both callers pass symbol 3.
        /// </summary>
        private void DrawDxfWeldFilletBasic(XYZ[] Points, int Location, int VarName, int Symbol)
        {
            // Gera o Objeto da Solda
            TDxfWelded dxfWelded = new TDxfWelded(m_dxf, Symbol, OnDxfVariable);

            dxfWelded.dxfWeldFilletWithLeader(Points, Location, VarName);
        }

        /// <summary>
        /// The attribute push and pop keep the weld layer and colour from leaking into later
        /// drawing.
        /// </summary>
        private void DrawDxfButtWeldBasic(XYZ StartPoint, bool RightSide, int Location, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushAttrib();
            SetWeldedProperties();

            // Full penetration draws only the symbol; partial penetration also passes Location and
            // VarName so a size variable is sent through OnDxfVariable; any other type draws
            // nothing here.
            switch (WeldType)
            {
                case WeldTypeDraw.FullPenetration:
                    m_dxf.dxfWeldFullPenetration(StartPoint, RightSide);
                    break;

                case WeldTypeDraw.PartialPenetration:
                    m_dxf.dxfWeldPartialPenetration(StartPoint, RightSide, Location, VarName, OnDxfVariable);
                    break;
            }

            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the leader through every point, then the butt symbol at the last point. RightSide
        /// is true when the first point lies left of the last; for example, a first x of -7 and a
        /// last x of -0.5 gives true. An empty array throws on the index lookup.
        /// </summary>
        private void DrawDxfButtWeldBasic(XYZ[] Points, int Location, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.cdxfLeader(Points);
            DrawDxfButtWeldBasic(Points[Points.GetUpperBound(0)], Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x, Location, VarName, WeldType);
        }

        /// <summary>
        /// Front-view web weld leader from the web face at (-tw, 0) to a point 0.7 of the beam
        /// flange width left and half the depth down; for example, tw 0.5, bfTop 10 and d 20 give
        /// (-0.5, 0) and (-7, -10).
        /// </summary>
        private XYZ[] GetFrontViewWeldsDimBeamWebPoints()
        {
            return new XYZ[]{new XYZ(-m_membersInfo.SectionBeam.tw, 0),
                                                 new XYZ(-0.7 * m_membersInfo.SectionBeam.bfTop, -m_membersInfo.SectionBeam.d / 2)
                                                };
        }

        private XYZ[] GetFrontViewWeldsDimBeamFlangePoints(bool topFlange)
        {
            double x = ((m_membersInfo.SectionSupport.Shape == SectionShapes.I) ? m_membersInfo.SectionSupport.bfTop :
                        ((m_membersInfo.SectionSupport.Shape == SectionShapes.HSS_RECT) ? ((m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb) ? m_membersInfo.SectionSupport.a : m_membersInfo.SectionSupport.b) : 0));
            // The first point is a quarter of the beam flange in, at the flange face
            // ±d/2/cos(slope), with tfTop added for the bottom flange. The second point is x/2
            // further right and 5 in above that. For example, d 20 at zero slope gives y 10 for
            // the top flange and -9 for the bottom one when tfTop is 1.
            return new XYZ[]{new XYZ(m_membersInfo.SectionBeam.bfTop / 4, (topFlange ? 1 : -1) * m_membersInfo.SectionBeam.d / 2 / MathEx.CosDeg(m_membersInfo.SlopeAngle) + (topFlange ? 0 : m_membersInfo.SectionBeam.tfTop)),
                                                 new XYZ(m_membersInfo.SectionBeam.bfTop / 4 + x / 2, (topFlange ? 1 : -1) * m_membersInfo.SectionBeam.d / 2 / MathEx.CosDeg(m_membersInfo.SlopeAngle) + 5 * GlobalUnitSystem.Length.In)
                                                };
        }

        private XYZ[] GetLateralViewWeldsDimBeamFlangePoints(bool topFlange)
        {
            double x = ((m_membersInfo.SectionSupport.Shape == SectionShapes.I) ? (m_membersInfo.SectionSupport.bfTop /2) :
                        ((m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb) ? m_membersInfo.SectionSupport.Depth : m_membersInfo.SectionSupport.Width));
            return new XYZ[]{new XYZ(0, (topFlange ? 1 : -1) * m_membersInfo.SectionBeam.d / 2 / MathEx.CosDeg(m_membersInfo.SlopeAngle) + (topFlange ? 0 : m_membersInfo.SectionBeam.tfTop)),
                                                 new XYZ(m_membersInfo.SectionBeam.bfTop / 4 + x, (topFlange ? 1 : -1) * m_membersInfo.SectionBeam.d / 2 / MathEx.CosDeg(m_membersInfo.SlopeAngle) + 5 * GlobalUnitSystem.Length.In)
                                                };
        }

        /// <summary>
        /// Lateral web weld leader from the origin to 0.7 of the support flange width left and half
        /// the beam depth up.
        /// </summary>
        private XYZ[] GetLateralViewWeldsDimBeamWebPoints()
        {
            return new XYZ[]{new XYZ(0, 0),
                                                 new XYZ(-0.7 * m_membersInfo.SectionSupport.bfTop, m_membersInfo.SectionBeam.d / 2)
                                                };
        }

        /// <summary>
        /// Shared end point for both top-view weld leaders, half the support flange width to the
        /// left.
        /// </summary>
        private XYZ GetTopViewSupportSideCommonPoint()
        {
            return new XYZ(-m_membersInfo.SectionSupport.bfTop / 2, 0);
        }

        private XYZ GetTopViewSupportSideArrowPointTop()
        {
            // Arrow point at the inner face of the upper support flange, mirroring the lower point
            // used in DrawTopDimension.
            return new XYZ(0.2 * m_membersInfo.SectionSupport.bfTop, m_membersInfo.SectionSupport.d / 2 - m_membersInfo.SectionSupport.tfTop);
        }

        private bool IsValidExtentionPlate()
        {
            // Extension plates exist only for a beam framing into the web of an I-shaped support;
            // every extension-plate drawing method and the top dimension return early otherwise.
            return (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb && m_membersInfo.SectionSupport.Shape == SectionShapes.I);
        }

        private bool IsExtentionPlateWeldedToColumnWeb()
        {
            // A column-web weld record switches the top view to a rotated plate with clipped
            // corners and removes the k1 offset in the lateral views.
            return m_weldInfo.ExtentionPlateColumnWebWeld != null;
        }

        private bool ExistSlantedBeam()
        {
            // Slope or skew beyond the MathEx.ZERO tolerance counts as slanted; that case skips
            // the front view and its dimensions and is the only case that draws lateral
            // dimensions.
            return Math.Abs(m_membersInfo.SlopeAngle) > MathEx.ZERO || Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO;
        }

        private double GetExtentionInitialDistance()
        {
            // k1 - tw/2 of the support, applied only for a column-web joint with an I-shaped beam;
            // for example, k1 1.0 and tw 0.5 give 0.75, and any other case gives 0.
            return ((m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb && m_membersInfo.SectionBeam.Shape == SectionShapes.I) ? (m_membersInfo.SectionSupport.k1 - m_membersInfo.SectionSupport.tw / 2) : 0);
        }

        private double GetDepthForVerticalStiffener()
        {
            // Both branches reduce to (d - tfTop - Thickness)/cos(slope); for example, d 20, tfTop
            // 1 and Thickness 1.5 at zero slope give 17.5.
            return (m_extentionPlateInfo.Thickness.IsGreaterThan(m_membersInfo.SectionBeam.tfBot) ?
                (m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop - m_membersInfo.SectionBeam.tfBot) / MathEx.CosDeg(m_membersInfo.SlopeAngle) - (m_extentionPlateInfo.Thickness - m_membersInfo.SectionBeam.tfBot) / MathEx.CosDeg(m_membersInfo.SlopeAngle) :
                (m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop - m_membersInfo.SectionBeam.tfBot) / MathEx.CosDeg(m_membersInfo.SlopeAngle) + (m_membersInfo.SectionBeam.tfBot - m_extentionPlateInfo.Thickness) / MathEx.CosDeg(m_membersInfo.SlopeAngle));
        }

        /// <summary>
        /// Determina o maior valor possível para o recorte para a viga de apoio, caso um filete exista, ele fica embutido na distância da face do pilar até a borda da cope adotada
        /// </summary>
        private double GetLateralPlateMaxCopedCt()
        {
            // Caps the cope depth at 1.25 in; a dc1 of 2 in gives 1.25 in, and a dc1 of 1 in gives
            // 1 in.
            return Math.Min(m_membersInfo.CopeData.dc1, 1.25 * GlobalUnitSystem.Length.In);
        }

        private double GetDepthForVerticalStiffener1(double Point1Y, double BevelDepth)
        {
            // When the top flange plus BevelDepth is thinner than the plate, it returns Point1Y,
            // the stiffener's bottom line; otherwise it returns the height of the notch step above
            // the bottom.
            return (m_membersInfo.SectionBeam.tfTop + BevelDepth < m_extentionPlateInfo.Thickness ? Point1Y : (BevelDepth + m_membersInfo.SectionBeam.tfTop / MathEx.CosDeg(m_membersInfo.SlopeAngle) - m_extentionPlateInfo.Thickness));
        }

        /// <summary>
        /// Fillet welds go through the fillet helper with symbol 3, and every other type goes to
        /// the butt helper, whose switch ignores None.
        /// </summary>
        private void DrawWeldsDim(XYZ[] mainPoints, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushMatrix();
            if (WeldType == WeldTypeDraw.Fillet)
            {
                DrawDxfWeldFilletBasic(mainPoints, m_location, VarName, 3);
            }
            else
            {
                DrawDxfButtWeldBasic(mainPoints, m_location, VarName, WeldType);
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Both flange welds use variable 40 and the web weld uses 43; the web leader is skipped
        /// when its weld type is None.
        /// </summary>
        private void DrawFrontWeldDimension()
        {
            m_dxf.PushMatrix();
            SetWeldedProperties();
            DrawWeldsDim(GetFrontViewWeldsDimBeamFlangePoints(true), 40, m_weldInfo.BeamTopFlangeWeldType);
            DrawWeldsDim(GetFrontViewWeldsDimBeamFlangePoints(false), 40, m_weldInfo.BeamBottomFlangeWeldType);
            if(m_weldInfo.BeamWebWeldType != WeldTypeDraw.None)
                DrawWeldsDim(GetFrontViewWeldsDimBeamWebPoints(), 43, m_weldInfo.BeamWebWeldType);
            m_dxf.PopMatrix();
        }

        private void DrawLateralWeldDimension()
        {
            m_dxf.PushMatrix();
            SetWeldedProperties();
            DrawWeldsDim(GetLateralViewWeldsDimBeamFlangePoints(true), 40, m_weldInfo.BeamTopFlangeWeldType);
            DrawWeldsDim(GetLateralViewWeldsDimBeamFlangePoints(false), 40, m_weldInfo.BeamBottomFlangeWeldType);
            if (m_weldInfo.BeamWebWeldType != WeldTypeDraw.None)
                DrawWeldsDim(GetLateralViewWeldsDimBeamWebPoints(), 43, m_weldInfo.BeamWebWeldType);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The plate is shifted half its length. A plate not welded to the column web is moved a
        /// further k1 - tw/2 and drawn as a plain rectangle. A web-welded plate is instead rotated
        /// 90 degrees and drawn with both corners clipped.
        /// </summary>
        private void DrawTopViewExtentionPlate()
        {
            if (IsValidExtentionPlate() == false)
                return;

            m_dxf.PushMatrix();

            m_dxf.Translate(m_extentionPlateInfo.Length / 2, 0);
            if (IsExtentionPlateWeldedToColumnWeb() == false)
            {
                m_dxf.Translate(m_membersInfo.SectionSupport.k1 - m_membersInfo.SectionSupport.tw / 2, 0);
            }
            else
            {
                m_dxf.Rotate(90);
            }
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            if (IsExtentionPlateWeldedToColumnWeb())
            {
                m_dxf.cdxfGeneralPlateWithCornerTop(m_extentionPlateInfo.Width, m_extentionPlateInfo.Length, m_extentionPlateInfo.CornerClip, m_extentionPlateInfo.CornerClip,CornerClipType.Both);
            }
            else
            {
                m_dxf.cdxfGeneralPlate(m_extentionPlateInfo.Length, m_extentionPlateInfo.Width, 0, false);
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The stiffener is drawn dashed as a plate of the extension length by the stiffener
        /// thickness, shifted half its length like the extension plate.
        /// </summary>
        private void DrawTopViewVerticalStiffener()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_extentionPlateInfo.Length / 2, 0);
            m_dxf.LineStyle(LineStyles.Dash);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            m_dxf.cdxfGeneralPlate(m_extentionPlateInfo.Length, m_extentionPlateInfo.VerticalStiffenerThickness, 0, false);
            m_dxf.PopMatrix();
        }

        #region Lateral View

        private void DrawLateralPlate()
        {
            m_dxf.PushMatrix();
            // Offsets by half the plate length and thickness before drawing the plate of length by
            // thickness.
            m_dxf.Translate(-m_extentionPlateInfo.Length / 2, m_extentionPlateInfo.Thickness / 2);
            m_dxf.cdxfGeneralPlate(m_extentionPlateInfo.Length, m_extentionPlateInfo.Thickness, 0, false);
            m_dxf.PopMatrix();
        }

        private void DrawLateralViewExtentionPlate()
        {
            if (IsValidExtentionPlate() == false)
                return;

            m_dxf.PushMatrix();

            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            // Moves along the sloped beam by Length and Length·tan(slope); for example, Length 10
            // at 10 degrees gives a rise of about 1.76.
            m_dxf.Translate(m_extentionPlateInfo.Length, m_extentionPlateInfo.Length * MathEx.SinDeg(m_membersInfo.SlopeAngle) / MathEx.CosDeg(m_membersInfo.SlopeAngle));
            if (IsExtentionPlateWeldedToColumnWeb() == false)
            {
                m_dxf.Translate(GetExtentionInitialDistance(), GetExtentionInitialDistance() * MathEx.SinDeg(m_membersInfo.SlopeAngle) / MathEx.CosDeg(m_membersInfo.SlopeAngle));
            }
            m_dxf.PushMatrix();
            // Top plate sits at (d/2 - tfTop)/cos(slope); the next move goes down by (d -
            // tfTop)/cos(slope), which puts the bottom plate at -d/2/cos(slope). For example, d 20
            // and tfTop 1 at zero slope give y 9 and -10.
            m_dxf.Translate(0, (m_membersInfo.SectionBeam.d / 2 - m_membersInfo.SectionBeam.tfTop) / MathEx.CosDeg(m_membersInfo.SlopeAngle));
                        DrawLateralPlate();
            m_dxf.Translate(0, -(m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop - m_membersInfo.SectionBeam.tfBot + m_membersInfo.SectionBeam.tfBot) / MathEx.CosDeg(m_membersInfo.SlopeAngle));
                        DrawLateralPlate();
            m_dxf.PopMatrix();
            m_dxf.PopMatrix();
        }

        private void DrawLateralViewVerticalStiffener()
        {
            // depthTop is the cope depth below the top flange, measured along the slope.
            double depthTop = (m_membersInfo.CopeData.dc1 - m_membersInfo.SectionBeam.tfTop) / MathEx.CosDeg(m_membersInfo.SlopeAngle);
            // yBottomFlange is the stiffener's lower edge relative to the beam centre, corrected
            // by the difference between the plate thickness and the bottom flange thickness.
            double yBottomFlange = m_extentionPlateInfo.Thickness.IsGreaterThan(m_membersInfo.SectionBeam.tfBot) ? -(m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop - m_membersInfo.SectionBeam.tfBot) / 2 + (m_extentionPlateInfo.Thickness - m_membersInfo.SectionBeam.tfBot) / MathEx.CosDeg(m_membersInfo.SlopeAngle) :
                -(m_membersInfo.SectionBeam.d / 2 - m_membersInfo.SectionBeam.tfBot) + -(m_membersInfo.SectionBeam.tfBot - m_extentionPlateInfo.Thickness) / MathEx.CosDeg(m_membersInfo.SlopeAngle);

            m_dxf.PushMatrix();
            m_dxf.Translate(-m_extentionPlateInfo.Length, yBottomFlange);

            // Ten-point outline with both left corners clipped by CornerClip. The right end
            // reaches the full Length only between points 3 and 5, and is held back to Length
            // minus the capped cope elsewhere. For example, Length 10 with a 1.25 cap steps out at
            // x 8.75.
            XYZ[] points = new XYZ[10];
            points[0] = new XYZ(0, m_extentionPlateInfo.CornerClip);
            points[1] = new XYZ(m_extentionPlateInfo.CornerClip, 0);
            points[2] = new XYZ(m_extentionPlateInfo.Length - GetLateralPlateMaxCopedCt(), points[1].y);
            points[3] = new XYZ(points[2].x, GetDepthForVerticalStiffener1(points[1].y, depthTop));
            points[4] = new XYZ(m_extentionPlateInfo.Length, points[3].y);
            points[5] = new XYZ(points[4].x, GetDepthForVerticalStiffener() - depthTop);
            points[6] = new XYZ(points[2].x, points[5].y);
            points[7] = new XYZ(points[6].x, GetDepthForVerticalStiffener());
            points[8] = new XYZ(m_extentionPlateInfo.CornerClip, points[7].y);
            points[9] = new XYZ(0, GetDepthForVerticalStiffener() - m_extentionPlateInfo.CornerClip);
            
            m_dxf.cdxfPlate(points);
            m_dxf.PopMatrix();
        }

        #endregion

        #region Front View

        private void DrawFrontPlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, m_extentionPlateInfo.Thickness / 2);
            m_dxf.cdxfGeneralPlate(m_extentionPlateInfo.Width, m_extentionPlateInfo.Thickness, 0, false);
            m_dxf.PopMatrix();
        }

        private void DrawFrontViewExtentionPlate()
        {
            if (IsValidExtentionPlate() == false)
                return;

            m_dxf.PushMatrix();

            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            // Front view needs only the vertical shift along the slope, Length·tan(slope), since
            // the plate is seen end-on.
            m_dxf.Translate(0, m_extentionPlateInfo.Length * MathEx.SinDeg(m_membersInfo.SlopeAngle) / MathEx.CosDeg(m_membersInfo.SlopeAngle));
            m_dxf.Translate(0, (m_membersInfo.SectionBeam.d / 2 - m_membersInfo.SectionBeam.tfTop) / MathEx.CosDeg(m_membersInfo.SlopeAngle));

            DrawFrontPlate();
            // As in the lateral view, this brings the second plate down to -d/2/cos(slope).
            m_dxf.Translate(0, -(m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop - m_membersInfo.SectionBeam.tfBot + m_membersInfo.SectionBeam.tfBot) / MathEx.CosDeg(m_membersInfo.SlopeAngle));
            DrawFrontPlate();

            m_dxf.PopMatrix();
        }

        private void DrawFrontViewVerticalStiffener()
        {
            m_dxf.PushMatrix();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            // Both branches equal (Thickness - tfBot)/cos(slope); a 1.5 plate on a 1.0 flange at
            // zero slope lifts the stiffener by 0.5, and a thinner plate lowers it.
            double yBottomFlange = m_extentionPlateInfo.Thickness.IsGreaterThan(m_membersInfo.SectionBeam.tfBot) ?
                (m_extentionPlateInfo.Thickness - m_membersInfo.SectionBeam.tfBot) / MathEx.CosDeg(m_membersInfo.SlopeAngle)
                : -(m_membersInfo.SectionBeam.tfBot - m_extentionPlateInfo.Thickness) / MathEx.CosDeg(m_membersInfo.SlopeAngle);

            m_dxf.Translate(0, yBottomFlange);
            // The height comes from GetDepthForVerticalStiffener so the stiffener spans exactly
            // between the two extension plates.
            m_dxf.cdxfGeneralPlate(m_extentionPlateInfo.VerticalStiffenerThickness, GetDepthForVerticalStiffener(),0 ,true);
            m_dxf.PopMatrix();
        }

        private void DrawFrontViewDimensionExtentionTP()
        {
            m_dxf.PushMatrix();
            // Thickness dimension of the top extension plate, anchored at its left edge below the
            // top flange, command 35 plus location, variable 63, placed 5 in away.
            RDimensionValues Dimension = new RDimensionValues(m_dxf, GetCompleteCommandID(35), - m_extentionPlateInfo.Width / 2, m_membersInfo.SectionBeam.d / 2 - m_membersInfo.SectionBeam.tfTop);
            Dimension.DrawInY( m_extentionPlateInfo.Thickness, 5 * GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 63);
            m_dxf.PopMatrix();
        }

        private void DrawFrontViewOriginToExtentionDimension()
        {
            m_dxf.PushMatrix();
            // Command 36 plus location, dimensioning from the beam centre up to the underside of
            // the top flange, drawn 3 in beyond half the support depth.
            RDimensionValues Dimension = new RDimensionValues(m_dxf, GetCompleteCommandID(36), 0, 0);
            Dimension.EndOffset = m_membersInfo.SectionSupport.d / 2;
            Dimension.DrawInY(m_membersInfo.SectionBeam.d / 2 - m_membersInfo.SectionBeam.tfTop , - m_membersInfo.SectionSupport.d / 2 - 3 * GlobalUnitSystem.Length.In);
            m_dxf.PopMatrix();
        }

        #endregion

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetConnectorNameTitle()
        {
            return string.Empty;
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            // The view positions set where each view is placed, instead of any value computed
            // here.
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();
            // Extension plate and vertical stiffener are chosen independently, so either, both or
            // neither may be drawn.
            if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                DrawTopViewExtentionPlate();
            }
            if (m_membersInfo.HasVerticalStiffener)
            {
                DrawTopViewVerticalStiffener();
            }
            m_dxf.PopMatrix();
        }

        protected override void DrawTopCustomView()
        {

        }

        protected override void DrawTopDimension()
        {
            if (IsValidExtentionPlate() == false)
                return;

            m_dxf.PushAttrib();

            SetWeldedProperties();
            // Two leaders meet at the common point: a plain one from the lower support flange face
            // and a fillet one from the upper face, whose weld variable is 560.
            m_dxf.cdxfLeader(new XYZ[]{ new XYZ( 0.2 * m_membersInfo.SectionSupport.bfTop, - m_membersInfo.SectionSupport.d / 2 + m_membersInfo.SectionSupport.tfTop), GetTopViewSupportSideCommonPoint()});
            DrawDxfWeldFilletBasic(new XYZ[]{GetTopViewSupportSideArrowPointTop(), GetTopViewSupportSideCommonPoint()}, m_location, 560, 3);

            m_dxf.PopAttrib();
        }

        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                DrawLateralViewExtentionPlate();
            }
            if (m_membersInfo.HasVerticalStiffener)
            {
                DrawLateralViewVerticalStiffener();
            }
            m_dxf.PopMatrix();
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralDimension()
        {
            // Lateral weld dimensions are drawn only for a sloped or skewed beam, after the same
            // offsets used for the lateral extension plate.
            if (ExistSlantedBeam() == false)
                return;

            m_dxf.PushMatrix();
            if (IsExtentionPlateWeldedToColumnWeb() == false)
            {
                m_dxf.Translate(GetExtentionInitialDistance(), GetExtentionInitialDistance() * MathEx.SinDeg(m_membersInfo.SlopeAngle) / MathEx.CosDeg(m_membersInfo.SlopeAngle));
            }
            if (IsValidExtentionPlate())
            {
                m_dxf.Translate(m_extentionPlateInfo.Length, m_extentionPlateInfo.Length * MathEx.SinDeg(m_membersInfo.SlopeAngle) / MathEx.CosDeg(m_membersInfo.SlopeAngle));
            }
            DrawLateralWeldDimension();

            m_dxf.PopMatrix();
        }

        protected override void DrawFrontConnectorView()
        {
            // The front view is omitted for a slanted beam, and its dimensions are too.
            if (ExistSlantedBeam())
                return;

            m_dxf.PushMatrix();

            if(m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                DrawFrontViewExtentionPlate();
            }

            if(m_membersInfo.HasVerticalStiffener)
            {
                DrawFrontViewVerticalStiffener();
            }

            m_dxf.PopMatrix();
        }

        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawFrontDimension()
        {
            if (ExistSlantedBeam())
                return;

            m_dxf.PushMatrix();

            // Weld leaders are drawn for any unslanted beam; the plate dimensions follow only when
            // an extension plate is valid.
            DrawFrontWeldDimension();

            if (ExistSlantedBeam())
                return;

            if (IsValidExtentionPlate() == false)
            {
                m_dxf.PopMatrix();
                return;
            }

            DrawFrontViewDimensionExtentionTP();
            DrawFrontViewOriginToExtentionDimension();

            m_dxf.PopMatrix();
        }

        protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }

        public DirectlyWeldedConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, DirectlyWeldedMembersDrawingInfo membersInfo, DirectlyWeldedDrawingInfo weldInfo,
                                          DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo extentionPlateInfo, int location)
            : base(dxf)
        {
            // The drawing methods dereference the info objects without checks, so each must be
            // non-null before any view is drawn.
            m_dxf = dxf;
            m_viewPositions = viewPositions;
            m_membersInfo = membersInfo;
            m_weldInfo = weldInfo;
            m_extentionPlateInfo = extentionPlateInfo;
            m_location = location;
            m_dxfWelded = new TDxfWelded(m_dxf, 3, OnDxfVariable);
        }
    }


}
