/*
 * Draws a single or extended shear plate connector into DXF output in three views (top, lateral
 * and front), with plates, bolts, stiffeners, welds and dimensions. The base template calls the
 * protected overrides, and each override picks the standard or the extended layout through
 * IsValidStandardPlateType before calling the private helpers for that view. All helpers share the
 * IDxf target and its transformation and attribute stacks. Each helper brackets its own
 * translations, rotations and colour changes with Push/Pop calls, so its changes are undone before
 * the next helper runs. Command IDs are offset by the connector location, and text values are
 * published through OnDxfVariable. The front view and its dimensions are drawn only when the beam
 * has no skew and no slope.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.LanguageStrings;
using System;
using System.Linq;
using SteelFrameConnectionElements.Plates;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Fills the base template's drawing hooks for one connector. Every draw routine works relative
    /// to the matrix that is current when it is called, so the order of Translate and Rotate calls
    /// inside a routine sets where the geometry lands.
    /// </summary>
    internal class SingleAndExtendedPlateConnectorDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Shared drawing target. Helpers change its matrix and attributes freely, so each change
        /// is paired with a PushMatrix/PopMatrix, PushAttrib/PopAttrib or PushAll/PopAll around it.
        /// </summary>
        private readonly IDxf m_dxf;
        /// <summary>
        /// Read only by the GetDxfEccentricity overrides, which hand the base class the origin of
        /// each view.
        /// </summary>
        private readonly RViewPositionsDXF m_viewPositions;
        private readonly SinglePlateMembersDrawingInfo m_membersInfo;
        private readonly SinglePlateAndStiffenerDrawingInfo m_singlePlateInfo;
        private readonly SinglePlateBoltDrawingInfo m_boltInfo;
        private readonly SinglePlateWeldDrawingInfo m_weldInfo;
        /// <summary>
        /// Added to every command ID through GetCompleteCommandID and passed as the location
        /// argument of each OnDxfVariable call and helper.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Bolt, bolt-info and weld helpers are built once in the constructor over the same m_dxf,
        /// so they draw into the current matrix of this class.
        /// </summary>
        private readonly TDxfBolted m_dxfBolted;
        private readonly TDxfBoltedInfo m_dxfBoltedInfo;
        private readonly TDxfWelded m_dxfWelded;

        /// <summary>
        /// For example, with m_location 1000, the ID 169 becomes 1169. The result is used only for
        /// dimension and leader command IDs.
        /// </summary>
        private int GetCompleteCommandID(int Id) => Id + m_location;

        private bool IsISectionSupport() => m_membersInfo.SectionSupport.Shape == SectionShapes.I;

        private bool IsISectionBeam() => m_membersInfo.SectionBeam.Shape == SectionShapes.I;

        /// <summary>
        /// The beam counts as slanted when the magnitude of either the slope or the skew exceeds
        /// the MathEx.ZERO tolerance. The top and lateral views use this test to add a plate
        /// thickness dimension, a weld dimension and a bolt information leader.
        /// </summary>
        private bool ExistSlantedBeam() => Math.Abs(m_membersInfo.SlopeAngle) > MathEx.ZERO || Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO;

        /// <summary>
        /// The standard layout covers Standard plates, and Extended plates whose beam sits inside
        /// the support. Every other case takes the extended layout, where the beam-side part of the
        /// plate is shifted by PlateWidthOnSupport. Views, dimensions and bolt positions all branch
        /// on this test, so it must stay consistent across them.
        /// </summary>
        private bool IsValidStandardPlateType() => m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Standard || (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended && m_membersInfo.IsBeamInsideSupport);

        /// <summary>
        /// Sets the line width and colour without saving them first. The front-view stiffener
        /// routines wrap this call in PushAll/PopAll, so the change is undone after drawing.
        /// </summary>
        private void SetStiffenerProperties()
        {
            m_dxf.LineWidth(LineWidth.Default);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
        }

        /// <summary>
        /// Assigned to m_dxfBoltedInfo.OnDxfVariablesInfo before each bolt information leader is
        /// drawn. It publishes five text variables under m_location, the first being the bolt count
        /// joined to the localized "bolts" text. For example, 6 bolts gives "6" followed by
        /// LanguageDXF.Bolts. Sender is not read. It does nothing when no OnDxfVariable handler is
        /// attached.
        /// </summary>
        private void PonDxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null)
                return;
            OnDxfVariable(m_location, 6, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_location, 9, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_location, 10, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_location, 7, LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable(m_location, 8, LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Scale used for dimension offsets. It returns SectionBeam.d, or 10 inches in the current
        /// length unit when that value is below the zero tolerance. For example, d = 0 gives 10 in,
        /// so offsets such as GetHorizontalSizeForDims() / 3 stay visible at about 3.33 in.
        /// </summary>
        private double GetHorizontalSizeForDims()
        {
            double result = m_membersInfo.SectionBeam.d;
            if (result < MathEx.ZERO)
            {
                result = 10 * GlobalUnitSystem.Length.In;
            }
            return result;
        }

        private double GetVerticalSizeForDims()
        {
            if (m_membersInfo.SectionBeam != null)
            {
                if (IsISectionSupport() || IsISectionBeam())
                {
                    return MathEx.Max(new double[]
                    {
                        m_membersInfo.SectionBeam.d,
                        m_membersInfo.SectionBeam.bfTop,
                        m_membersInfo.SectionBeam.bfBot
                    });
                }
                else
                {
                    return Math.Max(m_membersInfo.SectionBeam.d, m_membersInfo.SectionBeam.bf);
                }
            }
            else
            {
                return GetHorizontalSizeForDims() / 2.0;
            }
        }

        /// <summary>
        /// Left extent passed to cdxfSlantedBox in the top view. It is the stiffener width, counted
        /// only in the extended layout, plus setback and top cope length. For example, in the
        /// extended layout, a stiffener width of 4, a setback of 0.5 and a cope length of 2 give
        /// 6.5. In the standard layout the same values give 2.5.
        /// </summary>
        private double GetTopPlateDashedInLeft() => (IsValidStandardPlateType() ? 0 : m_singlePlateInfo.StiffenerWidth) + m_membersInfo.Setback + m_membersInfo.CopedData.TopCopeLength;

        private double GetCosSkew() => MathEx.CosDeg(m_membersInfo.SkewAngle);

        private double GetSinSkew() => MathEx.SinDeg(m_membersInfo.SkewAngle);

        /// <summary>
        /// Puts weld symbols on the weld layer inside the geometry group, with the weld/dimension
        /// colour. Callers save the attributes first.
        /// </summary>
        private void SetWeldedProperties()
        {
            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        /// <summary>
        /// Saves the attributes and sets the weld layer and colour before drawing, then restores
        /// them, so the weld styling does not carry over to later geometry. Only full and partial
        /// penetration draw a symbol. Any other WeldTypeDraw value leaves the output unchanged.
        /// Only partial penetration publishes a variable, through VarName and OnDxfVariable.
        /// </summary>
        private void DrawDxfButtWeldBasic(xyz StartPoint, bool RightSide, int Location, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushAttrib();
            SetWeldedProperties();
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
        /// Builds a fresh TDxfWelded for each call with the given Symbol and the current
        /// OnDxfVariable, then draws a fillet symbol with a leader along Points.
        /// </summary>
        private void DrawDxfWeldFilletBasic(xyz[] Points, int Location, int VarName, int Symbol)
        {
            var dxfWelded = new TDxfWelded(m_dxf, Symbol, OnDxfVariable);
            dxfWelded.dxfWeldFilletWithLeader(Points, Location, VarName);
        }

        /// <summary>
        /// Draws the leader along Points, then puts the butt weld symbol at the last point. The
        /// symbol faces right when the first point lies left of the last. For example, points (0,0)
        /// to (-5,6) give RightSide false.
        /// </summary>
        private void DrawDxfButtWeldBasic(xyz[] Points, int Location, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.cdxfLeader(Points);
            DrawDxfButtWeldBasic(Points[Points.GetUpperBound(0)], Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x, Location, VarName, WeldType);
        }

        /// <summary>
        /// Fillet welds go through the fillet helper with symbol 3. All other types go through the
        /// butt weld path. The matrix is saved so any transform a helper leaves behind is undone.
        /// </summary>
        private void DrawWeldsDim(xyz[] mainPoints, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushMatrix();
            if (WeldType == WeldTypeDraw.Fillet)
                DrawDxfWeldFilletBasic(mainPoints, m_location, VarName, 3);
            else
                DrawDxfButtWeldBasic(mainPoints, m_location, VarName, WeldType);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The leader runs from the plate height on the beam at x = 0 to a point left of the
        /// support by 0.7 of its Width, at height SectionBeam.d / 2.
        /// </summary>
        private xyz[] GetLateralViewWeldsDimPlatePoints()
        {
            xyz[] Points = new xyz[2];
            Points[0] = new xyz(0, m_membersInfo.PlatePositionOnBeam);
            Points[1] = new xyz(-0.7 * m_membersInfo.SectionSupport.Width, m_membersInfo.SectionBeam.d / 2.0);
            return Points;
        }

        /// <summary>
        /// The start sits on the outer face of the plate, found by moving left by half of tw, the
        /// plate thickness and the horizontal eccentricity. The end is 0.7 of the support Width
        /// further left, at 0.75 of SectionBeam.d.
        /// </summary>
        private xyz[] GetFrontalViewWeldsDimPlatePoints()
        {
            xyz[] Points = new xyz[2];
            Points[0] = new xyz(-m_membersInfo.SectionBeam.tw / 2.0 - m_singlePlateInfo.Thickness - m_membersInfo.HorizontalEccentricity, m_membersInfo.PlatePositionOnBeam);
            Points[1] = new xyz(-0.7 * m_membersInfo.SectionSupport.Width - m_membersInfo.HorizontalEccentricity, m_membersInfo.SectionBeam.d * 0.75);
            return Points;
        }

        /// <summary>
        /// Places the rectangular bolt pattern along the skewed plate in plan. Each Translate after
        /// a Rotate acts in the rotated frame, so the order of these steps must be kept.
        /// </summary>
        private void DrawTopViewBeamBolts()
        {
            m_dxf.PushMatrix();
            double beamPlatePos;
            // In the extended layout the part on the support is seen at a skew, so its width is
            // divided by cos(skew) to get its length along the beam axis.
            if (IsValidStandardPlateType())
                beamPlatePos = m_singlePlateInfo.PlateWidthOnBeam;
            else
                beamPlatePos = m_singlePlateInfo.PlateWidthOnSupport / GetCosSkew() + m_singlePlateInfo.PlateWidthOnBeam;
            // Uses the larger of the section web thickness and the user-entered beam thickness, so
            // the bolts cross whichever is wider.
            double beamWebWide = Math.Max(m_membersInfo.SectionBeam.tw, m_membersInfo.UserBeamThickness);
            // Half the web plus plate thickness, measured along the support and so divided by
            // cos(skew). For example, a 0.5 web and a 0.375 plate give 0.4375 at 0° skew, and
            // 0.875 at 60°.
            double sinSkew = (beamWebWide + m_singlePlateInfo.Thickness) / 2 / GetCosSkew();
            m_dxf.Translate(0, -m_membersInfo.HorizontalEccentricity - sinSkew);
            m_dxf.Rotate(m_membersInfo.SkewAngle);
            // Moves along the rotated beam axis to the column LeH in from the plate's far edge.
            m_dxf.Translate(beamPlatePos - m_singlePlateInfo.SinglePlateLeH, 0);
            m_dxf.Rotate(-90);
            m_dxf.Translate(-beamWebWide / 2, 0);
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.SinglePlateNCols, -m_boltInfo.SinglePlateTransverseSpacing,
                                        m_boltInfo.SinglePlateBoltDiameter, m_membersInfo.ConnectedMemberThickness);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the stiffener in plan with the stiffener styling. It shifts by half its width
        /// first, the same half-width shift used before cdxfGeneralPlate in the lateral standard
        /// plate.
        /// </summary>
        private void DrawTopViewPlateStiffener()
        {
            m_dxf.PushMatrix();
            SetStiffenerProperties();
            m_dxf.Translate(m_singlePlateInfo.StiffenerWidth / 2, 0);
            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.StiffenerWidth, m_singlePlateInfo.StiffenerLength);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Extended plate in plan. The plate centreline is offset from the beam axis by the
        /// eccentricity plus half of web and plate thickness over cos(skew). The box length adds
        /// the stiffener width stretched by the skew. For example, a stiffener width of 4 at 60°
        /// adds 8.
        /// </summary>
        private void DrawTopViewExtendedPlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, -m_membersInfo.HorizontalEccentricity - (m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2 / GetCosSkew());
            double topPlateDashedInLeft = m_singlePlateInfo.StiffenerWidth / GetCosSkew();
            // Beam-to-girder joints pass the stiffener width with the flag set to true. Other
            // supports pass GetTopPlateDashedInLeft with the flag set to false.
            if (m_membersInfo.SupportPositionType == JointType.BeamToGirder)
            {
                m_dxf.cdxfSlantedBox(m_singlePlateInfo.PlateWidthOnBeam + topPlateDashedInLeft, m_singlePlateInfo.Thickness, m_membersInfo.SkewAngle, m_singlePlateInfo.StiffenerWidth, true);
            }
            else
            {
                m_dxf.cdxfSlantedBox(m_singlePlateInfo.PlateWidthOnBeam + topPlateDashedInLeft, m_singlePlateInfo.Thickness, m_membersInfo.SkewAngle, GetTopPlateDashedInLeft(), false);
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Standard plate in plan, using the same centreline offset as the extended plate. For
        /// girders, the box gets PlateLengthOnBeam and the true flag. Otherwise it gets the
        /// computed dashed extent.
        /// </summary>
        private void DrawTopViewStandardPlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, -m_membersInfo.HorizontalEccentricity - (m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2 / GetCosSkew());
            if (m_membersInfo.SupportPositionType == JointType.BeamToGirder)
            {
                m_dxf.cdxfSlantedBox(m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.Thickness, m_membersInfo.SkewAngle, m_singlePlateInfo.PlateLengthOnBeam, true);
            }
            else
            {
                m_dxf.cdxfSlantedBox(m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.Thickness, m_membersInfo.SkewAngle, GetTopPlateDashedInLeft(), false);
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Dimension from the welded edge of the plate, at the local origin, to the bolt column
        /// nearest the support. For example, width 6, LeH 1.5, 2 columns and spacing 3 give 6 − 1.5
        /// − 3 = 1.5. Callers set the skewed frame first.
        /// </summary>
        private void DrawTopViewDistWeldedToBoltedDimension()
        {
            m_dxf.PushMatrix();
            xyz startPos;
            xyz p1;
            startPos = new xyz(
                 m_singlePlateInfo.PlateWidthOnBeam - m_singlePlateInfo.SinglePlateLeH - (m_boltInfo.SinglePlateNCols - 1) * m_boltInfo.SinglePlateTransverseSpacing,
                 0);
            p1 = xyz.ZERO;
            m_dxf.dxfConnectionDim(OnDxfVariable,
                                   GetCompleteCommandID(169),
                                   m_location,
                                   84,
                                   p1,
                                   startPos,
                                   GetVerticalSizeForDims() / 3);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Thickness dimension at the far end of the plate. It starts on one face, at +Thickness/2,
        /// and runs down the full thickness. It is offset to the opposite side from the other
        /// top-view dimension.
        /// </summary>
        private void DrawTopViewPlateThicknessDimension()
        {
            m_dxf.PushMatrix();
            xyz startPos;
            xyz p1;
            startPos = new xyz(m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.Thickness / 2);
            p1 = new xyz(0, -m_singlePlateInfo.Thickness);
            m_dxf.dxfConnectionDim(OnDxfVariable,
                                   GetCompleteCommandID(170),
                                   m_location,
                                   50,
                                   startPos,
                                   p1,
                                   -GetHorizontalSizeForDims() / 3);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Moves the origin to the end of the part on the support. The y shift of
        /// PlateWidthOnSupport·tan(skew) follows the skewed line. For example, a width of 4 at 45°
        /// shifts by 4. The same centreline offset as the plate is then applied. After the skew
        /// rotation, the same dimension routines as the standard layout run.
        /// </summary>
        private void DrawTopViewExtendedPlateDimensions()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_singlePlateInfo.PlateWidthOnSupport, m_singlePlateInfo.PlateWidthOnSupport * MathEx.TanDeg(m_membersInfo.SkewAngle) - m_membersInfo.HorizontalEccentricity - (m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2 / GetCosSkew());
            m_dxf.Rotate(m_membersInfo.SkewAngle);
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawTopViewDistWeldedToBoltedDimension();
            if (ExistSlantedBeam())
                DrawTopViewPlateThicknessDimension();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Same dimensions as the extended layout, but measured from the support face, because the
        /// standard plate has no part on the support.
        /// </summary>
        private void DrawTopViewStandardPlateDimensions()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, -m_membersInfo.HorizontalEccentricity - (m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2 / GetCosSkew());
            m_dxf.Rotate(m_membersInfo.SkewAngle);
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawTopViewDistWeldedToBoltedDimension();
            if (ExistSlantedBeam())
                DrawTopViewPlateThicknessDimension();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Circle bolt pattern in elevation. The origin is the top bolt in the column LeH from the
        /// far edge. Its y is the plate centre plus half the length minus LeV. For example,
        /// position 0, length 9 and LeV 1.5 give 3. Both spacings are passed negated.
        /// </summary>
        private void DrawLateralViewBeamBolts()
        {
            m_dxf.PushMatrix();
            double beamPlatePos;
            if (IsValidStandardPlateType())
                beamPlatePos = m_singlePlateInfo.PlateWidthOnBeam;
            else
                beamPlatePos = m_singlePlateInfo.PlateWidthOnSupport + m_singlePlateInfo.PlateWidthOnBeam;
            m_dxf.Translate(beamPlatePos - m_singlePlateInfo.SinglePlateLeH, m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);
            m_dxfBolted.dxfCircularBolts(m_boltInfo.SinglePlateNRows, m_boltInfo.SinglePlateNCols,
                                  -m_boltInfo.SinglePlateLongitudinalSpacing, -m_boltInfo.SinglePlateTransverseSpacing,
                                  m_boltInfo.SinglePlateBoltDiameter);
            m_dxf.PopMatrix();
        }

        private void DrawLateralViewVerticalEdgeDimension()
        {
            m_dxf.PushMatrix();
            // For extended plates not drawn as standard, every lateral bolt dimension is shifted
            // by the width on the support.
            if (!IsValidStandardPlateType())
                m_dxf.Translate(m_singlePlateInfo.PlateWidthOnSupport, 0);
            // Starts at the top bolt and runs up by LeV to the top edge of the plate, dimensioning
            // the vertical edge distance.
            xyz startPos = new xyz(
              m_singlePlateInfo.PlateWidthOnBeam - m_singlePlateInfo.SinglePlateLeH,
              m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);
            xyz p1 = new xyz(0, m_singlePlateInfo.SinglePlateLeV);
            m_dxf.dxfConnectionDim(OnDxfVariable,
                                   GetCompleteCommandID(199),
                                   m_location,
                                   4,
                                   startPos,
                                   p1,
                                   GetVerticalSizeForDims() / 4);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Horizontal edge distance from the plate's far edge, measured back by LeH to the bolt
        /// column, at the height of the top bolt. In the extended layout the same support-width
        /// shift is applied first.
        /// </summary>
        private void DrawLateralViewHorizontalEdgeDimension()
        {
            m_dxf.PushMatrix();
            if (!IsValidStandardPlateType())
                m_dxf.Translate(m_singlePlateInfo.PlateWidthOnSupport, 0);
            xyz startPos = new xyz(
                 m_singlePlateInfo.PlateWidthOnBeam,
                 m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);
            xyz p1 = new xyz(-m_singlePlateInfo.SinglePlateLeH, 0);
            m_dxf.dxfConnectionDim(OnDxfVariable,
                                   GetCompleteCommandID(199),
                                   m_location,
                                   5,
                                   startPos,
                                   p1,
                                   GetVerticalSizeForDims() / 4);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Lateral extended plate, drawn from the support centre at the support-side vertical
        /// eccentricity. This routine is reached only when IsValidStandardPlateType is false, so
        /// the combined outline is drawn only when StiffenPlateAssigned is set. Otherwise a single
        /// rectangle spans the stiffener and the beam part.
        /// </summary>
        private void DrawLateralViewExtendedPlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_singlePlateInfo.PlateWidthOnSupport / 2, m_membersInfo.ShearPlateSupporSideVertEccentricity);
            if (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Standard || (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended && m_membersInfo.IsBeamInsideSupport) || m_singlePlateInfo.StiffenPlateAssigned)
            {
                m_dxf.dxfExtendedSinglePlateConnector(m_singlePlateInfo.PlateLengthOnSupport, m_singlePlateInfo.PlateWidthOnSupport, m_singlePlateInfo.PlateLengthOnBeam, m_singlePlateInfo.PlateWidthOnBeam, m_membersInfo.PlatePositionOnBeam);
            }
            else
            {
                // This translation is not undone before the stiffener block below, so the
                // stiffener positions in that block start from the shifted origin.
                m_dxf.Translate(m_singlePlateInfo.PlateWidthOnBeam / 2, m_membersInfo.PlatePositionOnBeam);
                m_dxf.cdxfGeneralPlate(m_singlePlateInfo.StiffenerWidth + m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.PlateLengthOnBeam);
            }
            // Given the caller's guarantee, this test reduces to a non-moment connection with a
            // valid stiffener.
            if (!m_membersInfo.MomentConnection && (m_singlePlateInfo.IsValidStiffener && !IsValidStandardPlateType()))
            {
                SetStiffenerProperties();
                // Cancels the eccentricity, then rises by (d − tfTop)/2. The second step drops by
                // d − tfBot. For example, d = 12 with flanges of 0.5 gives +5.75 and then −5.75.
                m_dxf.Translate(0, -m_membersInfo.ShearPlateSupporSideVertEccentricity + (m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop) / 2);
                m_dxf.cdxfGeneralPlate(m_singlePlateInfo.StiffenerWidth, m_singlePlateInfo.TopStiffenerThickness);
                m_dxf.Translate(0, -(m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfBot));
                m_dxf.cdxfGeneralPlate(m_singlePlateInfo.StiffenerWidth, m_singlePlateInfo.BottomStiffenerThickness);
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Standard plate in elevation, centred half its width out from the support and at the
        /// plate height on the beam.
        /// </summary>
        private void DrawLateralViewStandardPlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_singlePlateInfo.PlateWidthOnBeam / 2, m_membersInfo.PlatePositionOnBeam);
            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.PlateLengthOnBeam, 0, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Length, width and material leaders are always drawn. The weld leader is drawn only for
        /// slanted beams welded to the support. Bolt edge, spacing and start dimensions are drawn
        /// only when bolted, and the bolt information leader only when the beam is also slanted.
        /// </summary>
        private void DrawLateralViewStandardPlateDimensions()
        {
            DrawLateralViewPlateLengthDimension();
            DrawLateralViewPlateWidthDimension();
            DrawLateralViewLeaderSectionMaterial();
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Welded && ExistSlantedBeam())
                DrawLateralViewWeldDimension();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewVerticalEdgeDimension();
                DrawLateralViewHorizontalEdgeDimension();
                DrawLateralViewSpaVDimension();
                DrawLateralViewStartBoltPlateToBeam();
                if (ExistSlantedBeam())
                    DrawLateralViewStandardAndExtentedPlateBoltedInfo();
            }
        }

        /// <summary>
        /// Fillet leader for the weld between the plate and the support, with the weld styling
        /// applied before drawing.
        /// </summary>
        private void DrawLateralViewWeldDimension()
        {
            m_dxf.PushMatrix();
            SetWeldedProperties();
            DrawWeldsDim(GetLateralViewWeldsDimPlatePoints(), 37, WeldTypeDraw.Fillet);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Dimension from the top bolt up to the reference used by DistTopEdge, spanning
        /// DistTopEdge + LeV. For example, 3 + 1.5 = 4.5. It is placed half the horizontal
        /// dimension scale to the left.
        /// </summary>
        private void DrawLateralViewStartBoltPlateToBeam()
        {
            m_dxf.PushMatrix();
            if (!IsValidStandardPlateType())
                m_dxf.Translate(m_singlePlateInfo.PlateWidthOnSupport, 0);
            RDimensionValues rdv = new RDimensionValues(m_dxf, GetCompleteCommandID(112),
                m_singlePlateInfo.PlateWidthOnBeam - m_singlePlateInfo.SinglePlateLeH,
                m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);
            rdv.DrawInY(m_singlePlateInfo.DistTopEdge + m_singlePlateInfo.SinglePlateLeV, -GetHorizontalSizeForDims() * 0.5);
            m_dxf.PopMatrix();
        }

        private void DrawLateralViewExtendedPlateStartBoltPlateToBeamDimension()
        {
            RDimensionValues rdv = new RDimensionValues(m_dxf, GetCompleteCommandID(53),
                m_singlePlateInfo.PlateWidthOnSupport + m_singlePlateInfo.PlateWidthOnBeam - m_singlePlateInfo.SinglePlateLeH,
                m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);
            rdv.DrawInY(m_singlePlateInfo.DistTopEdge + m_singlePlateInfo.SinglePlateLeV, -GetHorizontalSizeForDims() / 3);
        }

        /// <summary>
        /// Plate length measured upward from the plate bottom at the far edge of the extended plate
        /// (support part plus beam part). It is offset a full horizontal dimension scale to the
        /// left.
        /// </summary>
        private void DrawLateralViewExtendedPlateLengthDimension()
        {
            RDimensionValues rdv = new RDimensionValues(m_dxf, GetCompleteCommandID(52),
                m_singlePlateInfo.PlateWidthOnSupport + m_singlePlateInfo.PlateWidthOnBeam,
                m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLengthOnBeam / 2);
            rdv.DrawInY(m_singlePlateInfo.PlateLengthOnBeam, -GetHorizontalSizeForDims() / 1);
        }

        private double GetLateralDimensionPositionPlateSectionMaterialX() => m_singlePlateInfo.PlateWidthOnSupport + m_singlePlateInfo.PlateWidthOnBeam;

        /// <summary>
        /// Leader start at the far bottom corner, adjusted by the girder vertical eccentricity. The
        /// leader goes 4 in to the right and down by half the difference between the support and
        /// beam lengths. For example, 12 and 9 give −1.5.
        /// </summary>
        private void GetLateralViewPositionPlateSectionMaterialDimension(out xyz startPos, out xyz p1)
        {
            startPos = new xyz(GetLateralDimensionPositionPlateSectionMaterialX(), -m_singlePlateInfo.PlateLengthOnBeam / 2 + m_membersInfo.VerticalEccentricityForGirderBeams);
            p1 = new xyz(
                4 * GlobalUnitSystem.Length.In,
                -(m_singlePlateInfo.PlateLengthOnSupport - m_singlePlateInfo.PlateLengthOnBeam) / 2);
        }

        /// <summary>
        /// The weld leader to the support is drawn only for Extended plates with the beam outside
        /// the support. The other dimensions follow the same bolted rules as the standard layout.
        /// </summary>
        private void DrawLateralViewExtendedPlateDimensions()
        {
            m_dxf.PushMatrix();
            if (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended && !m_membersInfo.IsBeamInsideSupport)
                DrawLateralViewExtendedPlateWeldDimension();
            DrawLateralViewExtendedPlateLengthDimension();
            DrawLateralViewExtendedPlateSectionMaterialInfo();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewVerticalEdgeDimension();
                DrawLateralViewHorizontalEdgeDimension();
                DrawLateralViewSpaVDimension();
                DrawLateralViewStartBoltPlateToBeam();
                if (ExistSlantedBeam())
                    DrawLateralViewStandardAndExtentedPlateBoltedInfo();
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Shared leader end point, left of the support by half of bfTop plus 2 in and above it by
        /// half the support-side length plus 5 in. All support weld leaders converge there.
        /// </summary>
        private xyz GetLateralSupportSideCommonPoint() => new xyz(
            -(m_membersInfo.SectionSupport.bfTop / 2 + 2 * GlobalUnitSystem.Length.In),
            m_singlePlateInfo.PlateLengthOnSupport / 2 + 5 * GlobalUnitSystem.Length.In);

        /// <summary>
        /// Draws the fillet weld leader from the origin to the common point. It adds leaders from
        /// the top and bottom corners of the support part for non-moment extended plates on a
        /// column web, or for girders with a stiffener plate assigned.
        /// </summary>
        private void DrawLateralViewExtendedPlateWeldDimension()
        {
            m_dxf.PushMatrix();
            DrawDxfWeldFilletBasic(new xyz[] { xyz.ZERO, GetLateralSupportSideCommonPoint() }, m_location,
                37, 3);
            if ((!m_membersInfo.MomentConnection && m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended && m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb) ||
                ((m_membersInfo.SupportPositionType == JointType.BeamToGirder) && m_singlePlateInfo.StiffenPlateAssigned))
            {
                m_dxf.cdxfLeader(new xyz[] { new xyz(m_singlePlateInfo.PlateWidthOnSupport / 2, -m_singlePlateInfo.PlateLengthOnSupport / 2), GetLateralSupportSideCommonPoint() });
                m_dxf.cdxfLeader(new xyz[] { new xyz(m_singlePlateInfo.PlateWidthOnSupport / 2, m_singlePlateInfo.PlateLengthOnSupport / 2), GetLateralSupportSideCommonPoint() });
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Material leader for the extended plate. The colour change is saved and restored, and the
        /// text is built from the beam-side length, width and thickness.
        /// </summary>
        private void DrawLateralViewExtendedPlateSectionMaterialInfo()
        {
            m_dxf.PushMatrix();
            GetLateralViewPositionPlateSectionMaterialDimension(out xyz startPos, out xyz p1);
            m_dxf.PushAttrib();
            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(10), startPos, p1.x, p1.y,
                OnDxfVariable, new int[] { m_location }, new int[] { 54 },
                PlateTools.BuildPlateDescription(m_singlePlateInfo.PlateLengthOnBeam, m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.Thickness));
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Bolt information leader attached to the bottom bolt. Its y is position − length/2 + LeV.
        /// The text sits 5 in past the bolt column and 5 in below half of SectionBeam.d. The
        /// callback is assigned before Draw, which gets the total count. For example, 3 rows by 2
        /// columns gives 6.
        /// </summary>
        private void DrawLateralViewStandardAndExtentedPlateBoltedInfo()
        {
            m_dxf.PushMatrix();
            double beamPlatePos;
            if (IsValidStandardPlateType())
                beamPlatePos = m_singlePlateInfo.PlateWidthOnBeam;
            else
                beamPlatePos = m_singlePlateInfo.PlateWidthOnSupport + m_singlePlateInfo.PlateWidthOnBeam;
            xyz beamPlatePoint = new xyz(beamPlatePos - m_singlePlateInfo.SinglePlateLeH,
                                         m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLengthOnBeam / 2 +
                                         m_singlePlateInfo.SinglePlateLeV);
            xyz textInitialPoint = new xyz(m_singlePlateInfo.PlateWidthOnBeam - m_singlePlateInfo.SinglePlateLeH + 5 * GlobalUnitSystem.Length.In,
                                           -(m_membersInfo.SectionBeam.d / 2 + 5 * GlobalUnitSystem.Length.In));
            xyz textVector = textInitialPoint - xyz.ZERO;
            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeam;
            m_dxfBoltedInfo.Draw(26, beamPlatePoint, textVector.x, textVector.y,
                m_boltInfo.SinglePlateNRows * m_boltInfo.SinglePlateNCols);
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// For slanted beams the leader starts at the bottom corner next to the support and points
        /// left. Otherwise it starts at the bottom far corner and points right. In both cases it
        /// drops 1.5 times the vertical offset.
        /// </summary>
        private void GetLateralViewLeaderPlateSectionMaterial(out xyz startPos, out xyz p1)
        {
            if (ExistSlantedBeam())
            {
                startPos = new xyz(0, m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLengthOnBeam / 2);
                p1 = new xyz(-GetHorizontalSizeForDims() / 3, -GetLateralViewLeaderPlateSectionMaterialPositionPY() * 1.5);
            }
            else
            {
                startPos = new xyz(m_singlePlateInfo.PlateWidthOnBeam, m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLengthOnBeam / 2);
                p1 = new xyz(GetHorizontalSizeForDims() / 3, -GetLateralViewLeaderPlateSectionMaterialPositionPY() * 1.5);
            }
        }

        /// <summary>
        /// Girders use a third of the vertical dimension scale, and other supports use a half.
        /// </summary>
        private double GetLateralViewLeaderPlateSectionMaterialPositionPY()
        {
            if (m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                return GetVerticalSizeForDims() / 3;
            else
                return GetVerticalSizeForDims() / 2;
        }

        /// <summary>
        /// Measures the plate length downward from its top edge, hence the negative length, half a
        /// horizontal scale to the left.
        /// </summary>
        private void DrawLateralViewPlateLengthDimension()
        {
            m_dxf.PushMatrix();
            RDimensionValues rdv = new RDimensionValues(m_dxf, GetCompleteCommandID(105), 0,
                m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2);
            rdv.DrawInY(-m_singlePlateInfo.PlateLengthOnBeam, -GetHorizontalSizeForDims() * 0.5);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Plate width along the bottom edge, from the support face at x = 0. The text is drawn
        /// inside the dimension lines, and the dimension is offset below by half the vertical
        /// scale.
        /// </summary>
        private void DrawLateralViewPlateWidthDimension()
        {
            m_dxf.PushMatrix();
            var rdv = new RDimensionValues(m_dxf, GetCompleteCommandID(106), 0,
                -m_singlePlateInfo.PlateLengthOnBeam / 2);
            rdv.Style = DimStyles.InSide;
            rdv.DrawInX(m_singlePlateInfo.PlateWidthOnBeam, -GetVerticalSizeForDims() * 0.5);
            m_dxf.PopMatrix();
        }

        private void DrawLateralViewLeaderSectionMaterial()
        {
            m_dxf.PushMatrix();
            GetLateralViewLeaderPlateSectionMaterial(out xyz startPos, out xyz p1);
            m_dxf.PushAttrib();
            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(9), startPos, p1.x, p1.y, OnDxfVariable,
                new int[] { m_location }, new int[] { 54 },
                PlateTools.BuildPlateDescription(m_singlePlateInfo.PlateLengthOnBeam, m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.Thickness));
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// With fewer than two rows there is no spacing to show. The text gives the number of gaps
        /// and the total. For example, 4 rows at 3 in give 3 gaps and 9 in. The dimension starts at
        /// the bottom bolt and measures upward.
        /// </summary>
        private void DrawLateralViewSpaVDimension()
        {
            if (m_boltInfo.SinglePlateNRows < 2)
                return;
            m_dxf.PushMatrix();
            if (!IsValidStandardPlateType())
                m_dxf.Translate(m_singlePlateInfo.PlateWidthOnSupport, 0);
            var rdv = new RDimensionValues(m_dxf, GetCompleteCommandID(42),
                m_singlePlateInfo.PlateWidthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeH,
                m_membersInfo.PlatePositionOnBeam - m_singlePlateInfo.PlateLengthOnBeam / 2 + m_singlePlateInfo.SinglePlateLeV);
            rdv.AssignTextForSectionDimension(m_boltInfo.SinglePlateNRows - 1, ((m_boltInfo.SinglePlateNRows - 1) * m_boltInfo.SinglePlateLongitudinalSpacing));
            rdv.DrawInY((m_boltInfo.SinglePlateNRows - 1) * m_boltInfo.SinglePlateLongitudinalSpacing, -8 * GlobalUnitSystem.Length.In, OnDxfVariable,
                m_location, 1);
            m_dxf.PopMatrix();
        }

        private void DrawFrontViewWeldDimension()
        {
            m_dxf.PushMatrix();
            SetWeldedProperties();
            DrawWeldsDim(GetFrontalViewWeldsDimPlatePoints(), 37, WeldTypeDraw.Fillet);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Bolts seen end-on in the front view, starting at the top bolt row. After Rotate(180),
        /// the half-thickness translation is applied in the rotated frame.
        /// </summary>
        private void DrawFrontViewBeamBolts()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_membersInfo.HorizontalEccentricity, m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);
            m_dxf.Rotate(180);
            m_dxf.Translate(m_singlePlateInfo.Thickness / 2, 0);
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.SinglePlateNRows, m_boltInfo.SinglePlateLongitudinalSpacing,
                m_boltInfo.SinglePlateBoltDiameter, m_membersInfo.ConnectedMemberThickness);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// End point of the front-view bolt leader for each support type, made relative to startX.
        /// If that leaves it closer than one plate width, it is pushed to width + 1 in on the left.
        /// For example, width 6 and x = −3 give −7. Support types other than the four listed throw
        /// an exception.
        /// </summary>
        private xyz GetFrontaViewBoltedInfoForGeneralSupportLeaderEndPoint(double startX)
        {
            xyz result = xyz.ZERO;
            switch (m_membersInfo.SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    result = new xyz(-(m_singlePlateInfo.PlateWidthOnBeam / 2 + GlobalUnitSystem.Length.In), m_singlePlateInfo.PlateLengthOnBeam * 0.4);
                    break;
                case JointType.BeamToColumnWeb:
                    result = new xyz(-(m_membersInfo.SectionSupport.Depth / 2 + GlobalUnitSystem.Length.In), m_singlePlateInfo.PlateLengthOnBeam * 0.4);
                    break;
                case JointType.BeamToGirder:
                    result = new xyz(-(m_singlePlateInfo.PlateLengthOnBeam * 0.2), -(m_membersInfo.SectionSupport.Depth / 2 + GlobalUnitSystem.Length.In));
                    break;
                case JointType.BeamSplice:
                    result = new xyz(-(m_membersInfo.SectionBeam.bf / 2 + 3 * GlobalUnitSystem.Length.In), -(m_membersInfo.SectionBeam.Depth / 2 + GlobalUnitSystem.Length.In));
                    break;
                default:
                    throw new ArgumentException("Invalid support position");
            }
            result = new xyz(result.x - startX, result.y);
            if (Math.Abs(result.x) < m_singlePlateInfo.PlateWidthOnBeam)
                result = new xyz(-(m_singlePlateInfo.PlateWidthOnBeam + GlobalUnitSystem.Length.In), result.y);
            return result;
        }

        /// <summary>
        /// The plate is seen edge-on, centred half of the plate thickness plus half of tw left of
        /// the beam axis, less the eccentricity.
        /// </summary>
        private void DrawFrontViewStandardPlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_membersInfo.HorizontalEccentricity - (m_singlePlateInfo.Thickness / 2 + m_membersInfo.SectionBeam.tw / 2), m_membersInfo.PlatePositionOnBeam);
            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.Thickness, m_singlePlateInfo.PlateLengthOnBeam, 0, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Same placement as the standard plate, done in two translations. It is drawn with the
        /// default cdxfGeneralPlate options.
        /// </summary>
        private void DrawFrontViewExtendedPlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_membersInfo.HorizontalEccentricity, m_membersInfo.PlatePositionOnBeam);
            m_dxf.Translate(-(m_singlePlateInfo.Thickness / 2 + m_membersInfo.SectionBeam.tw / 2), 0);
            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.Thickness, m_singlePlateInfo.PlateLengthOnBeam);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Bottom stiffener centred on the bottom flange line (−d/2 + tfBot/2). PushAll saves both
        /// matrix and attributes, so the stiffener colour does not carry over.
        /// </summary>
        private void DrawFrontViewBottomPlateStiffener()
        {
            m_dxf.PushAll();
            SetStiffenerProperties();
            m_dxf.Translate(0, -m_membersInfo.SectionBeam.d / 2 + m_membersInfo.SectionBeam.tfBot / 2);
            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.StiffenerLength, m_singlePlateInfo.BottomStiffenerThickness);
            m_dxf.PopAll();
        }

        /// <summary>
        /// Top stiffener centred at d/2 − tfTop/2, mirroring the bottom one.
        /// </summary>
        private void DrawFrontViewTopPlateStiffener()
        {
            m_dxf.PushAll();
            SetStiffenerProperties();
            m_dxf.Translate(0, m_membersInfo.SectionBeam.d / 2 - m_membersInfo.SectionBeam.tfTop / 2);
            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.StiffenerLength, m_singlePlateInfo.TopStiffenerThickness);
            m_dxf.PopAll();
        }

        private void DrawFrontViewStiffeners()
        {
            m_dxf.PushMatrix();
            DrawFrontViewTopPlateStiffener();
            DrawFrontViewBottomPlateStiffener();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Starts at the top bolt on the web face (tw/2 less the eccentricity) and spans
        /// DistTopEdge + LeV upward, 8 in to the left.
        /// </summary>
        private void DrawFrontViewStartBoltSupportToBeamDimension()
        {
            RDimensionValues rdv = new RDimensionValues(m_dxf, GetCompleteCommandID(104),
                m_membersInfo.SectionBeam.tw / 2 - m_membersInfo.HorizontalEccentricity,
                m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);
            rdv.DrawInY(m_singlePlateInfo.DistTopEdge + m_singlePlateInfo.SinglePlateLeV, -8 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Leader from the top bolt row, with the text end chosen for the support type. The drawing
        /// is flipped horizontally before Draw. Attributes and matrix are restored afterwards.
        /// </summary>
        private void DrawFrontViewBeamBoltsInfo()
        {
            m_dxf.PushMatrix();
            var beamPlatePoint = new xyz(m_membersInfo.HorizontalEccentricity, m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV + m_membersInfo.PlatePositionOnBeam);
            var textInitPoint = GetFrontaViewBoltedInfoForGeneralSupportLeaderEndPoint(beamPlatePoint.x);
            var textVector = textInitPoint - xyz.ZERO;
            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeam;
            m_dxf.FlipHorizontal();
            m_dxfBoltedInfo.Draw(27, beamPlatePoint, textVector.x, textVector.y,
                m_boltInfo.SinglePlateNRows * m_boltInfo.SinglePlateNCols);
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Thickness dimension first. The weld leader is added for welded supports, and the bolt
        /// dimension and information for bolted beams.
        /// </summary>
        private void DrawFrontViewStandardPlateDimensions()
        {
            m_dxf.PushMatrix();
            DrawFrontViewExtendedPlateThickness();
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Welded)
                DrawFrontViewWeldDimension();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewStartBoltSupportToBeamDimension();
                DrawFrontViewBeamBoltsInfo();
            }
            m_dxf.PopMatrix();
        }

        private void DrawFrontViewExtendedPlateStartBoltSupportToBeamDimension()
        {
            m_dxf.PushMatrix();
            RDimensionValues rdv = new RDimensionValues(m_dxf, GetCompleteCommandID(54),
                -m_membersInfo.HorizontalEccentricity + m_membersInfo.SectionBeam.tw / 2,
                m_membersInfo.PlatePositionOnBeam + m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV);
            rdv.DrawInY(m_singlePlateInfo.DistTopEdge + m_singlePlateInfo.SinglePlateLeV, -GetHorizontalSizeForDims() / 3);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The extended layout has no weld leader in the front view. The bolt start dimension and
        /// bolt information appear only for bolted beams.
        /// </summary>
        private void DrawFrontViewExtendedPlateDimensions()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawFrontViewExtendedPlateStartBoltSupportToBeamDimension();
            DrawFrontViewExtendedPlateThickness();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawFrontViewBeamBoltsInfo();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Thickness dimension placed at the plate's height on the beam, shifted by the
        /// eccentricity, and offset by a third of the vertical scale.
        /// </summary>
        private void DrawFrontViewExtendedPlateThickness()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_membersInfo.HorizontalEccentricity, m_membersInfo.PlatePositionOnBeam);
            GetFrontViewExtendedPlateThicknessDimension(out xyz startPos, out xyz p);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(173),
                             m_location, 50, startPos, p, GetVerticalSizeForDims() / 3);

            m_dxf.PopMatrix();
        }

        private void GetFrontViewExtendedPlateThicknessDimension(out xyz startPos, out xyz p)
        {
            // Starts at the outer face of the plate, at the bottom of the support-side length, and
            // spans one thickness to the right.
            startPos = new xyz(-(m_singlePlateInfo.Thickness + m_membersInfo.SectionBeam.tw / 2), -m_singlePlateInfo.PlateLengthOnSupport / 2);
            p = new xyz(m_singlePlateInfo.Thickness, 0);
        }

        /// <summary>
        /// No extra vertical offset, and every title is empty, so the base class adds no caption
        /// text.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity() => 0.0;

        protected override string GetTopConnectorTitle() => string.Empty;

        protected override string GetLateralConnectorTitle() => string.Empty;

        protected override string GetFrontConnectorTitle() => string.Empty;

        protected override string GetBottomConnectorTitle() => string.Empty;

        protected override string GetConnectorNameTitle() => string.Empty;

        /// <summary>
        /// Each view's origin comes straight from the positions given to the constructor.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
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

        /// <summary>
        /// Draws the plate, then the bolts for bolted beams, then the stiffener for non-moment
        /// extended layouts that have a valid stiffener.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();
            if (IsValidStandardPlateType())
                DrawTopViewStandardPlate();
            else
                DrawTopViewExtendedPlate();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawTopViewBeamBolts();
            if (!m_membersInfo.MomentConnection && (m_singlePlateInfo.IsValidStiffener && !IsValidStandardPlateType()))
                DrawTopViewPlateStiffener();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The custom, detailing and bottom hooks add nothing for this connector.
        /// </summary>
        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawTopDimension()
        {
            m_dxf.PushMatrix();
            if (IsValidStandardPlateType())
                DrawTopViewStandardPlateDimensions();
            else
                DrawTopViewExtendedPlateDimensions();
            m_dxf.PopMatrix();
        }

        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            if (IsValidStandardPlateType())
                DrawLateralViewStandardPlate();
            else
                DrawLateralViewExtendedPlate();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawLateralViewBeamBolts();
            m_dxf.PopMatrix();
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralDimension()
        {
            m_dxf.PushMatrix();
            if (IsValidStandardPlateType())
                DrawLateralViewStandardPlateDimensions();
            else
                DrawLateralViewExtendedPlateDimensions();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Any skew or slope beyond the tolerance skips the front view entirely, as the front
        /// dimensions do.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            if (MathEx.IsGreaterThan(m_membersInfo.SkewAngle, MathEx.ZERO) || MathEx.IsLessThan(m_membersInfo.SkewAngle, MathEx.ZERO))
                return;
            if (MathEx.IsGreaterThan(m_membersInfo.SlopeAngle, MathEx.ZERO) || MathEx.IsLessThan(m_membersInfo.SlopeAngle, MathEx.ZERO))
                return;
            m_dxf.PushMatrix();
            if (IsValidStandardPlateType())
                DrawFrontViewStandardPlate();
            else
                DrawFrontViewExtendedPlate();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawFrontViewBeamBolts();
            if (!m_membersInfo.MomentConnection && (m_singlePlateInfo.IsValidStiffener && !IsValidStandardPlateType()))
                DrawFrontViewStiffeners();
            m_dxf.PopMatrix();
        }

        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawFrontDimension()
        {
            if (MathEx.IsGreaterThan(m_membersInfo.SkewAngle, MathEx.ZERO) || MathEx.IsLessThan(m_membersInfo.SkewAngle, MathEx.ZERO))
                return;
            if (MathEx.IsGreaterThan(m_membersInfo.SlopeAngle, MathEx.ZERO) || MathEx.IsLessThan(m_membersInfo.SlopeAngle, MathEx.ZERO))
                return;
            m_dxf.PushMatrix();
            if (IsValidStandardPlateType())
                DrawFrontViewStandardPlateDimensions();
            else
                DrawFrontViewExtendedPlateDimensions();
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

        /// <summary>
        /// angleInfo is kept as the plate and stiffener data. The helpers are created last, over
        /// the same dxf and location, after the fields they use are set.
        /// </summary>
        public SingleAndExtendedPlateConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, SinglePlateMembersDrawingInfo membersInfo, SinglePlateAndStiffenerDrawingInfo angleInfo, SinglePlateBoltDrawingInfo boltInfo, SinglePlateWeldDrawingInfo weldInfo, int location) : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPositions;
            m_membersInfo = membersInfo;
            m_singlePlateInfo = angleInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
            m_location = location;
            m_dxfBolted = new TDxfBolted(m_dxf);
            m_dxfBoltedInfo = new TDxfBoltedInfo(m_dxf, m_location);
            m_dxfWelded = new TDxfWelded(m_dxf, 3, OnDxfVariable);
        }
    }
}
