/*
 * Models a column splice in which flange plates join a top and a bottom column, either bolted to
 * both columns or bolted to one and welded to the other. Plate length and width are derived from
 * the bolt-group layout (rows, columns, spacings, edge distances and gaps between groups), and
 * those sizes feed the plate descriptions, the geometric limits, 3D rendering and DXF rendering.
 * Most public properties read and write fields of the private data holders, so several properties
 * share one holder. 3D rendering draws the members only on request, then the plates and fillers,
 * each inside a matrix push/pop pair. DXF rendering draws the members first because the connector
 * drawing needs the view positions that step returns.
 */
using System;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
  using MathEx = MathExtensions.MathEx;

  public class FlangePlateColumnSpliceSimpleJoint : SteelFrameJoint
  {
    private RColumnMemberData m_topColumn;
    private RColumnMemberData m_bottomColumn;
    private BoltGroupData m_boltGroup;
    private BoltedPlateData m_memberBolts;
    private FlangePlateData m_flangePlate;
    private BoltedPlateData m_bolts;
    private WeldBasicData m_welds;

    /// <summary>
    /// Length from the plate end to the joint centre on a bolted side: one edge distance plus (rows
    /// − 1) spacings, plus either the bolt group's distance to centre (one side welded) or half the
    /// gap between the two groups. Example: Le = 40, Nrow = 3, Spa = 80 gives 200; with a 60 gap
    /// between groups the result is 230.
    /// </summary>
    private double BoltedSideFlangePlateLength()
    {
      var flangePlateLength = FlangePlateLeLongitudinal +
                              ((FlangePlateNrow - 1) * FlangePlateSpaLongitudinal);
      if (WeldedAtOneSide)
        return flangePlateLength + FlangePlateBoltGroupDistanceToCenter;
      return flangePlateLength + (FlangePlateSpaLongitudinalBetweenGroups / 2.0);
    }

    public string FlangePlateDescription
    {
      get { return PlateTools.BuildPlateDescription(FlangePlateCalculatedLength(), FlangePlateCalculatedWidth(), FlangePlateThickness); }
    }

    public string InnerPlateDescription
    {
      get { return PlateTools.BuildPlateDescription(FlangePlateCalculatedLength(), InnerPlateWidth, InnerPlateThickness); }
    }

    /// <summary>
    /// Total length: the welded-side length plus one bolted half, or twice the bolted half when
    /// both sides are bolted (230 gives 460).
    /// </summary>
    private double FlangePlateCalculatedLength()
    {
      if (WeldedAtOneSide)
      {
        return BoltedSideFlangePlateLength() + FlangePlateLengthOnWeldedSide;
      }
      return 2.0 * BoltedSideFlangePlateLength();
    }

    /// <summary>
    /// With more than two columns the bolts are treated as two groups with a wider gap between
    /// them. Example: Ncol = 4, SpaT = 80, LeT = 40, gap = 120 gives 2·80 + 80 + 120 = 360. With
    /// Ncol of 2 or less the plate is one spacing plus two edge distances, so 80 + 80 = 160.
    /// </summary>
    private double FlangePlateCalculatedWidth()
    {
      if (FlangePlateNcol > 2)
      {
        return ((FlangePlateNcol - 2) * FlangePlateSpaTransversal) + (2 * FlangePlateLeTransversal) +
        FlangePlateSpaTransversalBetweenGroups;
      }
      return FlangePlateSpaTransversal + (2 * FlangePlateLeTransversal);
    }

    /// <summary>
    /// Box centred on the origin: X runs across the column depth plus the plate, Y along the plate
    /// length and Z across the plate width.
    /// </summary>
    private void GetLimits(out double MinX,
                          out double MinY, out double MinZ,
                          out double MaxX, out double MaxY, out double MaxZ)
    {

      // Subtracting the thickness moves MinX outward, giving -(Depth/2 + t).
      MinX = -BottomColumnSection.Depth / 2.0 - FlangePlateThickness;
      MinY = -FlangePlateCalculatedLength() / 2.0;
      MinZ = -FlangePlateCalculatedWidth() / 2.0;
      // The box is symmetric, so each maximum is the negated minimum.
      MaxX = -MinX;
      MaxY = -MinY;
      MaxZ = -MinZ;
    }

    public RGeometricLimits CreateGeometricLimits()
    {
      double minimunX;
      double minimunY;
      double minimunZ;
      double maximunX;
      double maximunY;
      double maximunZ;
      GetLimits(out minimunX, out minimunY, out minimunZ, out maximunX, out maximunY, out maximunZ);
      return new RGeometricLimits(minimunX, minimunY, minimunZ,
        maximunX, maximunY, maximunZ);
    }

    /// <summary>
    /// Each column stub is drawn at twice the larger column depth, so both stubs share one length
    /// whichever column is deeper.
    /// </summary>
    private double ColumnDrawingLenght()
    {
      return 2 * Math.Max(TopColumnSection.Depth, BottomColumnSection.Depth);
    }

    /// <summary>
    /// The stub is centred at −(L/2 + Setback/2) along Y, so its end stops Setback/2 short of the
    /// origin. The bottom stub mirrors this on +Y.
    /// </summary>
    private RDrawingSupportData CreateDrawingTopColumnData()
    {
      return new RDrawingSupportData(TopColumnSection,
        new REccentricity(0, -ColumnDrawingLenght() / 2.0 - (Setback / 2.0), 0),
        ColumnDrawingLenght(),
        Setback / 2.0,
        3,
        PlateDirection.NotConsidered,
        TopColumnFlangePosition);
    }

    private RDrawingSupportData CreateDrawingBottomColumnData()
    {
      return new RDrawingSupportData(BottomColumnSection, new REccentricity(0, ColumnDrawingLenght() / 2.0 + (Setback / 2.0), 0),
        ColumnDrawingLenght(),
        Setback / 2.0,
        3,
        PlateDirection.NotConsidered,
        BottomColumnFlangePosition);
    }

    /// <summary>
    /// Uses the same distance-to-centre choice as BoltedSideFlangePlateLength, so the drawn bolt
    /// layout matches the computed plate length.
    /// </summary>
    private SimpleFlangePlateBoltedDrawingInfo BoltedFlangePlateDrawingInfo()
    {
      double plateDistance;
      if (WeldedAtOneSide)
        plateDistance = FlangePlateBoltGroupDistanceToCenter;
      else
        plateDistance = (FlangePlateSpaLongitudinalBetweenGroups / 2.0);

      return new SimpleFlangePlateBoltedDrawingInfo(FlangePlateNrow, FlangePlateNcol, Bolts.Diameter, FlangePlateThickness, FlangePlateSpaTransversal,
                                                    FlangePlateSpaLongitudinal, FlangePlateLeTransversal, FlangePlateLeLongitudinal,
                                                    FlangePlateSpaTransversalBetweenGroups, plateDistance);
    }

    private SimpleFlangePlateWeldsDrawingInfo WeldedFlangePlateDrawingInfo()
    {
      return new SimpleFlangePlateWeldsDrawingInfo(FlangePlateLengthOnWeldedSide, FlangePlateWeldSize, WeldsArrangeF, Setback / 2.0);
    }

    /// <summary>
    /// With DrawMembers true, both column stubs are drawn before the plates and fillers; otherwise
    /// only the plates and fillers are drawn.
    /// </summary>
    [Rendering3DMethod()]
    public void Render3D(Id3d d3d, bool DrawMembers)
    {
      if (DrawMembers)
      {
        Draw3DMembersAndConnectors(d3d);
        return;
      }
      Draw3DConnectors(d3d);
    }

    private double FlangePlateDistanceToBottomColumnFlange()
    {
      return BottomColumnSection.Depth / 2.0 + FlangePlateThickness / 2.0;
    }

    /// <summary>
    /// A root radius below MathEx.ZERO is treated as none, and the gap becomes 1.5·tw. Otherwise
    /// the gap is tw + 2·k1; for example tw = 10 and k1 = 20 give 50.
    /// </summary>
    private double GapBetweenInnerPlatesBottomColumn()
    {
      if (BottomColumnSection.r < MathEx.ZERO)
        return BottomColumnSection.tw * 1.5;
      return BottomColumnSection.tw + (2.0 * BottomColumnSection.k1);
    }

    private double GapBetweenInnerPlatesTopColumn()
    {
      if (TopColumnSection.r < MathEx.ZERO)
        return TopColumnSection.tw * 1.5;
      return TopColumnSection.tw + (2.0 * TopColumnSection.k1);
    }

    /// <summary>
    /// Applies exactly one variant: welded info takes precedence over an inner plate, and only when
    /// neither is set is the bolt length extended by the top column's connected thickness. The
    /// plate is then rotated about Z and moved out to the bottom column flange before drawing.
    /// </summary>
    private void PlatesDrawer(Id3d d3d, double bottomColumnConnectedThickness, double topColumnConnectedThickness,
      double longitudinalRotationAngle)
    {
      d3d.PushMatrix();
      try
      {
        var platesDrawer3D = new FlangePlateSimpleDraw3D(d3d, BoltedFlangePlateDrawingInfo(), bottomColumnConnectedThickness);
        if (WeldedAtOneSide)
        {
          platesDrawer3D.AssignWeldedInfo(WeldedFlangePlateDrawingInfo());
        }
        else if (IncludeInnerPlate)
        {
          platesDrawer3D.AssignInnerPlate(InnerPlateThickness, InnerPlateWidth, GapBetweenInnerPlatesBottomColumn());
        }
        else
        {
          platesDrawer3D.AssignAdditionalBoltLength(topColumnConnectedThickness);
        }
        d3d.RotateAboutZ(longitudinalRotationAngle);
        // Offsets the plate centreline to Depth/2 + t/2, so the plate lies against the flange
        // face.
        d3d.Translate(0, FlangePlateDistanceToBottomColumnFlange(), 0);
        platesDrawer3D.Draw();
      }
      finally
      {
        // Restores the matrix pushed at entry even if drawing throws, so later drawing is not
        // shifted.
        d3d.PopMatrix();
      }
    }

    /// <summary>
    /// Half the depth difference, positive when the bottom column is deeper; depths of 400 and 360
    /// give 20.
    /// </summary>
    private double ColumnDepthDifference()
    {
      return (BottomColumnSection.Depth - TopColumnSection.Depth) / 2.0;
    }

    private void DrawPlates(Id3d d3d)
    {
      d3d.PushMatrix();
      try
      {
        // Bundles both members' flange info with the plate thickness, width and total length. The
        // inner plate is added only when IncludeInnerPlate is set.
        var compoundDrawInfo = new FlangePlateSpliceDrawingInfo(BottomMemberFillerInfo(), TopMemberFillerInfo(), m_flangePlate.Thickness,
         FlangePlateCalculatedWidth(), FlangePlateCalculatedLength());
        if (IncludeInnerPlate)
          compoundDrawInfo.IncludeInnerPlate(InnerPlateThickness, InnerPlateWidth);
        var compoundDrawer3D = new FlangePlateSimpleDraw3D(d3d, BoltedFlangePlateDrawingInfo(), compoundDrawInfo);
        compoundDrawer3D.DrawCompound();
      }
      finally
      {
        d3d.PopMatrix();
      }
    }

    private FlangePlateMemberInfo TopMemberFillerInfo()
    {
      // The flag is true only when the column's flange position is TopFlange.
      return new FlangePlateMemberInfo(TopColumnSection, TopColumnFlangePosition == BuiltUpIFlangePosition.TopFlange);
    }

    private FlangePlateMemberInfo BottomMemberFillerInfo()
    {
      return new FlangePlateMemberInfo(BottomColumnSection, BottomColumnFlangePosition == BuiltUpIFlangePosition.TopFlange);
    }

    private FillersDrawingInfo TopFillerDrawingInfo()
    {
      // The two filler infos take the same arguments with the member order swapped, and both use
      // the bolted-side half length of the plate.
      return new FillersDrawingInfo(TopMemberFillerInfo(), BottomMemberFillerInfo(), FlangePlateCalculatedWidth(), BoltedSideFlangePlateLength());
    }

    private FillersDrawingInfo BottomFillerDrawingInfo()
    {
      return new FillersDrawingInfo(BottomMemberFillerInfo(), TopMemberFillerInfo(), FlangePlateCalculatedWidth(), BoltedSideFlangePlateLength());
    }

    private void DrawFillers(Id3d d3d)
    {
      d3d.PushMatrix();
      try
      {
        // Fillers receive the inner-plate width and the setback, so they fit around the inner
        // plate and the gap between the columns.
        var drawer = new FlangePlateFillersDraw3D(d3d, BottomFillerDrawingInfo(), TopFillerDrawingInfo(), IncludeInnerPlate, InnerPlateWidth,
                                                  Setback);
        drawer.Draw();
      }
      finally
      {
        d3d.PopMatrix();
      }
    }

    private void Draw3DConnectors(Id3d d3d)
    {
      DrawPlates(d3d);
      DrawFillers(d3d);
    }

    private void Draw3DMembersAndConnectors(Id3d d3d)
    {
      Draw3DMembers(d3d);
      Draw3DConnectors(d3d);
    }

    private void Draw3DMembers(Id3d d3d)
    {
      var topColumn3DDrawing = new TSupport3DDrawing(d3d, CreateDrawingTopColumnData(), JointType.ColumnSplice);
      var bottomColumn3DDrawing = new TSupport3DDrawing(d3d, CreateDrawingBottomColumnData(), JointType.ColumnSplice);
      topColumn3DDrawing.Draw();
      bottomColumn3DDrawing.Draw();
    }

    public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz,
      out double Amaxx, out double Amaxy, out double Amaxz)
    {
      // The Z extent covers the widest of the plate and the two columns.
      var maxWidth = Math.Max(Math.Max(FlangePlateCalculatedWidth(), BottomColumnSection.Width), TopColumnSection.Width);

      Aminx = -BottomColumnSection.Depth / 2.0 - FlangePlateThickness;
      // Each stub of length L is centred at L/2 + Setback/2, so it reaches L + Setback/2. For
      // example, depths of 400 and 360 with a setback of 20 give L = 800 and Y from −810 to 810.
      Aminy = -ColumnDrawingLenght() - Setback / 2.0;
      Aminz = -maxWidth / 2.0;
      Amaxx = -Aminx;
      Amaxy = -Aminy;
      Amaxz = -Aminz;

      double minimunX;
      double minimunY;
      double minimunZ;
      double maximunX;
      double maximunY;
      double maximunZ;
      // Merges in the plate box, so the result covers both the members and the plates.
      GetLimits(out minimunX, out minimunY, out minimunZ, out maximunX, out maximunY, out maximunZ);
      Aminx = Math.Min(Aminx, minimunX);
      Aminy = Math.Min(Aminy, minimunY);
      Aminz = Math.Min(Aminz, minimunZ);
      Amaxx = Math.Max(Amaxx, maximunX);
      Amaxy = Math.Max(Amaxy, maximunY);
      Amaxz = Math.Max(Amaxz, maximunZ);
      return true;
    }

    [RenderingDxfMethod()]
    public void RenderDxf(IDxf Dxf, int Index)
    {
      RViewPositionsDXF viewPositionDXF;

      // Members are drawn first because their view positions are passed on to the connector and
      // filler drawings.
      DrawDxfMembers(Dxf, out viewPositionDXF);
      DrawDxfConnector(Dxf, viewPositionDXF);
    }

    private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
    {
      var connector = new ColumnSpliceJointDXF(Dxf, TopColumnSection, BottomColumnSection, 3, 4, Setback, OnDxfVariable,
        TopColumnFlangePosition, BottomColumnFlangePosition);
      // Only the main views are drawn for this joint, at index 0.
      connector.ShowBottomView = false;
      connector.ShowDetailView = false;
      connector.DrawDxf(0);
      ViewPositionsDXF = connector.ViewPositionDXF;
    }

    private double GapBetweenInnerPlates()
    {
      // Same formula as the bottom-column gap used in 3D, but without the zero-root-radius branch.
      return BottomColumnSection.tw + (2.0 * BottomColumnSection.k1);
    }

    private void DrawDxfConnector(IDxf Dxf,
      RViewPositionsDXF viewPositions)
    {
      TConnectorTemplateDXF connectorDxf = new FlangePlateCSSimpleDXF(Dxf, viewPositions, Location, BoltedFlangePlateDrawingInfo(),
                                                                      BottomColumnSection.tfBot, BottomColumnSection.tfTop, TopColumnSection.tfBot,
                                                                      TopColumnSection.tfTop, BottomColumnSection.Depth, TopColumnSection.Depth);
      // Same precedence as in 3D: welded info before an inner plate. There is no extra-bolt-length
      // branch here.
      if (WeldedAtOneSide)
      {
        (connectorDxf as FlangePlateCSSimpleDXF).AssignWeldedInfo(WeldedFlangePlateDrawingInfo());
      }
      else if (IncludeInnerPlate)
      {
        (connectorDxf as FlangePlateCSSimpleDXF).AssignInnerPlate(InnerPlateThickness, InnerPlateWidth, GapBetweenInnerPlates());
      }
      connectorDxf.OnDxfVariable = OnDxfVariable;
      connectorDxf.DrawDxf();
      // Fillers are drawn after the connector and use the same view positions.
      var fillerDXF = new FlangePlateFillersDXF(Dxf, viewPositions, Location, BottomFillerDrawingInfo(), TopFillerDrawingInfo(),
        IncludeInnerPlate, InnerPlateWidth, Setback);
      fillerDXF.DrawDxf();
    }

    public override string DesignTag
    {
      // Returns an empty tag.
      get { return String.Empty; }
    }

    private Int32 Location
    {
      // A constant 0, passed as the location to the DXF connector and filler drawers.
      get { return 0; }
    }

    #region
    /// <summary>
    /// Setters write through to the shared data holders. For example, m_bolts holds both the edge
    /// distances and the hole settings of the flange plate.
    /// </summary>
    public Section TopColumnSection
    {
      get { return m_topColumn.Section; }
      set { m_topColumn.Section = value; }
    }

    public Material TopColumnMaterial
    {
      get { return m_topColumn.Material; }
      set { m_topColumn.Material = value; }
    }

    public BuiltUpIFlangePosition TopColumnFlangePosition
    {
      get { return m_topColumn.FlangePosition; }
      set { m_topColumn.FlangePosition = value; }
    }

    public Section BottomColumnSection
    {
      get { return m_bottomColumn.Section; }
      set { m_bottomColumn.Section = value; }
    }

    public Material BottomColumnMaterial
    {
      get { return m_bottomColumn.Material; }
      set { m_bottomColumn.Material = value; }
    }

    public BuiltUpIFlangePosition BottomColumnFlangePosition
    {
      get { return m_bottomColumn.FlangePosition; }
      set { m_bottomColumn.FlangePosition = value; }
    }

    public HoleTypes MemberHoleType
    {
      get { return m_memberBolts.HoleType; }
      set { m_memberBolts.HoleType = value; }
    }

    public SlotDirection MemberVertSlot
    {
      get { return m_memberBolts.VertSlot; }
      set { m_memberBolts.VertSlot = value; }
    }

    public Double Setback { get; set; }

    public Material FlangePlateMaterial { get; set; }

    public Bolt Bolts
    {
      get { return m_boltGroup.Bolts; }
      set { m_boltGroup.Bolts = value; }
    }

    public Int32 FlangePlateNcol
    {
      get { return m_boltGroup.Ncols; }
      set { m_boltGroup.Ncols = value; }
    }

    public Int32 FlangePlateNrow
    {
      get { return m_boltGroup.Nrows; }
      set { m_boltGroup.Nrows = value; }
    }

    public Double FlangePlateSpaTransversal
    {
      get { return m_boltGroup.SpaH; }
      set { m_boltGroup.SpaH = value; }
    }

    public Double FlangePlateSpaLongitudinal
    {
      get { return m_boltGroup.SpaV; }
      set { m_boltGroup.SpaV = value; }
    }

    public double FlangePlateSpaTransversalBetweenGroups { get; set; }
    public double FlangePlateSpaLongitudinalBetweenGroups { get; set; }

    /// <summary>
    /// Stored as the flange plate data's Length, but it is only the welded-side length. The full
    /// plate length comes from FlangePlateLength.
    /// </summary>
    public Double FlangePlateLengthOnWeldedSide
    {
      get { return m_flangePlate.Length; }
      set { m_flangePlate.Length = value; }
    }

    public Double FlangePlateThickness
    {
      get { return m_flangePlate.Thickness; }
      set { m_flangePlate.Thickness = value; }
    }

    public Double FlangePlateLeLongitudinal
    {
      get { return m_bolts.Lev; }
      set { m_bolts.Lev = value; }
    }

    public Double FlangePlateLeTransversal
    {
      get { return m_bolts.Leh; }
      set { m_bolts.Leh = value; }
    }

    public HoleTypes FlangePlateHoleType
    {
      get { return m_bolts.HoleType; }
      set { m_bolts.HoleType = value; }
    }

    public SlotDirection FlangePlateVertSlot
    {
      get { return m_bolts.VertSlot; }
      set { m_bolts.VertSlot = value; }
    }

    public ConnectionDesignFramework.Database.Weld FlangePlateWeld
    {
      get { return m_welds.Weld; }
      set { m_welds.Weld = value; }
    }

    public Double FlangePlateWeldSize
    {
      get { return m_welds.WeldSize; }
      set { m_welds.WeldSize = value; }
    }

    public FilletArrangeType WeldsArrangeF { get; set; }

    public Boolean WeldedAtOneSide { get; set; }

    /// <summary>
    /// Used instead of half the gap between groups only when WeldedAtOneSide is set.
    /// </summary>
    public Double FlangePlateBoltGroupDistanceToCenter { get; set; }

    public Boolean IncludeInnerPlate { get; set; }
    public Double InnerPlateThickness { get; set; }
    public Double InnerPlateWidth { get; set; }

    #endregion

    public double MomentArm
    {
      // Distance between the flange mid-thicknesses of the bottom column; d = 400 with both
      // flanges 20 thick gives 380.
      get { return BottomColumnSection.d - BottomColumnSection.tfTop / 2.0 - BottomColumnSection.tfBot / 2.0; }
    }

    public double AreaReductionFactorForAxialLoad
    {
      get
      {
        // Share of the bottom column's gross area carried by its two flanges. Two 20 × 300 flanges
        // give 12000, which over an area of 16000 gives 0.75.
        var flangeArea = BottomColumnSection.tfTop * BottomColumnSection.bfTop +
                         BottomColumnSection.tfBot * BottomColumnSection.bfBot;
        return flangeArea / BottomColumnSection.Area;
      }
    }

    public double FlangePlateLength
    {
      get { return FlangePlateCalculatedLength(); }
    }
    public double FlangePlateWidth
    {
      get { return FlangePlateCalculatedWidth(); }
    }

    public double InnerPlateLength
    {
      // The inner plate is as long as the flange plate.
      get { return FlangePlateLength; }
    }

    public double TopPlateHalfLength
    {
      // The top half is taken as the welded side when one side is welded, so it returns the welded
      // length. The bottom half is always the bolted half length.
      get
      {
        if (WeldedAtOneSide)
          return FlangePlateLengthOnWeldedSide;
        return BoltedSideFlangePlateLength();
      }
    }
    public double BottomPlateHalfLength
    {
      get
      {
        return BoltedSideFlangePlateLength();
      }
    }
  }
}
