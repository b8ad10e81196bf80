using XYZ = MathExtensions.XYZ;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Connector drawer for flange-plate connections. It supplies the view, dimension, title and
    /// eccentricity overrides of TConnectorTemplateDXF, and keeps all per-case drawing in private
    /// methods. The reduced-dimension flag is read only while drawing, so ConsiderReducedDimensions
    /// must be called before drawing for it to have any effect.
    /// </summary>
    internal class FlangePlateConnectorDXF : TConnectorTemplateDXF
    {
        #region fields

        /// <summary>
        /// Shared drawing target. The bolt and bolt-info helpers built in the constructor get this
        /// same object, so matrix and attribute stacks pushed here also apply to what they draw.
        /// </summary>
        private readonly IDxf m_dxf;
        /// <summary>
        /// Origins of the views. The bottom view reuses FrontViewX with TopViewY, and the detailing
        /// bottom connector is placed 20 in below LateralViewY.
        /// </summary>
        private readonly RViewPositionsDXF m_viewPositions;
        /// <summary>
        /// Beam and support data: section shapes and sizes, joint type, bolted or welded connector
        /// type, slope and skew angles with their sines and cosines, setback, cope and
        /// eccentricities. Almost every branch in this class is chosen from these values.
        /// </summary>
        private readonly FlangePlateMembersDrawingInfo m_membersInfo;
        /// <summary>
        /// Top and bottom plate lengths, widths, thicknesses and descriptions, plus the extra
        /// length and width used only by the HSS cases.
        /// </summary>
        private readonly FlangePlateDrawingInfo m_plateInfo;
        /// <summary>
        /// Bolt grid data shared by both plates (row and column counts, spacings, diameter), plus
        /// per-plate edge distances (LeV along the plate, LeH across it), bolt lengths and
        /// distances to the beam edge.
        /// </summary>
        private readonly FlangePlateBoltDrawingInfo m_boltInfo;
        /// <summary>
        /// Fillet arrangement (Full or Lateral), top and bottom weld setbacks, and the support-side
        /// weld types that choose between the fillet and full-penetration callouts.
        /// </summary>
        private readonly FlangePlateWeldDrawingInfo m_weldInfo;
        /// <summary>
        /// Draws bolt groups: circles in plan through dxfCircularBolts and rectangular shanks in
        /// elevation through dxfRectangularBolts.
        /// </summary>
        private readonly TDxfBolted m_dxfBolted;
        /// <summary>
        /// Bolt count label. Its OnDxfVariablesInfo callback is reassigned before every Draw call,
        /// so the top-plate or bottom-plate variable IDs are reported depending on the last
        /// assignment.
        /// </summary>
        private readonly TDxfBoltedInfo m_dxfBoltedInfo;
        private readonly TDxfWelded m_dxfWelded;
        /// <summary>
        /// Offset added to command IDs by GetCompleteCommandID, and passed as the location argument
        /// of the OnDxfVariable calls made here.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// When true, the bottom flange support weld is reported under Variables.IdWeldSuppIW2, the
        /// same variable as the top flange, instead of IdWeldSuppIW6.
        /// </summary>
        private readonly Boolean m_symmSupportWelds;
        /// <summary>
        /// Allows the support web weld callout in DrawWeldSupport, as long as reduced dimensions
        /// are off.
        /// </summary>
        private readonly Boolean m_existsBCWSupportWebWeld;
        /// <summary>
        /// The only mutable field. It starts false, and ConsiderReducedDimensions can only set it
        /// to true. When true, lateral column-flange plate dimensions stop after the thickness, and
        /// support web weld callouts are left out.
        /// </summary>
        private Boolean m_considerReducedDimensions;
        #endregion fields

        #region private methods
        /// <summary>
        /// Command constants are local to the connector. Adding m_location gives the ID actually
        /// written, e.g. a constant of 20 at location 300 gives 320. This is plain int addition.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + m_location;
        }
        /// <summary>
        /// Bolt info callback for the top plate. It reports the bolt count followed by
        /// LanguageDXF.Bolts, plus the connector and beam hole type and slot direction labels, each
        /// under a fixed variable ID. It does nothing when OnDxfVariable has no subscriber.
        /// </summary>
        private void PonDxfVariablesForInfoBoltBeamTop(object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null) return;

            OnDxfVariable(m_location, 6, BoltsCount.ToString()+ LanguageDXF.Bolts, String.Empty);
            OnDxfVariable(m_location, 511, LanguageDXF.ConnectorHoleType, String.Empty);
            OnDxfVariable(m_location, 512, LanguageDXF.DirectionSlot, String.Empty);
            OnDxfVariable(m_location, 7, LanguageDXF.BeamHoleType, String.Empty);
            OnDxfVariable(m_location, 8, LanguageDXF.DirectionSlot, String.Empty);
        }
        /// <summary>
        /// Bottom-plate twin of the top callback. IDs 6, 7 and 8 are shared with the top version.
        /// The connector hole-type and slot labels go to 540 and 541 instead of 511 and 512.
        /// </summary>
        private void PonDxfVariablesForInfoBoltBeamBottom(object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null) return;

            OnDxfVariable(m_location, 6, BoltsCount.ToString() + LanguageDXF.Bolts, String.Empty);
            OnDxfVariable(m_location, 540, LanguageDXF.ConnectorHoleType, String.Empty);
            OnDxfVariable(m_location, 541, LanguageDXF.DirectionSlot, String.Empty);
            OnDxfVariable(m_location, 7, LanguageDXF.BeamHoleType, String.Empty);
            OnDxfVariable(m_location, 8, LanguageDXF.DirectionSlot, String.Empty);
        }
        /// <summary>
        /// Sets the geometry group, the welds layer and the weld dimension colour. Only attributes
        /// change here, so callers wrap it in PushAttrib/PopAttrib to get the previous layer and
        /// colour back.
        /// </summary>
        private void SetWeldedProperties()
        {
            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }
        /// <summary>
        /// TDxfWelded takes its symbol in the constructor, so a new instance is made for each call.
        /// This lets the symbol vary between 2 and 3 here, where m_dxfWelded is fixed at 3.
        /// </summary>
        private void DrawDxfWeldFilletBasic(XYZ.xyz[] Points, int Location, int VarName, int Symbol)
        {
            TDxfWelded DXFWelded = new TDxfWelded(m_dxf, Symbol, OnDxfVariable);
            DXFWelded.dxfWeldFilletWithLeader(Points, Location, VarName);
        }
        /// <summary>
        /// Draws a butt weld symbol at StartPoint. Full penetration reports no variable; partial
        /// penetration reports VarName at Location. Any other weld type draws nothing.
        /// SetWeldedProperties runs inside PushAttrib so the weld layer and colour are undone
        /// afterwards.
        /// </summary>
        private void DrawDxfButtWeldBasic(XYZ.xyz StartPoint, Boolean RightSide, Int32 Location, Int32 VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushAttrib();
            this.SetWeldedProperties();
            switch(WeldType)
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
        /// Draws a leader through Points, then the butt symbol at the last point. RightSide is true
        /// when the first point lies left of the last: (0,0)→(5,2) gives true, (0,0)→(−5,5) gives
        /// false. Points must hold at least one element, and GetLowerBound/GetUpperBound make this
        /// work for any array base.
        /// </summary>
        private void DrawDxfButtWeldBasic(XYZ.xyz[] Points, Int32 Location, Int32 VarName, WeldTypeDraw WeldType)
        {
            m_dxf.cdxfLeader(Points);
            this.DrawDxfButtWeldBasic(Points[Points.GetUpperBound(0)], (Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x), Location, VarName, WeldType);
        }

        /// <summary>
        /// Fillet welds take the fillet path with symbol 3. Every other type goes to the butt-weld
        /// path, which draws only full and partial penetration. The matrix push keeps leader
        /// transforms local.
        /// </summary>
        private void DrawWeldsDim(XYZ.xyz[] mainPoints, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushMatrix();

            switch (WeldType)
            {
                case WeldTypeDraw.Fillet:
                    this.DrawDxfWeldFilletBasic(mainPoints, m_location, VarName, 3);
                    break;

                default:
                    this.DrawDxfButtWeldBasic(mainPoints, m_location, VarName, WeldType);
                    break;
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// True when slope or skew exceeds MathEx.ZERO in magnitude. Column-web plan reference
        /// dimensions are drawn only when this is false.
        /// </summary>
        private Boolean ExistSlantedBeam()
        {
            return (Math.Abs(m_membersInfo.SlopeAngle) > MathEx.ZERO) || (Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO);
        }

        /// <summary>
        /// Fixed 0.5 in thickness of the bar drawn under the beam bottom flange for girder joints,
        /// scaled through GlobalUnitSystem so it follows the active length unit.
        /// </summary>
        private double GetBarThickness()
        {
            return 0.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Total span of the bolt columns, (Ncol − 1) × SpaH. For example, 3 columns at 3 in give 6
        /// in. One column (or a count of zero or less) gives 0, never a negative span.
        /// </summary>
        private double GetGageSpaH()
        {
            if (m_boltInfo.FlangePlateBeamNcol > 1)
                return (m_boltInfo.FlangePlateBeamNcol - 1) * m_boltInfo.FlangePlateBeamSpaH;
            else
                return 0.0;
        }

        /// <summary>
        /// Total span of the bolt rows, (Nrow − 1) × SpaV. For example, 4 rows at 3 in give 9 in;
        /// one row gives 0.
        /// </summary>
        private double GetSPitchSpaV()
        {
            if (m_boltInfo.FlangePlateBeamNrow > 1)
                return (m_boltInfo.FlangePlateBeamNrow - 1) * m_boltInfo.FlangePlateBeamSpaV;
            else
                return 0.0;
        }

        /// <summary>
        /// Plan-view bolt circles, drawn for bolted connectors only. The steps are: shift by
        /// horizontal eccentricity and rotate by skew (both with opposite sign for the bottom
        /// view), scale x by cos slope so lengths along a sloped beam shrink in plan, move to the
        /// plate end at mid-width, then back by edge distance plus grid span. Example: length 12,
        /// width 8, LeV 1.5 with 3 rows at 3 gives x = 12 − 7.5 = 4.5; LeH 1.5 with 2 columns at 5
        /// gives y = 4 − 6.5 = −2.5.
        /// </summary>
        private void DrawTopOrBottomViewBolts(double plateLength, double plateWidth, double plateLeV, double plateLeH, Boolean topView)
        {
            if (m_membersInfo.BeamConnectorType != ConnectionTypes.Bolted)
                return;

            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, (topView ? -1.0 : 1.0) * m_membersInfo.HorizontalEccentricity);
            m_dxf.Rotate((topView ? 1.0 : -1.0) * m_membersInfo.SkewAngle);
            m_dxf.Scale(m_membersInfo.CosSlope, 1.0);

            m_dxf.PushAttrib();
            // The Circle element is disabled only inside this attribute scope; PopAttrib restores
            // it.
            m_dxf.Disable(Element.Circle);
            m_dxf.Translate(plateLength, plateWidth / 2);
            m_dxf.Translate(-(plateLeV + GetSPitchSpaV()), -(plateLeH + GetGageSpaH()));
            m_dxfBolted.dxfCircularBolts(m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamNrow, m_boltInfo.FlangePlateBeamSpaH, m_boltInfo.FlangePlateBeamSpaV, m_boltInfo.Diameter);
            m_dxf.PopAttrib();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Column-flange plate outline in plan. The length is scaled by cos slope and the box is
        /// slanted by skew. The downward eccentricity shift matches the top-view shift in
        /// DrawTopOrBottomViewBolts, so the bolts stay inside the outline.
        /// </summary>
        private void DrawTopViewFlangePlateIBCF()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, -m_membersInfo.HorizontalEccentricity);

            m_dxf.cdxfSlantedBox(m_plateInfo.TopFlangePlateLength * m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth, m_membersInfo.SkewAngle, 0.0, false);

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Column-flange top view: the outline, then the bolts, both from the top-plate data.
        /// </summary>
        private void DrawTopViewConnectorBCF()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnFlange)
                return;

            DrawTopViewFlangePlateIBCF();
            DrawTopOrBottomViewBolts(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBeamLeH, true);
        }
        /// <summary>
        /// The length dimension sits 7 in from the plate when the beam is skewed beyond
        /// MathEx.ZERO, and 5 in otherwise.
        /// </summary>
        private double GetTopDimensionLengthForConnectorTopDimSize()
        {
            double size = 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            if (Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO)
                size = 7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            return size;
        }
        /// <summary>
        /// Without skew, the length dimension starts at the plate's lower edge (y = −width/2, e.g.
        /// −4 for an 8 in plate). With skew, it starts on the centre line.
        /// </summary>
        private XYZ.xyz GetTopDimensionLengthForConnectorTopStartPoint()
        {
            if (Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO)
                return new XYZ.xyz(0.0, 0.0);
            else
                return new XYZ.xyz(0.0, -m_plateInfo.TopFlangePlateWidth / 2.0);
        }
        /// <summary>
        /// The width dimension starts at the plate's far end, on its upper edge. Paired with a (0,
        /// −width) extent, it spans the full width downward.
        /// </summary>
        private XYZ.xyz GetTopDimensionWidthForConnectorTopStartPoint()
        {
            return new XYZ.xyz(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth / 2.0);
        }
        /// <summary>
        /// Rotates by skew so the length dimension runs along the skewed plate, then reports it as
        /// IdDimLengthTopViewConnector.
        /// </summary>
        private void DrawTopViewFlangePlateLengthDimension()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(m_membersInfo.SkewAngle);
            m_dxf.dxfConnectionDim(this.OnDxfVariable, this.GetCompleteCommandID(Commands.IdDimTopViewLength), m_location, Variables.IdDimLengthTopViewConnector, this.GetTopDimensionLengthForConnectorTopStartPoint(), new XYZ.xyz(m_plateInfo.TopFlangePlateLength, 0.0), this.GetTopDimensionLengthForConnectorTopDimSize());
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Width dimension in the same skewed frame. Its offset is −5 in, the opposite sign from
        /// the length dimension's positive size.
        /// </summary>
        private void DrawTopViewFlangePlateWidthDimension()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(m_membersInfo.SkewAngle);
            m_dxf.dxfConnectionDim(this.OnDxfVariable, this.GetCompleteCommandID(Commands.IdDimTopViewWidth), m_location, Variables.IdDimWidthTopViewConnector, this.GetTopDimensionWidthForConnectorTopStartPoint(), new XYZ.xyz(0.0, -m_plateInfo.TopFlangePlateWidth), -(5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In));
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Column-flange plan dimensions are drawn only for welded connectors. Bolted plates return
        /// early here; their edge and pitch dimensions come from
        /// DrawDxfDetailingBeamSideTopBottomView in the detailing view.
        /// </summary>
        private void DrawTopViewConnectorDimensionBCF()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnFlange)
                return;

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                return;

            this.DrawTopViewFlangePlateLengthDimension();
            this.DrawTopViewFlangePlateWidthDimension();
        }

        /// <summary>
        /// Distance from the support web face to the top flange tip: (bfTop − tw)/2, e.g. (12 −
        /// 0.5)/2 = 5.75. Column-web plates are placed from this point.
        /// </summary>
        private double GetBaseXTop()
        {
            return (m_membersInfo.SupportSection.bfTop - m_membersInfo.SupportSection.tw) / 2.0;
        }

        private double GetBaseY()
        {
            switch (m_membersInfo.SupportSection.Shape)
            {
                case SectionShapes.I:
                    return m_membersInfo.SupportSection.d - m_membersInfo.SupportSection.tfTop - m_membersInfo.SupportSection.tfBot;
                case SectionShapes.HSS_RECT:
                    return (m_membersInfo.SupportSection.Depth - (2.0 * m_membersInfo.SupportSection.T));
                default:
                    throw new ArgumentException("Invalid section shape");
            }
        }

        /// <summary>
        /// Second x station for the welded column-web plate: the weld setback when the fillet
        /// arrangement is Full, otherwise the whole plate length.
        /// </summary>
        private double GetTopPlateForWeldedX2()
        {
            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
                return m_weldInfo.TopFlangePlateBeamWeldSetback;
            else
                return m_plateInfo.TopFlangePlateLength;
        }
        /// <summary>
        /// Third x station: length minus setback for a Full arrangement (e.g. 10 − 2 = 8).
        /// Otherwise 0, the same value the bolted outline passes.
        /// </summary>
        private double GetTopPlateForWeldedX3()
        {
            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
                return m_plateInfo.TopFlangePlateLength - m_weldInfo.TopFlangePlateBeamWeldSetback;
            else
                return 0.0;
        }

        /// <summary>
        /// Bolted column-web outline. The stations are the full length and 0, so no setback line is
        /// drawn; the skew sets the slant.
        /// </summary>
        private void DrawTopPlateForBolted(double ScaleX)
        {
            m_dxf.dxfFlangePlateBCW(GetBaseXTop(), m_plateInfo.TopFlangePlateLength, 0.0, 
                                    GetBaseY(), m_plateInfo.TopFlangePlateWidth, m_membersInfo.SkewAngle, ScaleX);
        }
        private void DrawTopPlateForWelded(double ScaleX)
        {
            m_dxf.dxfFlangePlateBCW(GetBaseXTop(), GetTopPlateForWeldedX2(), GetTopPlateForWeldedX3(),
                                    GetBaseY(), m_plateInfo.TopFlangePlateWidth, m_membersInfo.SkewAngle, ScaleX);
        }
        /// <summary>
        /// Moves the bolts to the flange tip: x by baseX and y by baseX·tan(skew), with the sign
        /// flipped for the bottom plate. For example, baseX 5.75 at a 30° skew gives y ≈ 3.32. The
        /// column-flange bolt layout is then reused from that point. Welded connectors return
        /// before any transform.
        /// </summary>
        private void DrawTopOrBottomViewBoltsBCW(double baseX, double plateLength, double plateWidth, double plateLeV, double plateLeH, Boolean isTopPlate)
        {
            if (m_membersInfo.BeamConnectorType != ConnectionTypes.Bolted)
                return;
            m_dxf.PushMatrix();
            m_dxf.Translate(baseX, baseX* (isTopPlate ? 1.0 : -1.0) * m_membersInfo.SinSkew / m_membersInfo.CosSkew);
            this.DrawTopOrBottomViewBolts(plateLength, plateWidth, plateLeV, plateLeH, isTopPlate);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Chooses the bolted or welded outline. The welded one adds the setback stations from
        /// GetTopPlateForWeldedX2 and X3.
        /// </summary>
        private void DrawTopViewFlangePlateIBCW()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted )
                DrawTopPlateForBolted(m_membersInfo.SlopeAngle);
            else
                DrawTopPlateForWelded(m_membersInfo.SlopeAngle);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Column-web top view: the plate outline, then bolts shifted to the top flange tip.
        /// </summary>
        private void DrawTopViewConnectorBCW()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnWeb)
                return;

            DrawTopViewFlangePlateIBCW();
            DrawTopOrBottomViewBoltsBCW(this.GetBaseXTop(), m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBeamLeH,  true);
        }

        /// <summary>
        /// Bolted width dimension: a plain RDimensionValues measured downward by the full width
        /// from the plate end's upper corner, with no variable reported.
        /// </summary>
        private void DrawTopDimensionWidthForBolted()
        {
            RDimensionValues DimV = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimTopPlateSlopeWidth), GetBaseXTop() + m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth / 2.0);
            DimV.DrawInY(-m_plateInfo.TopFlangePlateWidth, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }
        /// <summary>
        /// Welded width dimension with the same start and extent as the bolted one, drawn through
        /// dxfConnectionDim so the width is reported as IdDimWidthTopViewConnector.
        /// </summary>
        private void DrawTopDimensionWidthForWelded()
        {
            m_dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteCommandID(Commands.IdDimTopPlateSlopeWidth2), m_location, Variables.IdDimWidthTopViewConnector,
                                   new XYZ.xyz(GetBaseXTop() + m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth / 2.0), new XYZ.xyz(0.0, -m_plateInfo.TopFlangePlateWidth), -(5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In));

        }

        /// <summary>
        /// Rotates by skew first, so the width dimension follows the skewed plate end.
        /// </summary>
        private void DrawTopDimensionWidth()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(m_membersInfo.SkewAngle);
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawTopDimensionWidthForBolted();
            }
            else
            {
                this.DrawTopDimensionWidthForWelded();
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Bolted length dimension. It starts at the plate end (flange tip plus length) at y =
        /// −GetBaseY()/2 and measures back by the plate length.
        /// </summary>
        private void DrawTopDimensionLengthForBolted()
        {
            m_dxf.PushMatrix();
            RDimensionValues DimLI = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimTopPlateSlopeLength), GetBaseXTop() + m_plateInfo.TopFlangePlateLength, -this.GetBaseY() / 2.0);
            DimLI.DrawInX(-m_plateInfo.TopFlangePlateLength, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Welded length dimension. It starts at the flange tip and runs forward by the plate
        /// length, and is reported as IdDimLengthTopViewConnector.
        /// </summary>
        private void DrawTopDimensionLenghtForWelded()
        {
            m_dxf.PushMatrix();
            m_dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteCommandID(Commands.IdDimTopPlateSlopeLength2), m_location, Variables.IdDimLengthTopViewConnector, new XYZ.xyz(GetBaseXTop(), -this.GetBaseY() / 2.0), new XYZ.xyz(m_plateInfo.TopFlangePlateLength, 0.0), 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Unlike the width dimension, this one is not rotated by skew. It is only reached when
        /// ExistSlantedBeam is false, so no rotation is needed.
        /// </summary>
        private void DrawTopDimensionLength()
        {
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawTopDimensionLengthForBolted();
            }
            else
            {
                this.DrawTopDimensionLenghtForWelded();
            }
        }
        /// <summary>
        /// Dimension from y = −GetBaseY()/2 up to the plate's lower edge. Its length is
        /// GetBaseY()/2 − width/2, e.g. 6.25 − 4 = 2.25 for a clear height of 12.5 and a width of
        /// 8.
        /// </summary>
        private void DrawTopDimensionBaseYSide()
        {
            m_dxf.PushMatrix();
            RDimensionValues DimB = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimTopYSide), GetBaseXTop() + m_plateInfo.TopFlangePlateLength, -this.GetBaseY() / 2.0);
            DimB.DrawInY(this.GetBaseY() / 2.0 - m_plateInfo.TopFlangePlateWidth / 2.0, -7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Flange-tip distance along x, from 0 to GetBaseXTop(), placed just beyond the beam top
        /// flange thickness in InSide style.
        /// </summary>
        private void DrawTopDimensionBaseX()
        {
            m_dxf.PushMatrix();
            RDimensionValues DimBCW = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimTopXSide), 0.0, -(this.GetBaseY() / 2.0 + m_membersInfo.BeamSection.tfTop));
            DimBCW.Style = DimStyles.InSide;
            DimBCW.DrawInX(this.GetBaseXTop(), -3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The base x, side gap and length dimensions are drawn only when ExistSlantedBeam is
        /// false. The width dimension is drawn in both cases.
        /// </summary>
        private void DrawTopViewConnectorDimensionBCW()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnWeb)
                return;

            //Sistema de referencia
            if (!ExistSlantedBeam())
            {
                this.DrawTopDimensionBaseX();
                this.DrawTopDimensionBaseYSide();
                this.DrawTopDimensionLength();
            }

            this.DrawTopDimensionWidth();
        }

        /// <summary>
        /// Girder plates start half the support web thickness behind the origin (−tw/2).
        /// </summary>
        private double GetOffsetBGTopFlangePlateLength()
        {
            return -m_membersInfo.SupportSection.tw / 2.0;
        }
        /// <summary>
        /// Girder plan bolts, bolted only. The graphical length stands in as plate length, so the
        /// grid is measured back from the far end of the drawn plate.
        /// </summary>
        private void DrawTopViewBoltsBG()
        {
            if (m_membersInfo.BeamConnectorType != ConnectionTypes.Bolted)
                return;

            m_dxf.PushMatrix();
            m_dxf.Translate(GetOffsetBGTopFlangePlateLength(), 0.0);
            this.DrawTopOrBottomViewBolts(GetGraphicalTopFlangePlateLength(), m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBeamLeH, true);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Girder plate outline, shifted by −tw/2, with the graphical length scaled by cos slope
        /// and slanted by skew.
        /// </summary>
        private void DrawTopViewFlangePlateIBG()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_membersInfo.SupportSection.tw / 2.0, 0.0);
            m_dxf.cdxfSlantedBox(this.GetGraphicalTopFlangePlateLength()* m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth, m_membersInfo.SkewAngle, 0.0, false);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Girder top view. DrawBottomConnectorView has no girder case, so only this top plate
        /// appears in plan.
        /// </summary>
        private void DrawTopViewConnectorBG()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToGirder)
                return;

            this.DrawTopViewFlangePlateIBG();
            this.DrawTopViewBoltsBG();
        }

        /// <summary>
        /// Welded beam-side callout for the girder top view, shifted by −tw/2 to match the plate
        /// outline.
        /// </summary>
        private void DrawTopWeldedSide()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_membersInfo.SupportSection.tw / 2.0, 0.0);
            DrawWeldBeamSideForDetailingTop();
            m_dxf.PopMatrix();
        }
        
        /// <summary>
        /// Bolt count label for the girder top view. It routes the callback to the top-plate IDs,
        /// then draws at the first bolt position of the graphical plate. Draw receives the total
        /// bolt count Nrow × Ncol, e.g. 3 × 2 = 6.
        /// </summary>
        private void DrawDxfDetailingBeamSideInfoTopView()
        {
            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            m_dxf.Rotate(m_membersInfo.SkewAngle);
            m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeamTop;
            m_dxfBoltedInfo.Draw(24, GetBoltedBeamInfoStartP(GetGraphicalTopFlangePlateLength(), m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBeamLeH, true), 2.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, -5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, m_boltInfo.FlangePlateBeamNrow * m_boltInfo.FlangePlateBeamNcol);
            m_dxf.PopAttrib();
        }
        /// <summary>
        /// Bolted girder detailing: edge and pitch dimensions, then the bolt count label, all
        /// within one −tw/2 shift.
        /// </summary>
        private void DrawTopBoltedSide()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(this.GetOffsetBGTopFlangePlateLength(), 0.0);
            this.DrawDxfDetailingBeamSideTopBottomView(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBeamLeH, true);
            this.DrawDxfDetailingBeamSideInfoTopView();
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Bolted connectors get edge and pitch dimensions; welded ones get the beam-side weld
        /// callout.
        /// </summary>
        private void DrawDxfTopDimensionInfo()
        {
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawTopBoltedSide();
            }
            else
            {
                DrawTopWeldedSide();
            }
        }
        /// <summary>
        /// Welded girder length dimension. It starts at the graphical plate end and measures back
        /// to x = bfTop/2. For example, a graphical length of 16.25 with bfTop 12 gives 10.25.
        /// Reported under variable 515.
        /// </summary>
        private void DrawDxfTopDimensionConnectorLength()
        {
            m_dxf.PushMatrix();
            RDimensionValues Dim3 = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimSlantedTopViewLength), GetGraphicalTopFlangePlateLength(), -m_plateInfo.TopFlangePlateWidth / 2.0);
            Dim3.DrawInX(-(GetGraphicalTopFlangePlateLength() - m_membersInfo.SupportSection.bfTop / 2.0), 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 515);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Width dimension from the plate's upper edge down its full width, offset past half the
        /// support flange plus 3 in. Reported under variable 516.
        /// </summary>
        private void DrawDxfTopDimensionConnectorWidth()
        {
            m_dxf.PushMatrix();
            RDimensionValues Dim4 = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimSlantedTopViewWidth), 0.0, m_plateInfo.TopFlangePlateWidth / 2.0);
            Dim4.DrawInY(-m_plateInfo.TopFlangePlateWidth, -((m_membersInfo.SupportSection.bfTop / 2.0) + (3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In)), OnDxfVariable, m_location, 516);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Only welded girder plates get these two dimensions, drawn after a −tw/2 shift and a skew
        /// rotation in one matrix scope.
        /// </summary>
        private void DrawDxfTopDimensionBG()
        {
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                return;

            m_dxf.PushMatrix();
            m_dxf.Translate(-m_membersInfo.SupportSection.tw / 2.0, 0.0);
            m_dxf.Rotate(m_membersInfo.SkewAngle);
            DrawDxfTopDimensionConnectorLength();
            DrawDxfTopDimensionConnectorWidth();
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Girder top-view dimensions: welded length and width first, then the beam-side info,
        /// which is bolted or welded.
        /// </summary>
        private void DrawTopViewConnectorDimensionBG()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToGirder)
                return;

            this.DrawDxfTopDimensionBG();
            this.DrawDxfTopDimensionInfo();
        }
        /// <summary>
        /// HSS plates begin FlangePlateExtraWidth along x from the tube origin, so the bolts are
        /// shifted by that amount before the common layout is applied.
        /// </summary>
        private void DrawTopOrBottomViewBoltsHSS(double plateLength, double plateWidth, double plateLeV, double plateLeH, Boolean isTopView)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_plateInfo.FlangePlateExtraWidth, 0.0);
            this.DrawTopOrBottomViewBolts(plateLength, plateWidth, plateLeV, plateLeH, isTopView);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// HSS plate outline from dxfFlangePlateHSS, using the extra length and width and the tube
        /// side chosen by GetBaseYHSS.
        /// </summary>
        private void DrawTopViewFlangePlateHSS(double plateLength, double plateWidth)
        {
            m_dxf.PushMatrix();
            m_dxf.dxfFlangePlateHSS(m_plateInfo.FlangePlateExtraLength, m_plateInfo.FlangePlateExtraWidth,
                                    plateLength, GetBaseYHSS(), m_plateInfo.FlangePlateExtraWidth, plateWidth);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// HSS top view. Only the shape is checked; the joint type affects only the tube side used
        /// by GetBaseYHSS.
        /// </summary>
        private void DrawTopViewConnectorHSS()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.HSS_RECT)
                return;

            this.DrawTopViewFlangePlateHSS(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth);

            DrawTopOrBottomViewBoltsHSS(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBeamLeH, true);
        }
        /// <summary>
        /// Width dimension at the HSS plate's far end. The origin is moved there so the dimension
        /// starts at (0,0). Bolted connectors get a plain dimension; welded ones report the top or
        /// bottom width variable. Both use GetCompleteCommandID(58).
        /// </summary>
        private void DrawTopBottomViewWidthDimensionHSS(double plateLength, double plateWidth, bool isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_plateInfo.FlangePlateExtraWidth + plateLength, plateWidth / 2.0);          //Sistema Temporal
            RDimensionValues Dimb = new RDimensionValues(m_dxf, GetCompleteCommandID(58), 0.0, 0.0, DimStyles.InSide);
            int varName;
            if (isTopPlate)
                varName = Variables.IdDimWidthTopViewConnector;
            else
                varName = Variables.IdDimWidthBottomViewConnector;

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                Dimb.DrawInY(-plateWidth, 7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            else
            {
                Dimb.DrawInY(-plateWidth, 7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, m_location, varName);
            }

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Side gap between the plate edge and the outer extra-width line: extraWidth + tube/2 −
        /// plate/2, e.g. 1 + 4 − 3 = 2.
        /// </summary>
        private void DrawTopBottomWidthDimensionSideHSS(double plateLength, double plateWidth, bool isTopPlate)
        {
            RDimensionValues DimHP = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimDetailingLateralPlateTopWidth), m_plateInfo.FlangePlateExtraWidth + plateLength, plateWidth / 2.0, DimStyles.InSide);
            DimHP.DrawInY(m_plateInfo.FlangePlateExtraWidth + this.GetBaseYHSS() / 2.0 - plateWidth / 2.0, -5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }
        /// <summary>
        /// Length dimension along the outer edge of the extra width (y = tube/2 + extraWidth),
        /// starting at the plate's x origin. Only the welded branch reports the top or bottom
        /// length variable.
        /// </summary>
        private void DrawTopBottomViewLengthDimensionHSS(double plateLength, bool isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_plateInfo.FlangePlateExtraWidth, this.GetBaseYHSS() / 2.0 + m_plateInfo.FlangePlateExtraWidth);          //Sistema Temporal

            RDimensionValues DimlT = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimDetailingLateralPlateTopLength), 0.0, 0.0);
            int varName;
            if (isTopPlate)
                varName = Variables.IdDimLengthTopViewConnector;
            else
                varName = Variables.IdDimLengthBottomViewConnector;

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DimlT.DrawInX(plateLength, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            else
            {
                DimlT.DrawInX(plateLength, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, this.OnDxfVariable, 0, varName);
            }

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Top HSS dimensions: length, width, then the side gap twice. The second side gap is drawn
        /// under FlipVertical, so the gap on the opposite side is dimensioned as a mirror image.
        /// </summary>
        private void DrawDxfTopDimensionHSS()
        {
            DrawTopBottomViewLengthDimensionHSS(m_plateInfo.TopFlangePlateLength, true);
            DrawTopBottomViewWidthDimensionHSS(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, true);

            DrawTopBottomWidthDimensionSideHSS(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, true);

            m_dxf.PushMatrix();
            m_dxf.FlipVertical();
            DrawTopBottomWidthDimensionSideHSS(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, true);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Only the rectangular HSS shape is checked here.
        /// </summary>
        private void DrawTopViewConnectorDimensionHSS()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.HSS_RECT)
                return;

            this.DrawDxfTopDimensionHSS();
        }

        /// <summary>
        /// Lateral-view bolts, bolted only. The steps are: move plumb to the plate centre (half
        /// depth plus half thickness, both divided by cos slope), rotate by slope, go to the plate
        /// end at its outer face, step back by pitch span plus LeV, and lower by half the bolt
        /// length (or raise from the inner face when inverted). The shank is then turned by −90°.
        /// Only the non-inverted top call mirrors it.
        /// </summary>
        private void DrawLateralViewBolts(double plateThickness, double plateLength, double plateLeV, double boltLength, Boolean invert)
        {
            if (m_membersInfo.BeamConnectorType != ConnectionTypes.Bolted)
                return;

            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, (invert ? -1.0 : 1.0) * (this.GetLateralDistanceToBeamEdge() + plateThickness / 2.0 / m_membersInfo.CosSlope));
            m_dxf.Rotate(m_membersInfo.SlopeAngle);
            m_dxf.Translate(plateLength, plateThickness / 2.0);
            m_dxf.Translate(-(GetSPitchSpaV() + plateLeV), invert ?  - plateThickness + boltLength / 2.0 :  - boltLength / 2.0);
            m_dxf.Rotate(-90.0);
            if (!invert) m_dxf.FlipHorizontal();

            m_dxfBolted.dxfRectangularBolts(m_boltInfo.FlangePlateBeamNrow, m_boltInfo.FlangePlateBeamSpaV, m_boltInfo.Diameter, boltLength);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Plumb distance from the beam axis to its flange face on a sloped beam: depth/2 ÷ cos
        /// slope, e.g. 18/2 ÷ 0.9 = 10.
        /// </summary>
        private double GetLateralDistanceToBeamEdge()
        {
            return m_membersInfo.BeamSection.Depth / 2.0 / m_membersInfo.CosSlope;
        }
        /// <summary>
        /// Places the plate centre half a plate thickness (also divided by cos slope) beyond the
        /// beam edge, up for the top plate and down for the bottom. Then draws it as a box slanted
        /// by the slope angle.
        /// </summary>
        private void DrawLateralViewTopBottomFlangePlateBCF(double plateThickness, double plateLength, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, (isTopPlate ? 1.0 : -1.0) * (this.GetLateralDistanceToBeamEdge() + plateThickness / 2.0 / m_membersInfo.CosSlope));
            m_dxf.cdxfSlantedBox(plateLength, plateThickness, m_membersInfo.SlopeAngle, 0.0, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Column-flange lateral view: both plates, then both bolt rows. The bottom row is drawn
        /// inverted.
        /// </summary>
        private void DrawLateralViewConnectorBCF()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnFlange)
                return;
            DrawLateralViewTopBottomFlangePlateBCF(m_plateInfo.TopFlangePlateThickness, m_plateInfo.TopFlangePlateLength, true);
            DrawLateralViewTopBottomFlangePlateBCF(m_plateInfo.BottomFlangePlateThickness, m_plateInfo.BottomFlangePlateLength, false);

            DrawLateralViewBolts(m_plateInfo.TopFlangePlateThickness, m_plateInfo.TopFlangePlateLength, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBoltLength, false);
            DrawLateralViewBolts(m_plateInfo.BottomFlangePlateThickness, m_plateInfo.BottomFlangePlateLength, m_boltInfo.BottomFlangePlateBeamLeV, m_boltInfo.BottomFlangePlateBoltLength, true);
        }
        /// <summary>
        /// Thickness dimension at the plate's far end, from −t/2 up by t, offset 3 in.
        /// </summary>
        private void DrawLateralViewTopBottomFlangePlateThicknessDimension(double plateLength, double plateThickness, int iD, int varName)
        {
            m_dxf.PushMatrix();
            m_dxf.dxfConnectionDim(OnDxfVariable, iD, m_location, varName, new XYZ.xyz(plateLength, -plateThickness / 2.0), new XYZ.xyz(0.0, plateThickness), 3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Distance from the setback to the first bolt line. It is drawn on the beam side of the
        /// plate: start y is −t/2 for the top plate and +t/2 for the bottom, and the offset sign
        /// matches.
        /// </summary>
        private void DrawLateralViewTopBottomBoltToBeamEdgeDimension(double plateThickness, double plateDistToBeamEdge, int iD, int varName, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.dxfConnectionDim(OnDxfVariable, iD, m_location, varName, new XYZ.xyz(m_membersInfo.Setback, (isTopPlate ? -1.0 : 1.0) * plateThickness / 2.0), new XYZ.xyz(plateDistToBeamEdge, 0.0), (isTopPlate ? -1.0 : 1.0) * (3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In));
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Label text placed before or after weld setback dimensions.
        /// </summary>
        private String GetWeldSetbackLabel()
        {
            return LanguageDXF.WeldSetbackLabel;
        }
        /// <summary>
        /// Skipped for the Lateral fillet arrangement and for a setback within MathEx.ZERO of zero.
        /// The label is WeldSetbackLabel followed by '=' in front of the measured value. Reported
        /// under variable 513.
        /// </summary>
        private void DrawLateralDimensionTopSetbackForWelded()
        {
            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Lateral)
                return;

            if (Math.Abs(m_weldInfo.TopFlangePlateBeamWeldSetback) < MathEx.ZERO )
                return;

            RDimensionValues DimH2 = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimSetTopLateralWeld), m_weldInfo.TopFlangePlateBeamWeldSetback, m_plateInfo.TopFlangePlateThickness / 2.0);
            DimH2.PreText = GetWeldSetbackLabel() + '=';
            DimH2.DrawInX(-m_weldInfo.TopFlangePlateBeamWeldSetback, -5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 513);
        }
        /// <summary>
        /// Bottom counterpart of the top setback dimension. It checks only for a zero setback, uses
        /// the opposite offset sign, and reports variable 542.
        /// </summary>
        private void DrawLateralDimensionBottomSetbackForWelded()
        {
            if (Math.Abs(m_weldInfo.BottomFlangePlateBeamWeldSetback) < MathEx.ZERO)
                return;

            RDimensionValues DimH3 = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimSetBotLateralWeld), m_weldInfo.BottomFlangePlateBeamWeldSetback, -m_plateInfo.BottomFlangePlateThickness / 2.0);
            DimH3.PreText = GetWeldSetbackLabel() + '=';
            DimH3.DrawInX(-m_weldInfo.BottomFlangePlateBeamWeldSetback, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 542);
        }
        /// <summary>
        /// This selector and the next three map the top/bottom flag to the thickness and setback
        /// variable IDs, and to the matching command IDs already offset by m_location.
        /// </summary>
        private int GetLateralViewThicknessDxfVariables(Boolean isTopPlate)
        {
            return isTopPlate ? Variables.IdDimLatPlateTopThickness2 : Variables.IdDimLatPlateBotThickness2;
        }
        private int GetLateralViewDxfThicknessIDVariables(Boolean isTopPlate)
        {
            return isTopPlate ? GetCompleteCommandID(Commands.IdDimSetTopLateralPlateThickness) : GetCompleteCommandID(Commands.IdDimSetBotLateralPlateThickness);

        }
        private int GetLateralViewDistBeamToEdgeDxfVariables(Boolean isTopPlate)
        {
            return isTopPlate ? Variables.IdDimLatPlateTopSetback2 : Variables.IdDimLatPlateBotSetback2;
        }
        private int GetLateralViewDxfDistBeamToEdgeIDVariables(Boolean isTopPlate)
        {
            return isTopPlate ? GetCompleteCommandID(Commands.IdDimSetDistTopBeamEdgeLateral) : GetCompleteCommandID(Commands.IdDimSetDistBotBeamEdgeLateral);
        }
        /// <summary>
        /// Enters the same plate frame as DrawLateralViewTopBottomFlangePlateBCF, rotated by slope,
        /// and draws the thickness. Unless reduced dimensions are on, it then adds the bolt-to-edge
        /// distance for bolted connectors or the weld setback for welded ones.
        /// </summary>
        private void DrawLateralViewTopBottomPlateBCFDimensions(double plateLength, double plateThickness, double distToBeamEdge, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, (isTopPlate ? 1.0 : -1.0) * (this.GetLateralDistanceToBeamEdge() + plateThickness / 2.0 / m_membersInfo.CosSlope));
            m_dxf.Rotate(m_membersInfo.SlopeAngle);
            this.DrawLateralViewTopBottomFlangePlateThicknessDimension(plateLength, plateThickness, this.GetLateralViewDxfThicknessIDVariables(isTopPlate), this.GetLateralViewThicknessDxfVariables(isTopPlate));
            if (m_considerReducedDimensions == false)
            {
                if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                {
                    DrawLateralViewTopBottomBoltToBeamEdgeDimension(plateThickness, distToBeamEdge, this.GetLateralViewDxfDistBeamToEdgeIDVariables(isTopPlate), this.GetLateralViewDistBeamToEdgeDxfVariables(isTopPlate), isTopPlate);
                }
                else
                {
                    if (isTopPlate)
                        this.DrawLateralDimensionTopSetbackForWelded();
                    else
                        this.DrawLateralDimensionBottomSetbackForWelded();
                }
            }
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Runs the plate-frame dimensions for the top plate, then the bottom plate, each with its
        /// own length, thickness and edge distance.
        /// </summary>
        private void DrawLateralViewIBCFDimensions()
        {
            DrawLateralViewTopBottomPlateBCFDimensions(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateThickness, m_boltInfo.TopFlangePlateDistToBeamEdge, true);
            DrawLateralViewTopBottomPlateBCFDimensions(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateThickness, m_boltInfo.BottomFlangePlateDistToBeamEdge, false);
        }
        private void DrawLateralViewConnectorDimensionBCF()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnFlange)
                return;

            this.DrawLateralViewIBCFDimensions();
        }
        /// <summary>
        /// Shifts to the flange tip along the slope (x by GetBaseXTop(), y by baseX·tan(slope)),
        /// then reuses the common lateral bolt layout.
        /// </summary>
        private void DrawLateralViewBoltsBCW(double plateThickness, double plateLength, double plateLeV, double boltLength, Boolean invert)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(GetBaseXTop(), GetBaseXTop() * m_membersInfo.SinSlope / m_membersInfo.CosSlope);
            this.DrawLateralViewBolts(plateThickness, plateLength, plateLeV, boltLength, invert);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Three boxes share one origin and differ only in length: up to the flange tip (baseX ÷
        /// cos slope), up to the plate end, and, for welded Full arrangements only, up to the weld
        /// setback.
        /// </summary>
        private void DrawLateralViewTopBottomFlangePlateBCW(double plateThickness, double baseX, double plateLength, double weldSetback, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, (isTopPlate ? 1.0 : -1.0) * (this.GetLateralDistanceToBeamEdge() + plateThickness / 2.0 / m_membersInfo.CosSlope));
            m_dxf.cdxfSlantedBox(baseX / m_membersInfo.CosSlope, plateThickness, m_membersInfo.SlopeAngle, 0.0, false);
            m_dxf.cdxfSlantedBox(baseX / m_membersInfo.CosSlope + plateLength, plateThickness, m_membersInfo.SlopeAngle, 0.0, false);
            if ((m_membersInfo.BeamConnectorType == ConnectionTypes.Welded) && (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full))
            {
                m_dxf.cdxfSlantedBox(baseX / m_membersInfo.CosSlope + weldSetback, plateThickness, m_membersInfo.SlopeAngle, 0.0, false);
            }
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Column-web lateral view: both plates from their own flange tips, then both bolt rows.
        /// </summary>
        private void DrawLateralViewConnectorBCW()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnWeb)
                return;

            this.DrawLateralViewTopBottomFlangePlateBCW(m_plateInfo.TopFlangePlateThickness, this.GetBaseXTop(), m_plateInfo.TopFlangePlateLength, m_weldInfo.TopFlangePlateBeamWeldSetback, true);
            this.DrawLateralViewTopBottomFlangePlateBCW(m_plateInfo.BottomFlangePlateThickness, this.GetBaseXBottom(), m_plateInfo.BottomFlangePlateLength, m_weldInfo.BottomFlangePlateBeamWeldSetback, false);

            this.DrawLateralViewBoltsBCW(m_plateInfo.TopFlangePlateThickness, m_plateInfo.TopFlangePlateLength, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBoltLength, false);
            this.DrawLateralViewBoltsBCW(m_plateInfo.BottomFlangePlateThickness, m_plateInfo.BottomFlangePlateLength, m_boltInfo.BottomFlangePlateBeamLeV, m_boltInfo.BottomFlangePlateBoltLength, true);
        }

        /// <summary>
        /// Plate length dimension on the plate's outer face, with the offset sign flipped for the
        /// bottom plate. Bolted connectors get a plain dimension; welded ones report varName.
        /// </summary>
        private void DrawLateralDimensionLengthForTopBottom(double plateLength, double plateThickness, int iD, int varName, double size, Boolean isTopPlate)
        {
            RDimensionValues DimH = new RDimensionValues(m_dxf, iD, 0.0, (isTopPlate ? 1.0 : -1.0) * plateThickness / 2.0);
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DimH.DrawInX(plateLength, (isTopPlate ? 1.0 : -1.0) * size);
            }
            else
            {
                DimH.DrawInX(plateLength, (isTopPlate ? 1.0 : -1.0) * size, OnDxfVariable, m_location, varName);
            }
        }
        /// <summary>
        /// Enters the sloped plate frame before drawing the length dimension, so it runs parallel
        /// to the plate.
        /// </summary>
        private void DrawLateralViewLengthDimensionForSlanted(double plateLength, double plateThickness, int iD, int varName, double size, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0 , (isTopPlate ? 1.0 : -1.0) * (this.GetLateralDistanceToBeamEdge() + plateThickness / 2.0 / m_membersInfo.CosSlope));
            m_dxf.Rotate(m_membersInfo.SlopeAngle);
            this.DrawLateralDimensionLengthForTopBottom(plateLength, plateThickness, iD, varName, size, isTopPlate);
            m_dxf.PopMatrix();

        }
        /// <summary>
        /// Shifts to the flange tip along the slope and draws the column-flange thickness and edge
        /// dimensions for both plates from there. For slanted beams it also adds the length
        /// dimension for the given plate.
        /// </summary>
        private void DrawLateralViewIBCWDimension(double baseX, double plateLength, double plateThickness, int iD, int varName, double size, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(baseX, baseX * m_membersInfo.SinSlope / m_membersInfo.CosSlope);
            this.DrawLateralViewIBCFDimensions();
            if (ExistSlantedBeam())
            {
                DrawLateralViewLengthDimensionForSlanted(plateLength, plateThickness, iD, varName, size, isTopPlate);
            }
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// The top plate uses variable 515 with a 5 in offset; the bottom plate uses 544 with 7 in.
        /// </summary>
        private void DrawLateralViewConnectorDimensionBCW()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnWeb)
                return;

            this.DrawLateralViewIBCWDimension(this.GetBaseXTop(), m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateThickness, GetCompleteCommandID(Commands.IdDimPlateSlant1), 515, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, true);

            this.DrawLateralViewIBCWDimension(this.GetBaseXBottom(), m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateThickness, GetCompleteCommandID(Commands.IdDimPlateSlant2), 544, 7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, false);
        }
        /// <summary>
        /// Drawn girder plate length: plate length + tw/2, plus the top cope length when bolted or
        /// bfTop/2 when welded. For example, a 10 in plate on a 0.5 in web with a 4 in cope gives
        /// 14.25; welded with bfTop 12 gives 16.25.
        /// </summary>
        private double GetGraphicalTopFlangePlateLength()
        {
            double totalTopPlateX = m_plateInfo.TopFlangePlateLength + m_membersInfo.SupportSection.tw / 2.0;

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                totalTopPlateX += m_membersInfo.CopeData.TopCopeLength;
            }
            else
            {
                totalTopPlateX += m_membersInfo.SupportSection.bfTop / 2.0;
            }

            return totalTopPlateX;
        }
        /// <summary>
        /// Girder lateral bolts: only the top plate, shifted by −tw/2 and by the vertical
        /// eccentricity, using the graphical length. DrawLateralViewBolts returns for welded
        /// connectors.
        /// </summary>
        private void DrawLateralViewBoltsBG()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(this.GetOffsetBGTopFlangePlateLength(), m_membersInfo.VerticalEccentricity);
            this.DrawLateralViewBolts(m_plateInfo.TopFlangePlateThickness, this.GetGraphicalTopFlangePlateLength(), m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBoltLength, false);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Bar under the bottom flange, centred at x = bar thickness and y = −(depth + bar)/2 plus
        /// vertical eccentricity (e.g. −9.25 for an 18 in beam). Its size is 1 in × 0.5 in.
        /// </summary>
        private void DrawLateralViewFlangePlateBottomBG()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(GetBarThickness(), (-((m_membersInfo.BeamSection.Depth + GetBarThickness()) / 2.0)) + m_membersInfo.VerticalEccentricity);
            m_dxf.cdxfGeneralPlate(GetBarThickness() * 2.0, GetBarThickness(), 0.0, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Top girder plate. The x shift is −tw/2 plus half the graphical length, and y is the
        /// plumb edge distance plus half the thickness plus the vertical eccentricity.
        /// </summary>
        private void DrawLateralViewFlangePlateTopBG()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_membersInfo.SupportSection.tw / 2.0, GetLateralDistanceToBeamEdge() + m_plateInfo.TopFlangePlateThickness / 2.0 + m_membersInfo.VerticalEccentricity);
            m_dxf.Translate(GetGraphicalTopFlangePlateLength() / 2.0, 0.0);
            m_dxf.cdxfGeneralPlate(GetGraphicalTopFlangePlateLength(), m_plateInfo.TopFlangePlateThickness, 0.0, false);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Girder lateral view: the top plate, the bottom bar, then the bolts.
        /// </summary>
        private void DrawLateralViewConnectorBG()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToGirder)
                return;

            this.DrawLateralViewFlangePlateTopBG();
            DrawLateralViewFlangePlateBottomBG();
            DrawLateralViewBoltsBG();
        }

        /// <summary>
        /// Edge distance of the girder top plate. It starts at setback + cope + edge distance and
        /// measures back by the edge distance. It is placed tfTop inside the beam edge, raised by
        /// the vertical eccentricity, and reported as 518.
        /// </summary>
        private void DrawDxfLateralDimensionTopBoltToBeamEdge()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, m_membersInfo.VerticalEccentricity);
            RDimensionValues Dim2 = new RDimensionValues(m_dxf, this.GetCompleteCommandID(Commands.IdDimSlantedLateralTopPlateSet),
                                             m_membersInfo.Setback + m_membersInfo.CopeData.TopCopeLength + m_plateInfo.TopFlangePlateDistToBeamEdge,
                                             GetLateralDistanceToBeamEdge() - m_membersInfo.BeamSection.tfTop);
            Dim2.DrawInX(-m_plateInfo.TopFlangePlateDistToBeamEdge, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 518);                      

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Thickness of the girder top plate, measured down from its outer face near the graphical
        /// plate end. Reported as 517.
        /// </summary>
        private void DrawDxfLateralDimensionTopThickness()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, m_membersInfo.VerticalEccentricity);

            RDimensionValues Dim1 = new RDimensionValues(m_dxf, this.GetCompleteCommandID(Commands.IdDimSlantedLateralTopPlateThickness),
                -(m_membersInfo.SupportSection.tfTop / 2.0) + GetGraphicalTopFlangePlateLength(),
                GetLateralDistanceToBeamEdge() + m_plateInfo.TopFlangePlateThickness);
            Dim1.DrawInY(-m_plateInfo.TopFlangePlateThickness, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, this.OnDxfVariable, m_location, 517);

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Girder lateral dimensions: the edge distance, then the thickness, each raised by the
        /// vertical eccentricity.
        /// </summary>
        private void DrawDxfLateralDimensionBG()
        {
            DrawDxfLateralDimensionTopBoltToBeamEdge();
            DrawDxfLateralDimensionTopThickness();
        }
        private void DrawLateralViewConnectorDimensionBG()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToGirder)
                return;

            this.DrawDxfLateralDimensionBG();
        }

        /// <summary>
        /// Lateral HSS top plate length: extra length + extra width + plate length, e.g. 2 + 1 + 10
        /// = 13.
        /// </summary>
        private double GetLateralPlateTopLength()
        {
            return m_plateInfo.FlangePlateExtraLength + m_plateInfo.FlangePlateExtraWidth + m_plateInfo.TopFlangePlateLength;
        }
        private double GetLateralPlateBottomLength()
        {
            return m_plateInfo.FlangePlateExtraLength + m_plateInfo.FlangePlateExtraWidth + m_plateInfo.BottomFlangePlateLength;
        }
        /// <summary>
        /// Bolts for both HSS plates, shifted by the extra width so they line up with the plan
        /// layout.
        /// </summary>
        private void DrawLateralViewBoltsHSS()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_plateInfo.FlangePlateExtraWidth, 0.0);

            DrawLateralViewBolts(m_plateInfo.TopFlangePlateThickness, m_plateInfo.TopFlangePlateLength, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBoltLength, false);
            DrawLateralViewBolts(m_plateInfo.BottomFlangePlateThickness, m_plateInfo.BottomFlangePlateLength, m_boltInfo.BottomFlangePlateBeamLeV, m_boltInfo.BottomFlangePlateBoltLength, true);
            m_dxf.PopMatrix();
        }
        private void DrawLateralViewTopBottomFlangePlateHSS(double lateralPlateLength, double plateThickness, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(lateralPlateLength / 2.0 - m_plateInfo.FlangePlateExtraLength, (isTopPlate ? 1.0 : -1.0) * (m_membersInfo.BeamSection.Depth / 2.0 + plateThickness / 2.0));
            m_dxf.cdxfGeneralPlate(lateralPlateLength, plateThickness, m_plateInfo.FlangePlateExtraLength + m_plateInfo.FlangePlateExtraWidth, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// HSS lateral view: both plates, then the bolts.
        /// </summary>
        private void DrawLateralViewConnectorHSS()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.HSS_RECT)
                return;

            DrawLateralViewTopBottomFlangePlateHSS(GetLateralPlateTopLength(), m_plateInfo.TopFlangePlateThickness, true);
            DrawLateralViewTopBottomFlangePlateHSS(GetLateralPlateBottomLength(), m_plateInfo.BottomFlangePlateThickness, false);
            DrawLateralViewBoltsHSS();
        }
        /// <summary>
        /// Bottom HSS weld setback, measured from the setback back to 0 below the bottom plate,
        /// followed by the setback label. Skipped for a zero setback.
        /// </summary>
        private void DrawLateralDimensionBottomSetbackForWeldedHSS()
        {
            if (Math.Abs(m_weldInfo.BottomFlangePlateBeamWeldSetback) < MathEx.ZERO)
                return;

            RDimensionValues DimH3 = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimBotLatWeldSetbackHSS), m_weldInfo.BottomFlangePlateBeamWeldSetback, -(m_membersInfo.BeamSection.Depth / 2.0 + m_plateInfo.BottomFlangePlateThickness));
            DimH3.PosText = GetWeldSetbackLabel();
            DimH3.DrawInX(-m_weldInfo.BottomFlangePlateBeamWeldSetback, 3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 542);
        }
        /// <summary>
        /// HSS bolt edge distance, measured from the setback along x at the plate's outer face,
        /// ±(depth/2 + t).
        /// </summary>
        private void DrawLateralDimensionTopBottomBoltToBeamEdgeHSS(double plateThickness, double plateDistToBeamEdge, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();

            int varName;
            if (isTopPlate)
                varName = Variables.IdDimLatPlateTopSetback2;
            else
                varName = Variables.IdDimLatPlateBotSetback2;
            
            int dimID;
            if (isTopPlate)
                dimID = GetCompleteCommandID(Commands.IdDimTopLatPlateSetBoltEdgeHSS);
            else
                dimID = GetCompleteCommandID(Commands.IdDimBotLatPlateSetBoltEdgeHSS);
            
            m_dxf.dxfConnectionDim(OnDxfVariable, dimID, m_location, varName, new XYZ.xyz(m_membersInfo.Setback, (isTopPlate ? 1.0 : -1.0) * (m_membersInfo.BeamSection.Depth / 2.0 + plateThickness)), new XYZ.xyz(plateDistToBeamEdge, 0.0), (isTopPlate ? -1.0 : 1.0) * (3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In));

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// HSS plate thickness, measured outward from the beam face at x = −extraLength, with the
        /// offset sign flipped for the bottom plate.
        /// </summary>
        private void DrawLateralDimensionTopBottomThicknessHSS(Boolean isTopPlate)
        {
            m_dxf.PushMatrix();

            int varName;
            if (isTopPlate)
                varName = Variables.IdDimLatPlateTopThickness2;
            else
                varName = Variables.IdDimLatPlateBotThickness2;

            int dimID;
            if (isTopPlate)
                dimID = GetCompleteCommandID(Commands.IdDimTopLateralPlateThicknessHSS);
            else
                dimID = GetCompleteCommandID(Commands.IdDimBotLateralPlateThicknessHSS);

            double plateThickness = isTopPlate ? m_plateInfo.TopFlangePlateThickness : m_plateInfo.BottomFlangePlateThickness;

            m_dxf.dxfConnectionDim(OnDxfVariable, dimID, m_location, varName, new XYZ.xyz(-m_plateInfo.FlangePlateExtraLength, (isTopPlate ? 1.0 : -1.0) * m_membersInfo.BeamSection.Depth / 2.0), new XYZ.xyz(0.0, (isTopPlate ? 1.0 : -1.0) * plateThickness), (isTopPlate ? -1.0 : 1.0) * (3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In));

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Bottom HSS plate: thickness, then the bolt edge distance when bolted or the weld setback
        /// when welded.
        /// </summary>
        private void DrawLateralViewBottomPlateDimensionHSS()
        {
            DrawLateralDimensionTopBottomThicknessHSS(false);

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralDimensionTopBottomBoltToBeamEdgeHSS(m_plateInfo.BottomFlangePlateThickness, m_boltInfo.BottomFlangePlateDistToBeamEdge, false);
            }
            else
            {
                DrawLateralDimensionBottomSetbackForWeldedHSS();
            }
        }
        /// <summary>
        /// Top HSS plate: thickness, plus the bolt edge distance when bolted. Welded top plates get
        /// no setback dimension in this view.
        /// </summary>
        private void DrawLateralViewTopPlateDimensionHSS()
        {
            DrawLateralDimensionTopBottomThicknessHSS(true);

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralDimensionTopBottomBoltToBeamEdgeHSS(m_plateInfo.TopFlangePlateThickness, m_boltInfo.TopFlangePlateDistToBeamEdge, true);
            }
        }
        /// <summary>
        /// Draws the top HSS plate dimensions, then the bottom ones.
        /// </summary>
        private void DrawDxfLateralDimensionHSS()
        {
            this.DrawLateralViewTopPlateDimensionHSS();
            this.DrawLateralViewBottomPlateDimensionHSS();
        }

        /// <summary>
        /// Drawn only for rectangular HSS supports.
        /// </summary>
        private void DrawLateralViewConnectorDimensionHSS()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.HSS_RECT)
                return;

            this.DrawDxfLateralDimensionHSS();
        }

        /// <summary>
        /// Bottom HSS view, reusing the top-view helpers with bottom plate data and isTopView
        /// false.
        /// </summary>
        private void DrawBottomViewConnectorHSS()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.HSS_RECT)
                return;

            this.DrawTopViewFlangePlateHSS(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth);

            DrawTopOrBottomViewBoltsHSS(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_boltInfo.BottomFlangePlateBeamLeV, m_boltInfo.BottomFlangePlateBeamLeH, false);
        }

        /// <summary>
        /// Bottom flange counterpart of GetBaseXTop, (bfBot − tw)/2.
        /// </summary>
        private double GetBaseXBottom()
        {
            return (m_membersInfo.SupportSection.bfBot - m_membersInfo.SupportSection.tw) / 2.0;
        }
        /// <summary>
        /// The skew is negated for the bottom view; the stations are full length and 0, as for the
        /// top.
        /// </summary>
        private void DrawBottomPlateForBolted(double ScaleX)
        {
            m_dxf.PushMatrix();
            m_dxf.dxfFlangePlateBCW(GetBaseXBottom(), m_plateInfo.BottomFlangePlateLength, 0.0,
                                    GetBaseY(), m_plateInfo.BottomFlangePlateWidth, -m_membersInfo.SkewAngle, ScaleX);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Welded bottom outline with inline stations: setback, then length − setback. Unlike the
        /// top plate, the fillet arrangement is not checked.
        /// </summary>
        private void DrawBottomPlateForWelded(double ScaleX)
        {
            m_dxf.PushMatrix();
            m_dxf.dxfFlangePlateBCW(GetBaseXBottom(), m_weldInfo.BottomFlangePlateBeamWeldSetback, m_plateInfo.BottomFlangePlateLength - m_weldInfo.BottomFlangePlateBeamWeldSetback,
                                    GetBaseY(), m_plateInfo.BottomFlangePlateWidth, -m_membersInfo.SkewAngle, ScaleX);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Chooses the bolted or welded outline for the bottom column-web plate.
        /// </summary>
        private void DrawBottomViewFlangePlateIBCW()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawBottomPlateForBolted(m_membersInfo.SlopeAngle);
            else
                DrawBottomPlateForWelded(m_membersInfo.SlopeAngle);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Bottom column-web view: the outline, then bolts shifted to the bottom flange tip.
        /// </summary>
        private void DrawBottomViewConnectorBCW()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnWeb)
                return;

            DrawBottomViewFlangePlateIBCW();
            DrawTopOrBottomViewBoltsBCW(this.GetBaseXBottom(), m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_boltInfo.BottomFlangePlateBeamLeV, m_boltInfo.BottomFlangePlateBeamLeH,  false);
        }

        /// <summary>
        /// Bottom column-flange outline. Both the eccentricity shift and the skew have the opposite
        /// sign from the top view.
        /// </summary>
        private void DrawBottomViewFlangePlateIBCF()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, m_membersInfo.HorizontalEccentricity);

            m_dxf.cdxfSlantedBox(m_plateInfo.BottomFlangePlateLength * m_membersInfo.CosSlope, m_plateInfo.BottomFlangePlateWidth, -m_membersInfo.SkewAngle, 0.0, false);

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Bottom column-flange view: the outline, then the bottom bolts.
        /// </summary>
        private void DrawBottomViewConnectorBCF()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnFlange)
                return;

            DrawBottomViewFlangePlateIBCF();
            DrawTopOrBottomViewBolts(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_boltInfo.BottomFlangePlateBeamLeV, m_boltInfo.BottomFlangePlateBeamLeH, false);
        }

        /// <summary>
        /// Label point for the HSS bottom weld: plate end in x, and 5 in below the outer
        /// extra-width line in y.
        /// </summary>
        private XYZ.xyz GetBottomDimensionForWeldedStartPoint()
        {
            return new XYZ.xyz(m_plateInfo.FlangePlateExtraWidth + m_plateInfo.BottomFlangePlateLength, -(this.GetBaseYHSS()/ 2.0 + m_plateInfo.FlangePlateExtraWidth + (5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In)), 0.0);                             
        }
        /// <summary>
        /// Weld callout anchor x: the larger of the member setback and the bottom weld setback,
        /// e.g. max(1.5, 2) = 2.
        /// </summary>
        private double GetBottomDimensionForWeldedCommonPointX()
        {
            return Math.Max(m_membersInfo.Setback, m_weldInfo.BottomFlangePlateBeamWeldSetback);
        }
        /// <summary>
        /// A leader from the lower beam flange edge to the label point, then a fillet symbol
        /// (symbol 1, variable 543) from the upper edge to the same point, so both flange edges
        /// point at one callout.
        /// </summary>
        private void DrawBottomDimensionForWeldedHSS()
        {
            m_dxf.PushAttrib();
            this.SetWeldedProperties();
            m_dxf.cdxfLeader(new XYZ.xyz(this.GetBottomDimensionForWeldedCommonPointX(), -m_membersInfo.BeamSection.bfBot / 2.0), this.GetBottomDimensionForWeldedStartPoint());

            DrawCompoundDXF DXFLeader = new DrawCompoundDXF(m_dxf, OnDxfVariable);
            //Leader
            DXFLeader.dxfWeldFilletBasic(new XYZ.xyz[] { new XYZ.xyz(this.GetBottomDimensionForWeldedCommonPointX(), m_membersInfo.BeamSection.bfBot / 2.0), this.GetBottomDimensionForWeldedStartPoint() }, m_location, 543, 1);
            m_dxf.PopAttrib();
        }
        /// <summary>
        /// Bottom HSS dimensions, in the same order as the top. Non-bolted connectors also get the
        /// weld callout.
        /// </summary>
        private void DrawDxfBottomDimensionHSS()
        {
            DrawTopBottomViewLengthDimensionHSS(m_plateInfo.BottomFlangePlateLength, false);
            DrawTopBottomViewWidthDimensionHSS(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, false); 

            this.DrawTopBottomWidthDimensionSideHSS(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, false);

            m_dxf.PushMatrix();
            m_dxf.FlipVertical();
            DrawTopBottomWidthDimensionSideHSS(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, false);
            m_dxf.PopMatrix();

            if (m_membersInfo.BeamConnectorType != ConnectionTypes.Bolted)
            {
                DrawBottomDimensionForWeldedHSS();
            }
        }
        /// <summary>
        /// Drawn only for rectangular HSS supports.
        /// </summary>
        private void DrawBottomViewConnectorDimensionHSS()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.HSS_RECT)
                return;

            this.DrawDxfBottomDimensionHSS();
        }

        /// <summary>
        /// Welded bottom width, reported as IdDimWidthBottomViewConnector, starting at the plate
        /// end's upper corner.
        /// </summary>
        private void DrawBottomDimensionWidthForWelded()
        {
            m_dxf.PushMatrix();
            m_dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(Commands.IdDimBotPlateSlopeWidth2), m_location, Variables.IdDimWidthBottomViewConnector, new XYZ.xyz(GetBaseXBottom() + m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth / 2.0), new XYZ.xyz(0.0, -m_plateInfo.BottomFlangePlateWidth), -(5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In));
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Bolted bottom width as a plain dimension, with the same start and extent as the welded
        /// one.
        /// </summary>
        private void DrawBottomDimensionWidthForBolted()
        {
            m_dxf.PushMatrix();
            RDimensionValues DimV = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimBotPlateSlopeWidth), GetBaseXBottom() + m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth / 2.0);
            DimV.DrawInY(-m_plateInfo.BottomFlangePlateWidth, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Rotates by skew before either width dimension.
        /// </summary>
        private void DrawBottomDimensionWidth()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(m_membersInfo.SkewAngle);
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawBottomDimensionWidthForBolted();
            }
            else
            {
                DrawBottomDimensionWidthForWelded();
            }
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Welded bottom length, from the flange tip forward by the plate length, reported as
        /// IdDimLengthBottomViewConnector.
        /// </summary>
        private void DrawBottomDimensionLenghtForWelded()
        {
            m_dxf.PushMatrix();
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(Commands.IdDimBotPlateSlopeLength2), m_location, Variables.IdDimLengthBottomViewConnector, new XYZ.xyz(GetBaseXBottom(), -GetBaseY() / 2.0), new XYZ.xyz(m_plateInfo.BottomFlangePlateLength, 0.0), 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Bolted bottom length, from the plate end back by the plate length, with no variable.
        /// </summary>
        private void DrawBottomDimensionLengthForBolted()
        {
            m_dxf.PushMatrix();
            RDimensionValues DimL = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimBotPlateSlopeLength), GetBaseXBottom() + m_plateInfo.BottomFlangePlateLength, -GetBaseY() / 2.0);
            DimL.DrawInX(-m_plateInfo.BottomFlangePlateLength, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Chooses the bolted or welded bottom length dimension.
        /// </summary>
        private void DrawBottomDimensionLength()
        {
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawBottomDimensionLengthForBolted();
            }
            else
            {
                DrawBottomDimensionLenghtForWelded();
            }
        }
        /// <summary>
        /// Bottom side gap, GetBaseY()/2 − width/2, measured up from y = −GetBaseY()/2 at the plate
        /// end.
        /// </summary>
        private void DrawBottomDimensionBaseYSide()
        {
            m_dxf.PushMatrix();
            RDimensionValues DimB = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimBotBaseYSide), GetBaseXBottom() + m_plateInfo.BottomFlangePlateLength, -GetBaseY() / 2.0);
            DimB.DrawInY(GetBaseY() / 2.0 - m_plateInfo.BottomFlangePlateWidth / 2.0, -7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Bottom flange-tip distance, placed beyond the beam bottom flange thickness in InSide
        /// style.
        /// </summary>
        private void DrawBottomDimensionBaseX()
        {
            m_dxf.PushMatrix();
            RDimensionValues DimBCW = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimBotBaseXSide), 0.0, -(GetBaseY() / 2.0 + m_membersInfo.BeamSection.tfBot));
            DimBCW.Style = DimStyles.InSide;
            DimBCW.DrawInX(GetBaseXBottom(), -3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// As in the top view, the reference dimensions are drawn only when the beam is neither
        /// sloped nor skewed; the width dimension is always drawn.
        /// </summary>
        private void DrawBottomViewConnectorDimensionBCW()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnWeb)
                return;

            //Sistema de referencia
            if (!ExistSlantedBeam())
            {
                this.DrawBottomDimensionBaseX();
                this.DrawBottomDimensionBaseYSide();
                this.DrawBottomDimensionLength();
            }
            this.DrawBottomDimensionWidth();
        }

        /// <summary>
        /// Label point 3 in to the right of and 3 in above the upper weld anchor.
        /// </summary>
        private XYZ.xyz GetBottomDimensionBeamSideWeldedCommonPoint()
        {
            return new XYZ.xyz(this.GetBottomDimensionBeamSideWeldedCommonPointX() + 3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, this.GetBottomDimensionBeamSideWeldedCommonPointY() + 3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 0.0);
        }
        /// <summary>
        /// Weld anchor x at 90% of the bottom plate length, e.g. 10 → 9.
        /// </summary>
        private double GetBottomDimensionBeamSideWeldedCommonPointX()
        {
            return m_plateInfo.BottomFlangePlateLength - 0.1 * m_plateInfo.BottomFlangePlateLength;
        }
        /// <summary>
        /// Weld anchor y at half the beam bottom flange width.
        /// </summary>
        private double GetBottomDimensionBeamSideWeldedCommonPointY()
        {
            return m_membersInfo.BeamSection.bfBot / 2.0;
        }
        /// <summary>
        /// Leader from the lower anchor (−y) to the label point, so both flange edges meet at one
        /// callout.
        /// </summary>
        private void DrawBottomDimensionBeamSideWeldedLeaderBottom()
        {
            m_dxf.PushMatrix();
            m_dxf.cdxfLeader(new XYZ.xyz[]
            {
                new XYZ.xyz(this.GetBottomDimensionBeamSideWeldedCommonPointX(), -this.GetBottomDimensionBeamSideWeldedCommonPointY()),
                this.GetBottomDimensionBeamSideWeldedCommonPoint()
            });
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Beam-side weld callout in the bottom view, rotated by −skew. The lower leader is drawn
        /// first, then fillet symbol 2 from the upper anchor, reported as 543.
        /// </summary>
        private void DrawBottomViewBeamSideWeldedDimension()
        {
            m_dxf.PushMatrix();
            this.SetWeldedProperties();
            m_dxf.Rotate(-m_membersInfo.SkewAngle);
            this.DrawBottomDimensionBeamSideWeldedLeaderBottom();

            DrawCompoundDXF DXFLeader = new DrawCompoundDXF(m_dxf, OnDxfVariable);
            //Leader
            DXFLeader.dxfWeldFilletBasic(new XYZ.xyz[] { new XYZ.xyz(this.GetBottomDimensionBeamSideWeldedCommonPointX(), this.GetBottomDimensionBeamSideWeldedCommonPointY()), this.GetBottomDimensionBeamSideWeldedCommonPoint() }, m_location, 543, 2);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// The width dimension starts at the bottom plate end's upper edge.
        /// </summary>
        private XYZ.xyz GetBottomDimensionWidthForConnectorBottomStartPoint()
        {
            return new XYZ.xyz(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth / 2.0);
        }
        /// <summary>
        /// Bottom column-flange width dimension in a −skew frame, using GetCompleteCommandID(186).
        /// </summary>
        private void DrawBottomViewWidthForConnectorDimension()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-m_membersInfo.SkewAngle);
            m_dxf.dxfConnectionDim(this.OnDxfVariable, this.GetCompleteCommandID(186), m_location, Variables.IdDimWidthBottomViewConnector, this.GetBottomDimensionWidthForConnectorBottomStartPoint(), new XYZ.xyz(0.0, - m_plateInfo.BottomFlangePlateWidth), -(5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In));
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Offset is 7 in for a skewed beam, 5 in otherwise, as in the top view.
        /// </summary>
        private double GetBottomDimensionLengthForConnectorBottomDimSize()
        {
            double size = 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            if (Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO)
                size = 7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            
            return size;
        }
        /// <summary>
        /// With skew, the dimension starts on the centre line; without it, at the lower edge.
        /// </summary>
        private XYZ.xyz GetBottomDimensionLengthForConnectorBottomStartPoint()
        {
            if (Math.Abs(-m_membersInfo.SkewAngle) > MathEx.ZERO)
                return new XYZ.xyz(0.0, 0.0);
            else
                return new XYZ.xyz(0.0, -m_plateInfo.BottomFlangePlateWidth / 2.0);
        }
        /// <summary>
        /// Bottom column-flange length dimension, in a −skew frame.
        /// </summary>
        private void DrawBottomViewLengthForConnectorDimension()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-m_membersInfo.SkewAngle);
            m_dxf.dxfConnectionDim(this.OnDxfVariable, this.GetCompleteCommandID(Commands.IdDimBottomViewLength), m_location, Variables.IdDimLengthBottomViewConnector, this.GetBottomDimensionLengthForConnectorBottomStartPoint(), new XYZ.xyz(m_plateInfo.BottomFlangePlateLength, 0.0), this.GetBottomDimensionLengthForConnectorBottomDimSize());
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Welded bottom column-flange only: length, width, then the beam-side weld callout.
        /// </summary>
        private void DrawBottomViewConnectorDimensionBCF()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnFlange)
                return;

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                return;

            this.DrawBottomViewLengthForConnectorDimension();
            this.DrawBottomViewWidthForConnectorDimension();
            this.DrawBottomViewBeamSideWeldedDimension();
        }

        /// <summary>
        /// Front-view bolt row for one plate. The steps are: shift by −horizontal eccentricity to
        /// the plate centre, move to the plate's right edge and top face, step back by gage span
        /// plus LeH, set the bolt height as in the lateral view, and turn by −90°. The column count
        /// sets the row.
        /// </summary>
        private void DrawFrontViewBeamBolts(double plateThickness, double plateWidth, double plateLeH, double boltLength, Boolean invert)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_membersInfo.HorizontalEccentricity, (invert ? -1.0 : 1.0) * (m_membersInfo.BeamSection.Depth / 2.0 + plateThickness / 2.0));
            m_dxf.Translate(plateWidth / 2.0, plateThickness / 2.0);
            m_dxf.Translate(-(plateLeH + GetGageSpaH()), invert ?  - plateThickness + boltLength / 2.0 :  - boltLength / 2.0);    
            m_dxf.Rotate(-90.0);
            if(!invert) m_dxf.FlipHorizontal();

            m_dxfBolted.dxfRectangularBolts(m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamSpaH, m_boltInfo.Diameter, boltLength);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Front bolts for both plates, bolted connectors only; the bottom row is inverted.
        /// </summary>
        private void DrawFrontViewBolts()
        {
            if (m_membersInfo.BeamConnectorType != ConnectionTypes.Bolted)
                return;
            DrawFrontViewBeamBolts(m_plateInfo.TopFlangePlateThickness, m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeH, m_boltInfo.TopFlangePlateBoltLength, false);
            DrawFrontViewBeamBolts(m_plateInfo.BottomFlangePlateThickness, m_plateInfo.BottomFlangePlateWidth, m_boltInfo.BottomFlangePlateBeamLeH, m_boltInfo.BottomFlangePlateBoltLength, true);
        }
        /// <summary>
        /// Front-view plate, centred at ±(depth/2 + t/2) after the eccentricity shift.
        /// </summary>
        private void DrawFrontViewFlangePlateTopBottomBCF(double plateWidth, double plateThickness, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_membersInfo.HorizontalEccentricity, (isTopPlate ? 1.0 : -1.0) * (m_membersInfo.BeamSection.Depth / 2.0 + plateThickness / 2.0));
            m_dxf.cdxfGeneralPlate(plateWidth, plateThickness, 0.0, false);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Column-flange front view: both plates, then the bolts.
        /// </summary>
        private void DrawFrontViewConnectorBCF()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnFlange)
                return;
            
            this.DrawFrontViewFlangePlateTopBottomBCF(m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness, true);
            DrawFrontViewFlangePlateTopBottomBCF(m_plateInfo.BottomFlangePlateWidth, m_plateInfo.BottomFlangePlateThickness, false);
            DrawFrontViewBolts();
        }

        /// <summary>
        /// Column-web front plate, drawn across the clear height GetBaseY(). The two inner values
        /// are passed as (clear − width)/2 and (clear + width)/2.
        /// </summary>
        private void DrawFrontViewFlangePlateTopBottomBCW(double plateThickness, double plateWidth, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, (isTopPlate ? 1.0 : -1.0) * (this.GetLateralDistanceToBeamEdge() + plateThickness / 2.0));
            m_dxf.cdxfGeneralPlate(this.GetBaseY(), plateThickness, (this.GetBaseY() - plateWidth) / 2.0, (this.GetBaseY() + plateWidth) / 2.0, false, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Column-web front view: both plates, then the bolts.
        /// </summary>
        private void DrawFrontViewConnectorBCW()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToColumnWeb)
                return;

            this.DrawFrontViewFlangePlateTopBottomBCW(m_plateInfo.TopFlangePlateThickness, m_plateInfo.TopFlangePlateWidth, true);
            this.DrawFrontViewFlangePlateTopBottomBCW(m_plateInfo.BottomFlangePlateThickness, m_plateInfo.BottomFlangePlateWidth, false);

            DrawFrontViewBolts();
        }
        /// <summary>
        /// Girder front bolts: only the top plate, always mirrored like the top row in
        /// DrawFrontViewBeamBolts, and raised by the vertical eccentricity.
        /// </summary>
        private void DrawFrontViewBoltsBG()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, m_membersInfo.BeamSection.Depth / 2.0 + m_plateInfo.TopFlangePlateThickness / 2.0 + m_membersInfo.VerticalEccentricity);
            m_dxf.Translate(m_plateInfo.TopFlangePlateWidth / 2.0, m_plateInfo.TopFlangePlateThickness / 2.0);
            m_dxf.Translate(-(m_boltInfo.TopFlangePlateBeamLeH + GetGageSpaH()), -m_boltInfo.TopFlangePlateBoltLength / 2.0);
            m_dxf.Rotate(-90.0);
            m_dxf.FlipHorizontal();

            m_dxfBolted.dxfRectangularBolts(m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamSpaH, m_boltInfo.Diameter, m_boltInfo.TopFlangePlateBoltLength);

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Plate centred at ±verticalPosition. The vertical eccentricity is added after the sign,
        /// so it moves top and bottom plates the same way.
        /// </summary>
        private void DrawFrontViewFlangePlateTopBottomBG(double verticalPosition, double plateThickness, double plateWidth, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, (isTopPlate ? 1.0: -1.0) * verticalPosition + m_membersInfo.VerticalEccentricity);
            m_dxf.cdxfGeneralPlate(plateWidth, plateThickness, 0.0, false);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Top plate at depth/2 + t/2. The bottom is the 0.5 in bar across the beam bottom flange
        /// width. Bolts are drawn only when bolted.
        /// </summary>
        private void DrawFrontViewConnectorBG()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.I)
                return;

            if (m_membersInfo.SupportPositionType != JointType.BeamToGirder)
                return;

            this.DrawFrontViewFlangePlateTopBottomBG(m_membersInfo.BeamSection.Depth / 2.0 + m_plateInfo.TopFlangePlateThickness / 2.0, m_plateInfo.TopFlangePlateThickness, m_plateInfo.TopFlangePlateWidth, true);
            this.DrawFrontViewFlangePlateTopBottomBG((m_membersInfo.BeamSection.Depth + GetBarThickness()) / 2.0, GetBarThickness(), m_membersInfo.BeamSection.bfBot, false);

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawFrontViewBoltsBG();
        }

        /// <summary>
        /// Tube side the plate spans: side a for column-web joints, side b otherwise.
        /// </summary>
        private double GetBaseYHSS()
        {
            if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                return m_membersInfo.SupportSection.a;
            else
                return m_membersInfo.SupportSection.b;
        }
        /// <summary>
        /// DrawFrontViewBolts repeats the bolted check, so both guards must allow bolted
        /// connectors.
        /// </summary>
        private void DrawFrontViewBoltsHSS()
        {
           if (m_membersInfo.BeamConnectorType != ConnectionTypes.Bolted)
               return;

            m_dxf.PushMatrix();
            DrawFrontViewBolts();
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Full front width of an HSS plate: tube side + 2 × extra width, e.g. 8 + 2 × 1 = 10.
        /// </summary>
        private double GetFrontPlateAbsoluteWidth()
        {
            return GetBaseYHSS() + m_plateInfo.FlangePlateExtraWidth * 2.0;
        }
        /// <summary>
        /// HSS front plate at ±(depth + t)/2. The inner values are ±(absolute − plate)/2, e.g. ±(10
        /// − 6)/2 = ±2.
        /// </summary>
        private void DrawFrontViewTopBottomFlangePlateHSS(double plateThickness, double plateWidth, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, (isTopPlate ? 1.0 : -1.0) * (m_membersInfo.BeamSection.Depth + plateThickness) / 2.0);
            m_dxf.cdxfGeneralPlate(GetFrontPlateAbsoluteWidth(), plateThickness, (GetFrontPlateAbsoluteWidth() - plateWidth) / 2.0, -(GetFrontPlateAbsoluteWidth() - plateWidth) / 2.0, false, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// HSS front view: both plates, then the bolts.
        /// </summary>
        private void DrawFrontViewConnectorHSS()
        {
            if (m_membersInfo.SupportSection.Shape != SectionShapes.HSS_RECT)
                return;

            DrawFrontViewTopBottomFlangePlateHSS(m_plateInfo.TopFlangePlateThickness, m_plateInfo.TopFlangePlateWidth, true);
            DrawFrontViewTopBottomFlangePlateHSS(m_plateInfo.BottomFlangePlateThickness, m_plateInfo.BottomFlangePlateWidth, false);

            DrawFrontViewBoltsHSS();
        }

        /// <summary>
        /// Fixed label point (−5 in, 5 in) for the full-penetration leader, used both as the leader
        /// end and as the butt symbol position.
        /// </summary>
        private XYZ.xyz GetWeldFullPenetrationCommonPoint()
        {
            return new XYZ.xyz(-5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// First bolt position: x = length − LeV, y = width/2 − (LeH + gage span). For example, 12
        /// − 1.5 = 10.5 and 4 − (1.5 + 5) = −2.5.
        /// </summary>
        private XYZ.xyz GetBoltedBeamInfoStartP(double plateLength, double plateWidth, double plateLeV, double plateLeH, Boolean isTopPlate)
        {
            return new XYZ.xyz(plateLength - plateLeV, plateWidth / 2.0 - (plateLeH + GetGageSpaH()), 0.0);
        }
        /// <summary>
        /// Label point for the HSS support weld, 2 in beyond the plate's extra length behind the
        /// tube face.
        /// </summary>
        private XYZ.xyz GetWeldSupportSupportStartPoint()
        {
            return new XYZ.xyz(-(m_plateInfo.FlangePlateExtraLength + 2.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In), 0.0, 0.0);
        }
        /// <summary>
        /// HSS support weld: leaders from the top and bottom tube sides to one label point, then
        /// fillet symbol 3 from the origin to that point, all under weld attributes.
        /// </summary>
        private void DrawDxfWeldSupportHSS(int VarName)
        {
            m_dxf.PushAttrib();
            this.SetWeldedProperties();

            DrawWeldSupportLeaderSideTopOrBottom(true);
            DrawWeldSupportLeaderSideTopOrBottom(false);
            DrawCompoundDXF DXFLeader = new DrawCompoundDXF(m_dxf, OnDxfVariable);
            DXFLeader.dxfWeldFilletBasic(new XYZ.xyz[] { new XYZ.xyz(0.0, 0.0, 0.0), this.GetWeldSupportSupportStartPoint() }, this.m_location, VarName, 3);
            m_dxf.PopAttrib();
        }
        /// <summary>
        /// Flange weld anchor at (xCoord/2, clear/2) with its label at (−5 in, clear/4). For
        /// example, baseX 5.75 and clear 12.5 give (2.875, 6.25) and (−5, 3.125).
        /// </summary>
        private void DrawSupportWeldedFlange(int VarName, double xCoord)
        {
            XYZ.xyz point = new XYZ.xyz(xCoord / 2.0, GetBaseY() / 2.0);
            XYZ.xyz lx = new XYZ.xyz(-5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, GetBaseY() / 4.0);

            this.DrawDxfWeldFilletBasic(new XYZ.xyz[] { point, lx }, m_location, VarName, 3);
        }

        /// <summary>
        /// Repeats the flange weld under FlipVertical, so the opposite flange gets a mirrored
        /// callout with the same variable choice.
        /// </summary>
        private void DrawWeldSupportWeldedFlangeMirror(Boolean IsTopFlangeWeld)
        {
            m_dxf.PushMatrix();
            m_dxf.FlipVertical();
            if (IsTopFlangeWeld)
            {
                DrawSupportWeldedFlange(Variables.IdWeldSuppIW2, GetBaseXTop());
            }
            else
            {
                DrawSupportWeldedFlange(m_symmSupportWelds ? Variables.IdWeldSuppIW2 : Variables.IdWeldSuppIW6, GetBaseXBottom());
            }
            m_dxf.PopMatrix();            
        }
        /// <summary>
        /// Web weld callout from the origin to (−5 in, 0).
        /// </summary>
        private void DrawWeldSupportWeldedWeb(int VarName)
        {
            this.DrawDxfWeldFilletBasic(new XYZ.xyz[] { XYZ.xyz.ZERO, new XYZ.xyz(-5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 0.0) }, m_location, VarName, 3);
        }
        /// <summary>
        /// Support welds for column-web plates: the flange weld and its mirror, plus the web weld
        /// (IW8 for the top plate, IW9 for the bottom) when web welds exist and reduced dimensions
        /// are off.
        /// </summary>
        private void DrawWeldSupport(Boolean IsTopFlangeWeld)
        {
            m_dxf.PushAttrib();
            this.SetWeldedProperties();

            if (IsTopFlangeWeld)
            {
                this.DrawSupportWeldedFlange(Variables.IdWeldSuppIW2, this.GetBaseXTop());
                this.DrawWeldSupportWeldedFlangeMirror(true);
                if (!m_considerReducedDimensions && m_existsBCWSupportWebWeld)
                {
                    this.DrawWeldSupportWeldedWeb(Variables.IdWeldSuppIW8);
                }
            }
            else
            {
                this.DrawSupportWeldedFlange(m_symmSupportWelds ? Variables.IdWeldSuppIW2 : Variables.IdWeldSuppIW6, this.GetBaseXBottom());
                this.DrawWeldSupportWeldedFlangeMirror(false);
                if (!m_considerReducedDimensions && m_existsBCWSupportWebWeld)
                {
                    this.DrawWeldSupportWeldedWeb(Variables.IdWeldSuppIW9);
                }
            }
            m_dxf.PopAttrib();
        }
        /// <summary>
        /// Edge distance along the plate, measured back from the plate end. Skipped when it is
        /// within MathEx.ZERO of zero. The inverted variable is used for the bottom plate.
        /// </summary>
        private void DrawDimLeV(Boolean invert, double plateLeV)
        {
            if (Math.Abs(plateLeV) < MathEx.ZERO)
                return;

            int varName = Variables.IdLev;
            if (invert)
                varName = Variables.IdLevInvert;

            RDimensionValues DimL = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimLEV), 0.0, 0.0);
            DimL.DrawInX(-plateLeV, -6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, m_location, varName);
        }
        /// <summary>
        /// Pitch span dimension, only for two or more rows. It starts just past the edge distance,
        /// and its text receives the count of spaces and the total, e.g. 3 and 9 for 4 rows at 3.
        /// </summary>
        private void DrawDimSpaV(double plateLeV)
        {
            if (m_boltInfo.FlangePlateBeamNrow < 2)
                return;

            RDimensionValues DimSBF = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimSPITCH), -(plateLeV + GetSPitchSpaV()), 0.0);
            DimSBF.AssignTextForSectionDimension(m_boltInfo.FlangePlateBeamNrow - 1, GetSPitchSpaV());
            DimSBF.DrawInX(GetSPitchSpaV(), 4.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 1);
        }
        /// <summary>
        /// Edge distance across the plate, measured down from the upper edge. Skipped when zero;
        /// inverted variable for the bottom plate.
        /// </summary>
        private void DrawDimLeH(Boolean invert, double plateLeH)
        {
            if (Math.Abs(plateLeH) < MathEx.ZERO)
                return;

            int varName = Variables.IdLeh;
            if (invert)
                varName = Variables.IdLehInvert;

            RDimensionValues DimEY = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimLEH), 0.0, 0.0);
            DimEY.DrawInY(-plateLeH, 6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, m_location, varName);
        }
        /// <summary>
        /// Gage span dimension, only for two or more columns, in InSide style, e.g. 1 space
        /// totalling 5 for 2 columns at 5.
        /// </summary>
        private void DrawDimSpaH(double plateLeH)
        {
            if (m_boltInfo.FlangePlateBeamNcol < 2)
                return;

            RDimensionValues DimGS = new RDimensionValues(m_dxf, GetCompleteCommandID(Commands.IdDimGPITCH), 0.0, -(plateLeH + GetGageSpaH()));
            DimGS.AssignTextForSectionDimension(m_boltInfo.FlangePlateBeamNcol - 1, GetGageSpaH());
            DimGS.Style = DimStyles.InSide;
            DimGS.DrawInY(GetGageSpaH(), -3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, m_location, 2);
        }
        /// <summary>
        /// Detailing y below the plate: −10 in − width/2. For a bolted beam with skew below
        /// MathEx.ZERO it adds skew × 0.2 in, e.g. −10 − 4 + (−10 × 0.2) = −16 for width 8 and skew
        /// −10.
        /// </summary>
        private double GetDetailingBottomYForSeparated()
        {
            double detailingY = -10.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
             detailingY -= m_plateInfo.BottomFlangePlateWidth / 2.0;
            if(m_membersInfo.SkewAngle < MathEx.ZERO)
            {
                if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                    detailingY += m_membersInfo.SkewAngle * 0.2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            }
            return detailingY;
        }
        /// <summary>
        /// Label point 3 in past the plate end, at the given point's y.
        /// </summary>
        private XYZ.xyz GetWeldBeamSideForDetailingTopBottomBeamStartPoint(XYZ.xyz pointTopRight, double plateLength)
        {
            return new XYZ.xyz(plateLength + 3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, pointTopRight.y);
        }
        /// <summary>
        /// Bottom title height: width/2 plus 10 in when bolted or 7 in when welded, e.g. 14 or 11
        /// for width 8.
        /// </summary>
        private double GetDetailingTitleBottomViewTitleSeparateY()
        {
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                return 10.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In + m_plateInfo.BottomFlangePlateWidth / 2.0;
            else
                return 7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In + m_plateInfo.BottomFlangePlateWidth / 2.0;
        }
        /// <summary>
        /// Top title height follows the same rule: 7 in plus half width, or 10 in when bolted.
        /// </summary>
        private double GetDetailingTitleTopViewTitleSeparateY()
        {
            double separateY = m_plateInfo.TopFlangePlateWidth / 2.0 + 7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                separateY = m_plateInfo.TopFlangePlateWidth / 2.0 + 10.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            return separateY;
        }
        /// <summary>
        /// Half the weld setback, added to the half-length to place the weld anchor.
        /// </summary>
        private double GetWeldBeamSideForDetailingTopBottomOffsetX(double plateWeldSetback)
        {
            return plateWeldSetback / 2.0;
        }
        /// <summary>
        /// Support-side weld label at −3 in, with y = half width ÷ cos skew, e.g. 4 ÷ 0.8 = 5.
        /// </summary>
        private XYZ.xyz GetDetailingSupportSideTopBottomViewStartPoint(double plateWidth)
        {
            return new XYZ.xyz(-3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, plateWidth / 2.0 / m_membersInfo.CosSkew);
        }
        /// <summary>
        /// Splice joints describe a plate of twice the given length (10 → 20) from PlateTools.
        /// Every other joint uses the stored description.
        /// </summary>
        private String GetTopBottomDetailingTitlePlateBeamDescription(double plateLength, double plateWidth, double plateThickness, String plateDescription, Boolean isTopPlate)
        {
            if ((m_membersInfo.SupportPositionType == JointType.BeamSplice) || (m_membersInfo.SupportPositionType == JointType.ColumnSplice))
            {
                return PlateTools.BuildPlateDescription(plateLength * 2.0, plateWidth, plateThickness);
            }
            else
            {
                return plateDescription;
            }
        }
        /// <summary>
        /// Detailing y above the plate: 10 in + width/2. For bolted beams with skew below
        /// MathEx.ZERO it subtracts skew × 0.2 in, raising it for negative skew.
        /// </summary>
        private double GetDetailingTopYForSeparted()
        {
            double separateY = 10.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            separateY += m_plateInfo.TopFlangePlateWidth / 2.0;
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                if (m_membersInfo.SkewAngle < MathEx.ZERO)
                {
                    separateY -= m_membersInfo.SkewAngle * 0.2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                }
            }
            return separateY;
        }
        /// <summary>
        /// Leader from half the extra length behind the tube face, at ±tube/2, to the shared
        /// support weld label point.
        /// </summary>
        private void DrawWeldSupportLeaderSideTopOrBottom(Boolean isTopLeaderSide)
        {
            m_dxf.PushMatrix();
             m_dxf.cdxfLeader(new XYZ.xyz(-m_plateInfo.FlangePlateExtraLength / 2.0, (isTopLeaderSide ? 1.0 : -1.0) * GetBaseYHSS() / 2.0), this.GetWeldSupportSupportStartPoint());
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Two stacked text lines (title, then description) placed downward at position.
        /// IdCompleteLongDescr is reported with empty strings while the text element is open.
        /// PushAll/PopAll restores matrix and attributes.
        /// </summary>
        private void DrawTopBottomDetailingTitle(XYZ.xyz position, String title, String description)
        {                                              
            m_dxf.PushAll();
            m_dxf.Begin(Element.Text);
            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            m_dxf.TextDirection(StackedTextDirection.DOWN);    
            m_dxf.Text(title);
            m_dxf.Text(description);

            if (OnDxfVariable != null) OnDxfVariable(m_location, Variables.IdCompleteLongDescr, String.Empty, String.Empty);

            m_dxf.Vertex(position.x, position.y);
            m_dxf.End();
            m_dxf.PopAll();
        }
        private String GetDetailingTopConnectorTitle()
        {
            return LanguageDXF.TopConnectorTitle;
        }
        /// <summary>
        /// Centres the top title over the plate, bottom-aligned, at the height from
        /// GetDetailingTitleTopViewTitleSeparateY.
        /// </summary>
        private void DrawDxfDetailingTitleTopViewTitle()
        {
            m_dxf.PushAttrib();
            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
            m_dxf.TextDirection(StackedTextDirection.DOWN);    

            DrawTopBottomDetailingTitle(new XYZ.xyz(m_plateInfo.TopFlangePlateLength / 2.0, GetDetailingTitleTopViewTitleSeparateY()), GetDetailingTopConnectorTitle(), GetTopBottomDetailingTitlePlateBeamDescription(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness, m_plateInfo.TopFlangePlateDescription, true));
            m_dxf.PopAttrib();
        }
        /// <summary>
        /// Bottom title in a −skew frame, centred over the bottom plate.
        /// </summary>
        private void DrawDxfDetailingTitleBottomView()
        {
            m_dxf.PushAll();
            m_dxf.Rotate(-m_membersInfo.SkewAngle);
            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
            m_dxf.TextDirection(StackedTextDirection.DOWN);    
            DrawTopBottomDetailingTitle(new XYZ.xyz(m_plateInfo.BottomFlangePlateLength / 2.0, GetDetailingTitleBottomViewTitleSeparateY()), GetBottomConnectorTitle(), GetTopBottomDetailingTitlePlateBeamDescription(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_plateInfo.BottomFlangePlateThickness, m_plateInfo.BottomFlangePlateDescription, false));
            m_dxf.PopAll();
        }
        /// <summary>
        /// The top title is rotated only when the skew exceeds MathEx.ZERO.
        /// </summary>
        private void DrawDxfDetailingTitleTopView()
        {
            m_dxf.PushMatrix();
            if (Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO)
                m_dxf.Rotate(m_membersInfo.SkewAngle);
            this.DrawDxfDetailingTitleTopViewTitle();
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Extra width dimension from the outer corner at (−extraLength, −tube/2). InSide style is
        /// used only when unrotated; a rotation of 90° moves it onto the other side.
        /// </summary>
        private void DrawDimExtraWidthForDetailing(double Rotate)
        {
            m_dxf.PushAll();
            m_dxf.Translate(-m_plateInfo.FlangePlateExtraLength, -this.GetBaseYHSS() / 2.0);
            m_dxf.Rotate(Rotate);
            if (Math.Abs(Rotate) < MathEx.ZERO)
            {
                m_dxf.DimStyle(DimStyles.InSide);
            }
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(Commands.IdDimensionExtraWidth), m_location, Variables.IdExtraWidth, new XYZ.xyz(0.0, 0.0), new XYZ.xyz(0.0, -m_plateInfo.FlangePlateExtraWidth), 3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.PopAll();
        }
        /// <summary>
        /// Extra length dimension along the outer extra-width line, from the tube face back by the
        /// extra length.
        /// </summary>
        private void DrawDimExtraLengthForDetailing()
        {
            XYZ.xyz Points = new XYZ.xyz(0.0, -(this.GetBaseYHSS() / 2.0 + m_plateInfo.FlangePlateExtraWidth));
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(Commands.IdDimensionExtraLength), m_location, Variables.IdExtraLength, Points, new XYZ.xyz(-m_plateInfo.FlangePlateExtraLength, 0.0), -(5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In));
        }
        /// <summary>
        /// HSS detailing: bolt info shifted by the extra width, then the extra width and length
        /// dimensions. A second extra width dimension is drawn rotated 90° at the shifted corner.
        /// </summary>
        private void DrawDxfDetailingTopBottomViewHSS(double plateLength, double plateWidth, double plateLeV, double plateLeH, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_plateInfo.FlangePlateExtraWidth, 0.0);
            DrawDxfDetailingDimensionTopBottomView(plateLength, plateWidth, plateLeV, plateLeH, isTopPlate);
            m_dxf.PopMatrix();
            DrawDimExtraWidthForDetailing(0.0);
            DrawDimExtraLengthForDetailing();

            m_dxf.PushMatrix();
            m_dxf.Translate(m_plateInfo.FlangePlateExtraLength, -m_plateInfo.FlangePlateExtraWidth);
            DrawDimExtraWidthForDetailing(90.0);
            m_dxf.PopMatrix();

        }

        /// <summary>
        /// Shifts to the flange tip along the skew, with the sign flipped for the bottom, before
        /// the bolt info.
        /// </summary>
        private void DrawDxfDetailingTopBottomViewIBCW(double baseX, double plateLength, double plateWidth, double plateLeV, double plateLeH, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(baseX, baseX * (isTopPlate ? 1.0 : -1.0) * m_membersInfo.SinSkew / m_membersInfo.CosSkew);
            this.DrawDxfDetailingDimensionTopBottomView(plateLength, plateWidth, plateLeV, plateLeH, isTopPlate);
            
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Bolt count label for bolted connectors only, in a skew frame signed by plate. The
        /// callback is switched to the top or bottom IDs before Draw.
        /// </summary>
        private void DrawDxfDetailingDimensionTopBottomView(double plateLength, double plateWidth, double plateLeV, double plateLeH, Boolean isTopPlate)
        {
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                m_dxf.PushMatrix();
                m_dxf.Rotate((isTopPlate ? 1.0 : -1.0) * m_membersInfo.SkewAngle);

                m_dxf.PushAttrib();
                m_dxf.ConnectorDimension();
                if (isTopPlate)
                {
                    m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeamTop;
                }
                else
                {
                    m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeamBottom;
                }
                m_dxfBoltedInfo.Draw(24, GetBoltedBeamInfoStartP(plateLength, plateWidth, plateLeV, plateLeH, isTopPlate), 2.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, -5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, m_boltInfo.FlangePlateBeamNrow * m_boltInfo.FlangePlateBeamNcol);
                m_dxf.PopAttrib();
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Bottom bolt info for whichever support case matches; the shape and joint checks run
        /// independently, in sequence.
        /// </summary>
        private void DrawBottomViewDetailingBoltInfoDimension()
        {
            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            if (m_membersInfo.SupportSection.Shape == SectionShapes.I)
            {
                if (m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
                {
                    DrawDxfDetailingDimensionTopBottomView(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_boltInfo.BottomFlangePlateBeamLeV, m_boltInfo.BottomFlangePlateBeamLeH, false);
                }
            }
            if (m_membersInfo.SupportSection.Shape == SectionShapes.I)
            {
                if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                {
                    DrawDxfDetailingTopBottomViewIBCW(GetBaseXBottom(), m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_boltInfo.BottomFlangePlateBeamLeV, m_boltInfo.BottomFlangePlateBeamLeH, false);
                }
            }

            if (m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                DrawDxfDetailingTopBottomViewHSS(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_boltInfo.BottomFlangePlateBeamLeV, m_boltInfo.BottomFlangePlateBeamLeH, false);
            }
            m_dxf.PopAttrib();
        }
        
        /// <summary>
        /// Top bolt info, with the same case checks as the bottom.
        /// </summary>
        private void DrawTopViewDetailingBoltInfoDimension()
        {
            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            if (m_membersInfo.SupportSection.Shape == SectionShapes.I)
            {
                if (m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
                {
                    DrawDxfDetailingDimensionTopBottomView(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBeamLeH, true);
                }
            }
            if (m_membersInfo.SupportSection.Shape == SectionShapes.I)
            {
                if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                {
                    DrawDxfDetailingTopBottomViewIBCW(GetBaseXTop(), m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBeamLeH, true);
                }
            }

            if (m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                DrawDxfDetailingTopBottomViewHSS(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBeamLeH, true);
            }
            m_dxf.PopAttrib();
        }
        /// <summary>
        /// HSS support-side weld callout under the given variable.
        /// </summary>
        private void DrawDxfDetailingSupportSideTopBottomViewHSS(int varName)
        {
            DrawDxfWeldSupportHSS(varName);
        }
        /// <summary>
        /// HSS beam-side detailing, shifted by the extra width.
        /// </summary>
        private void DrawDxfDetailingBeamSideTopBottomViewHSS(double plateLength, double plateWidth, double plateLeV, double plateLeH, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_plateInfo.FlangePlateExtraWidth, 0.0);

            DrawDxfDetailingBeamSideTopBottomView(plateLength, plateWidth, plateLeV, plateLeH, isTopPlate);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// HSS bottom detailing: beam side, then the support weld under IW6.
        /// </summary>
        private void DrawBottomViewDetailingSupportBeamDimensionsHSS()
        {
            if (m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                DrawDxfDetailingBeamSideTopBottomViewHSS(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_boltInfo.BottomFlangePlateBeamLeV, m_boltInfo.BottomFlangePlateBeamLeH, false);
                DrawDxfDetailingSupportSideTopBottomViewHSS(Variables.IdWeldSuppIW6);
            }
        }
        /// <summary>
        /// HSS top detailing: beam side, then the support weld under IW2.
        /// </summary>
        private void DrawTopViewDetailingSupportBeamDimensionsHSS()
        {
            if (m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                DrawDxfDetailingBeamSideTopBottomViewHSS(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBeamLeH, true);
                DrawDxfDetailingSupportSideTopBottomViewHSS(Variables.IdWeldSuppIW2);
            }
        }

        /// <summary>
        /// Column-web support welds for one plate.
        /// </summary>
        private void DrawDxfDetailingSupportSideTopBottomViewBCW(Boolean isTopPlate)
        {
            DrawWeldSupport(isTopPlate);
        }
        /// <summary>
        /// Column-web beam-side detailing, shifted to the flange tip along the skew.
        /// </summary>
        private void DrawDxfDetailingBeamSideTopBottomViewBCW(double baseX, double plateLength, double plateWidth, double plateLeV, double plateLeH, Boolean isTopPlate)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(baseX, baseX * (isTopPlate ? 1.0 : -1.0) * m_membersInfo.SinSkew / m_membersInfo.CosSkew);

            DrawDxfDetailingBeamSideTopBottomView(plateLength, plateWidth, plateLeV, plateLeH, isTopPlate);

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Column-web bottom detailing: beam side, then support welds.
        /// </summary>
        private void DrawBottomViewDetailingSupportBeamDimensionsBCW()
        {
            if (m_membersInfo.SupportSection.Shape == SectionShapes.I)
            {
                if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                {
                    DrawDxfDetailingBeamSideTopBottomViewBCW(GetBaseXBottom(), m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_boltInfo.BottomFlangePlateBeamLeV, m_boltInfo.BottomFlangePlateBeamLeH, false);
                    DrawDxfDetailingSupportSideTopBottomViewBCW(false);
                }
            }
        }
        /// <summary>
        /// Column-web top detailing: beam side, then support welds.
        /// </summary>
        private void DrawTopViewDetailingSupportBeamDimensionsBCW()
        { 
            if (m_membersInfo.SupportSection.Shape == SectionShapes.I)
            {
                if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                {
                    DrawDxfDetailingBeamSideTopBottomViewBCW(GetBaseXTop(), m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBeamLeH,  true);
                    DrawDxfDetailingSupportSideTopBottomViewBCW(true);
                }
            }
        }
        /// <summary>
        /// Full-penetration callout: a leader from the origin to the fixed label point, then the
        /// butt symbol there, under variable 43.
        /// </summary>
        private void DrawWeldFullPenetration(WeldTypeDraw weldType)
        {
            m_dxf.PushAttrib();            
            this.SetWeldedProperties();

            //Leader
            m_dxf.cdxfLeader(XYZ.xyz.ZERO, this.GetWeldFullPenetrationCommonPoint());
            this.DrawDxfButtWeldBasic(this.GetWeldFullPenetrationCommonPoint(), false, m_location, 43, weldType);
    
            m_dxf.PopAttrib();
        }
        /// <summary>
        /// Column-flange support weld callout. Full penetration uses its own callout. Otherwise it
        /// shifts by eccentricity and draws fillet symbol 3 from the origin to startPoint under the
        /// top or bottom variable.
        /// </summary>
        private void DrawDxfDetailingSupportSideTopBottomView(WeldTypeDraw weldType, XYZ.xyz startPoint, Boolean isTopPlate)
        {
            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            int varName;
            if (isTopPlate)
            {
                varName = Variables.IdWeldSuppIW2;
            }
            else
            {
                varName = (m_symmSupportWelds ? Variables.IdWeldSuppIW2 : Variables.IdWeldSuppIW6);
            }
            if (weldType == WeldTypeDraw.FullPenetration)
            {
                DrawWeldFullPenetration(weldType);
            }
            else
            {
                m_dxf.Translate(0.0, (isTopPlate ? -1.0 : 1.0) * m_membersInfo.HorizontalEccentricity);               
                DrawDxfWeldFilletBasic(new XYZ.xyz[] { XYZ.xyz.ZERO, startPoint }, m_location, varName, 3);
            }

            m_dxf.PopAttrib();
        }
        /// <summary>
        /// Bottom beam-side weld. Corner points of a −skew slanted box are taken at half length
        /// plus half setback (e.g. 6 + 1 = 7 for length 12 and setback 2). One leader runs to the
        /// label 3 in past the plate end, and fillet symbol 2 is drawn from the other corner.
        /// </summary>
        private void DrawWeldBeamSideForDetailingBottom()
        {
            XYZ.xyz pointBottomRight = m_dxf.cdxfGetTopRightPointForSlantedBox(m_plateInfo.BottomFlangePlateLength / 2.0 + this.GetWeldBeamSideForDetailingTopBottomOffsetX(m_weldInfo.BottomFlangePlateBeamWeldSetback), m_plateInfo.BottomFlangePlateWidth, -m_membersInfo.SkewAngle);
            XYZ.xyz pointTopRight = m_dxf.cdxfGetBottomRightPointForSlantedBox(m_plateInfo.BottomFlangePlateLength / 2.0 + this.GetWeldBeamSideForDetailingTopBottomOffsetX(m_weldInfo.BottomFlangePlateBeamWeldSetback), m_plateInfo.BottomFlangePlateWidth, -m_membersInfo.SkewAngle);

            m_dxf.PushAttrib();
            this.SetWeldedProperties();
            
            m_dxf.cdxfLeader(pointTopRight, new XYZ.xyz(m_plateInfo.BottomFlangePlateLength, pointTopRight.y - Bentley.Structural.Units.GlobalUnitSystem.Length.In), this.GetWeldBeamSideForDetailingTopBottomBeamStartPoint(pointBottomRight, m_plateInfo.BottomFlangePlateLength));
            DrawDxfWeldFilletBasic(new XYZ.xyz[] 
                {
                    pointBottomRight,
                    new XYZ.xyz(m_plateInfo.BottomFlangePlateLength, pointBottomRight.y + Bentley.Structural.Units.GlobalUnitSystem.Length.In),
                    this.GetWeldBeamSideForDetailingTopBottomBeamStartPoint(pointBottomRight, m_plateInfo.BottomFlangePlateLength)
                }, m_location, Variables.IdWeldingInfoBotSlopeBeamSide, 2);

            m_dxf.PopAttrib();
        }
        /// <summary>
        /// Top beam-side weld. Girder joints use the graphical length, others the plate length. Two
        /// corner leaders are drawn only for Full fillets, and the fillet symbol runs from the
        /// skewed plate end (distanceX·cos, distanceX·sin) to the label.
        /// </summary>
        private void DrawWeldBeamSideForDetailingTop()
        {
            double distanceX = (m_membersInfo.SupportPositionType != JointType.BeamToGirder) ? m_plateInfo.TopFlangePlateLength : this.GetGraphicalTopFlangePlateLength();
            XYZ.xyz pointTopRight = m_dxf.cdxfGetTopRightPointForSlantedBox(distanceX / 2.0 + this.GetWeldBeamSideForDetailingTopBottomOffsetX(m_weldInfo.TopFlangePlateBeamWeldSetback), m_plateInfo.TopFlangePlateWidth, m_membersInfo.SkewAngle);
            XYZ.xyz pointBottomRight = m_dxf.cdxfGetBottomRightPointForSlantedBox(distanceX / 2.0 + this.GetWeldBeamSideForDetailingTopBottomOffsetX(m_weldInfo.TopFlangePlateBeamWeldSetback), m_plateInfo.TopFlangePlateWidth, m_membersInfo.SkewAngle);

            m_dxf.PushAttrib();
            this.SetWeldedProperties();
            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                m_dxf.cdxfLeader(pointTopRight, new XYZ.xyz(distanceX, pointTopRight.y + Bentley.Structural.Units.GlobalUnitSystem.Length.In), this.GetWeldBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, distanceX));
                m_dxf.cdxfLeader(pointBottomRight, new XYZ.xyz(distanceX, pointBottomRight.y - Bentley.Structural.Units.GlobalUnitSystem.Length.In), this.GetWeldBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, distanceX));
            }
            DrawDxfWeldFilletBasic(new XYZ.xyz[] { new XYZ.xyz(distanceX * m_membersInfo.CosSkew, distanceX * m_membersInfo.SinSkew), this.GetWeldBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, distanceX) }, m_location, Variables.IdWeldingInfoSlopeBeamSide, 2);            
            m_dxf.PopAttrib();
        }
        /// <summary>
        /// Bolted: edge and pitch dimensions in a skewed frame at the plate end (graphical length
        /// for girders). Welded: the top or bottom beam-side weld callout after an eccentricity
        /// shift.
        /// </summary>
        private void DrawDxfDetailingBeamSideTopBottomView(double plateLength, double plateWidth, double plateLeV, double plateLeH, Boolean isTopPlate)
        {
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                m_dxf.PushMatrix();
                m_dxf.Rotate((isTopPlate ? 1.0 : -1.0) * m_membersInfo.SkewAngle);
                m_dxf.Translate((m_membersInfo.SupportPositionType == JointType.BeamToGirder) ? this.GetGraphicalTopFlangePlateLength() : plateLength, plateWidth / 2.0);
                m_dxf.Translate(0.0, (isTopPlate ? -1.0 : 1.0) * m_membersInfo.HorizontalEccentricity);

                m_dxf.PushAttrib();
                m_dxf.ConnectorDimension();
                this.DrawDimLeV(!isTopPlate, plateLeV);
                this.DrawDimSpaV(plateLeV);
                this.DrawDimLeH(!isTopPlate, plateLeH);
                this.DrawDimSpaH(plateLeH);
                m_dxf.PopAttrib();
                m_dxf.PopMatrix();
            }
            else
            {
                m_dxf.Translate(0.0, (isTopPlate ? -1.0 : 1.0) * m_membersInfo.HorizontalEccentricity);
                if(isTopPlate)
                    DrawWeldBeamSideForDetailingTop();
                else
                    DrawWeldBeamSideForDetailingBottom();
            }
        }
        /// <summary>
        /// Column-flange bottom detailing: beam side, then the support weld for the bottom weld
        /// type.
        /// </summary>
        private void DrawBottomViewDetailingSupportBeamDimensionsBCF()
        {
            if (m_membersInfo.SupportSection.Shape == SectionShapes.I)
            {
                if (m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
                {
                    DrawDxfDetailingBeamSideTopBottomView(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_boltInfo.BottomFlangePlateBeamLeV, m_boltInfo.BottomFlangePlateBeamLeH, false);
                    DrawDxfDetailingSupportSideTopBottomView(m_weldInfo.BottomFlangePlateWeldType, this.GetDetailingSupportSideTopBottomViewStartPoint(m_plateInfo.BottomFlangePlateWidth), false);
                }
            }
        }
        /// <summary>
        /// Column-flange top detailing: beam side, then the support weld for the top weld type.
        /// </summary>
        private void DrawTopViewDetailingSupportBeamDimensionsBCF()
        {
            if (m_membersInfo.SupportSection.Shape == SectionShapes.I)
            {
                if (m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
                {
                    DrawDxfDetailingBeamSideTopBottomView(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_boltInfo.TopFlangePlateBeamLeV, m_boltInfo.TopFlangePlateBeamLeH, true);
                    DrawDxfDetailingSupportSideTopBottomView(m_weldInfo.TopFlangePlateWeldType, this.GetDetailingSupportSideTopBottomViewStartPoint(m_plateInfo.TopFlangePlateWidth), true);
                }
            }
        }
        /// <summary>
        /// Redraws the bottom connector view with default line width for the detailing sheet.
        /// </summary>
        private void DrawBottomViewDetailingConnector()
        {
            m_dxf.PushAttrib();
            m_dxf.LineWidth(LineWidth.Default);
            DrawBottomConnectorView();
            m_dxf.PopAttrib();
        }
        /// <summary>
        /// Redraws the top connector view with default line width for the detailing sheet.
        /// </summary>
        private void DrawTopViewDetailingConnector()
        {
            m_dxf.PushAttrib();
            m_dxf.LineWidth(LineWidth.Default);
            DrawTopConnectorView();
            m_dxf.PopAttrib();
        }
        /// <summary>
        /// Bottom detailing group, placed 20 in below the lateral view's y: the connector, support
        /// and beam dimensions for each case, bolt info, then the title.
        /// </summary>
        private void DrawDetailingBottomConnector()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, m_viewPositions.LateralViewY - 20.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            DrawBottomViewDetailingConnector();
            DrawBottomViewDetailingSupportBeamDimensionsBCF();
            DrawBottomViewDetailingSupportBeamDimensionsBCW();
            DrawBottomViewDetailingSupportBeamDimensionsHSS();
            DrawBottomViewDetailingBoltInfoDimension();
            DrawDxfDetailingTitleBottomView();
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Top detailing group at the detailing origin, in the same order as the bottom.
        /// </summary>
        private void DrawDetailingTopConnector()
        {
            m_dxf.PushMatrix();
            DrawTopViewDetailingConnector();
            DrawTopViewDetailingSupportBeamDimensionsBCF();
            DrawTopViewDetailingSupportBeamDimensionsBCW();
            DrawTopViewDetailingSupportBeamDimensionsHSS();
            DrawTopViewDetailingBoltInfoDimension();
            DrawDxfDetailingTitleTopView();
            m_dxf.PopMatrix();
        }
        #endregion private methods

        #region protected methods
        /// <summary>
        /// No vertical eccentricity is applied to this connector.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }
        /// <summary>
        /// Empty titles for these views; only the bottom view has a title.
        /// </summary>
        protected override String GetTopConnectorTitle()
        {
            return String.Empty;
        }
        protected override String GetLateralConnectorTitle()
        {
            return String.Empty;
        }
        protected override String GetFrontConnectorTitle()
        {
            return String.Empty;
        }
        protected override String GetBottomConnectorTitle()
        {
            return LanguageDXF.BottomConnectorTitle;
        }
        protected override String GetConnectorNameTitle()
        {
            return String.Empty;
        }
        /// <summary>
        /// View origins are taken from m_viewPositions.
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

        /// <summary>
        /// The bottom view combines the front view's x with the top view's y.
        /// </summary>
        protected override void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        /// <summary>
        /// Fixed detailing origin at (−105 in, 20 in).
        /// </summary>
        protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
        {
            X = -105.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            Y = 20.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }
        /// <summary>
        /// Each case method checks its own shape and joint, so at most one of these draws.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            this.DrawTopViewConnectorBCF();
            this.DrawTopViewConnectorBCW();
            this.DrawTopViewConnectorBG();
            this.DrawTopViewConnectorHSS();
        }
        protected override void DrawTopCustomView()
        {

        }

        protected override void DrawTopDimension()
        {
            this.DrawTopViewConnectorDimensionBCF();
            this.DrawTopViewConnectorDimensionBCW();
            this.DrawTopViewConnectorDimensionBG();
            DrawTopViewConnectorDimensionHSS();
        }
        /// <summary>
        /// Bottom view in the connection colour, with the matrix and attributes restored
        /// afterwards. There is no girder case.
        /// </summary>
        protected override void DrawBottomConnectorView()
        {
            m_dxf.PushMatrix();            
            m_dxf.PushAttrib();
            m_dxf.ConnectorGeometry();
            m_dxf.LineWidth(LineWidth.Default);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
            DrawBottomViewConnectorBCF();
            DrawBottomViewConnectorBCW();
            DrawBottomViewConnectorHSS();
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }
        protected override void DrawBottomDimension()
        {
            this.DrawBottomViewConnectorDimensionBCF();
            this.DrawBottomViewConnectorDimensionBCW();
            this.DrawBottomViewConnectorDimensionHSS();
        }
        protected override void DrawLateralConnectorView()
        {
            this.DrawLateralViewConnectorBCF();
            this.DrawLateralViewConnectorBCW();
            this.DrawLateralViewConnectorBG();
            DrawLateralViewConnectorHSS();
        }
        protected override void DrawLateralCustomView()
        {
        }
        protected override void DrawLateralDimension()
        {
            this.DrawLateralViewConnectorDimensionBCF();
            this.DrawLateralViewConnectorDimensionBCW();
            this.DrawLateralViewConnectorDimensionBG();
            this.DrawLateralViewConnectorDimensionHSS();
        }
        /// <summary>
        /// The front view is skipped for any sloped or skewed beam.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            if (Math.Abs(m_membersInfo.SlopeAngle) > MathEx.ZERO || Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO)
                return;
            this.DrawFrontViewConnectorBCF();
            this.DrawFrontViewConnectorBCW();
            this.DrawFrontViewConnectorBG();
            this.DrawFrontViewConnectorHSS();
        }
        protected override void DrawFrontCustomView()
        {

        }

        protected override void DrawFrontDimension()
        {

        }
        /// <summary>
        /// There is no detailing view for girder joints.
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {
            if(m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                return;
            m_dxf.PushMatrix();
            this.DrawDetailingTopConnector();
            this.DrawDetailingBottomConnector();
            m_dxf.PopMatrix();
        }
        protected override void DrawDetailingCustomView()
        {
        }
        
        protected override void DrawDetailingDimension()
        {
        }
        #endregion

        #region constructor
        /// <summary>
        /// Stores the drawing data and builds the helper drawers on the same IDxf.
        /// m_considerReducedDimensions stays false until ConsiderReducedDimensions is called.
        /// </summary>
        public FlangePlateConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, FlangePlateMembersDrawingInfo membersInfo, FlangePlateDrawingInfo plateInfo, FlangePlateBoltDrawingInfo boltInfo, FlangePlateWeldDrawingInfo weldInfo, int location, Boolean symmSupportWelds, Boolean existBCWSupportWebWeld) : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPositions;
            m_membersInfo = membersInfo;
            m_plateInfo = plateInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
            m_location = location;
            m_dxfBolted = new TDxfBolted(m_dxf);
            m_dxfBoltedInfo = new TDxfBoltedInfo(m_dxf, m_location);
            m_dxfWelded = new TDxfWelded(m_dxf, 3, OnDxfVariable);
            m_symmSupportWelds = symmSupportWelds;
            m_existsBCWSupportWebWeld = existBCWSupportWebWeld;
        }
        /// <summary>
        /// One-way switch to reduced dimensions; call it before drawing for it to take effect.
        /// </summary>
        public void ConsiderReducedDimensions()
        {
            m_considerReducedDimensions = true;
        }
        #endregion
    }
}
