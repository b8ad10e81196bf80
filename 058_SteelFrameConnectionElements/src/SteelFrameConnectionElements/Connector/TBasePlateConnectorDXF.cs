/*
 * Builds a base plate connection drawing in DXF. Callers feed geometry through the Add methods,
 * which forward it to a TBasePlateConnectorData object and cache a few offsets. The front, lateral
 * and top custom views then draw the plate and whichever shear lugs, shear stubs, stiffeners and
 * grout are flagged as assigned. Each of these views wraps its work in an outer translation by the
 * plate's eccentricity on its support, and an inner translation, scoped to the base plate alone,
 * by half its plan size. The detailing view draws a rotated and scaled anchor detail with its own
 * title. The connector-view and dimension overrides draw nothing.
 */
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Connector
{
  public class TBasePlateConnectorDXF : TConnectorTemplateDXF
  {
    // Constants
    private const double OFFSET_DIST_TITLE = 5.0 /*INCH*/;

    private readonly global::SteelFrameConnectionElements.Drawing.Dxf.IDxf m_dxf;
    private readonly global::SteelFrameConnectionElements.BasePlate.TBasePlateConnectorData m_basePlateConnectorData;
    private global::SteelFrameConnectionElements.Definitions.Connectors.RAnchorGeometricalInfo m_anchors;
    private readonly ConnectionDesignFramework.Database.Section m_columnSection;
    private readonly JointType m_columnPositionType;
    private global::SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF m_viewPositions;
    /// <summary>
    /// Position of the detailing title, supplied by the caller at construction;
    /// DrawTitleDetailingView adds five inches to the vertical part.
    /// </summary>
    private readonly double m_horizontalOffsetForDetailingTitle;
    private readonly double m_verticalOffsetForDetailingTitle;
    /// <summary>
    /// Half the plate's transversal size, half its longitudinal size and its full thickness; only
    /// AddBasePlate sets them, so the views use zero until it has been called.
    /// </summary>
    private double m_offsetX;
    private double m_offsetY;
    private double m_offsetZ;
    /// <summary>
    /// Scale of the anchor detailing view; it also drives the scale label in the title and the size
    /// passed for detail dimensions.
    /// </summary>
    private readonly double m_detailingFactor;
    /// <summary>
    /// Eccentricity of the plate on its support, set by AddPlateEccentricity and applied as the
    /// outer translation of every custom view.
    /// </summary>
    private double m_longitudinalOffsetOnSupport;
    private double m_transversalOffsetOnSupport;

    /// <summary>
    /// Returns the offset on transversal direction according to the shear lug orientation.
    /// </summary>
    /// <returns></returns>
    private double GetShearLugOffsetWidth()
    {
      // Transversal and both-direction lugs report their width here and their thickness from
      // GetShearLugOffsetThickness. A longitudinal lug swaps the two, and any other orientation
      // gives 0, so no shift is applied.
      switch (m_basePlateConnectorData.ShearLugOrientation)
      {
        case BasePlateShearLugOrientation.Transversal:
        case BasePlateShearLugOrientation.BothDirections:
          return m_basePlateConnectorData.ShearLugWidth;

        case BasePlateShearLugOrientation.Longitudinal:
          return m_basePlateConnectorData.ShearLugThickness;

        default:
          return (0);
      }
    }

    /// <summary>
    /// Returns the offset on longutudinal direction according to the shear lug orientation.
    /// </summary>
    /// <returns></returns>
    private double GetShearLugOffsetThickness()
    {
      // Same cases as GetShearLugOffsetWidth, with width and thickness swapped.
      switch (m_basePlateConnectorData.ShearLugOrientation)
      {
        case BasePlateShearLugOrientation.Transversal:
        case BasePlateShearLugOrientation.BothDirections:
          return m_basePlateConnectorData.ShearLugThickness;

        case BasePlateShearLugOrientation.Longitudinal:
          return m_basePlateConnectorData.ShearLugWidth;

        default:
          return (0);
      }
    }

    /// <summary>
    /// Draws a title of detailing view
    /// </summary>
    private void DrawTitleDetailingView()
    {
      m_dxf.PushAll();
      // Lifts the title five inches, converted through the global length unit, above the vertical
      // title offset.
      m_dxf.Translate(m_horizontalOffsetForDetailingTitle, m_verticalOffsetForDetailingTitle + OFFSET_DIST_TITLE * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
      m_dxf.TextJustify(Bentley.SXPlatform.Core.Drawing.HorizontalTextAlignment.Center, Bentley.SXPlatform.Core.Drawing.VerticalTextAlignment.Bottom);
      // The format string receives the scale label, such as "1:2" for a factor of 0.5.
      m_dxf.dxfTitleForView(String.Format(LanguageDXF.AnchorDetailingTitle, GetTitleDetailingViewScaleStr()));
      m_dxf.PopAll();
    }

    private double GetDetailingDimSize()
    {
      // A quarter of the plate's longitudinal size divided by the detailing factor, because the
      // detail is drawn under Scale(m_detailingFactor); a length of 20 at factor 2 gives 2.5.
      return 0.25 * m_basePlateConnectorData.BasePlateLongDim / m_detailingFactor;
    }

    private double GetDetailingVerticalOffset()
    {
      // Half the anchor length times the factor. The translation that uses it runs before Rotate
      // and Scale, so it is in unscaled units; a 30 long anchor at factor 2 gives 30.
      return (m_anchors.Length / 2 * m_detailingFactor);
    }

    private void DrawFrontCustomViewShearLug()
    {
      m_dxf.PushMatrix();
      // Moves back by half the lug's longitudinal extent and down by the plate thickness
      // (m_offsetZ) before drawing the lug's front projection.
      m_dxf.Translate(-GetShearLugOffsetThickness() / 2, -m_offsetZ);
      m_basePlateConnectorData.ShearLugDXFDraw(m_dxf, ViewType.Front, OnDxfVariable);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the second, longitudinal lug, which the callers request only for the BothDirections
    /// orientation; it is placed by its own longitudinal width.
    /// </summary>
    private void DrawFrontCustomViewLongitudinalShearLug()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(-m_basePlateConnectorData.ShearLugLongitudinalWidth / 2, -m_offsetZ);
      m_basePlateConnectorData.LongitudinalShearLugDXFDraw(m_dxf, ViewType.Front, OnDxfVariable);
      m_dxf.PopMatrix();
    }

    /// <summary>
    /// Unlike the lug, the shear stub is drawn with no translation of its own.
    /// </summary>
    private void DrawFrontCustomViewShearStub()
    {
      m_basePlateConnectorData.ShearStubDXFDraw(m_dxf, ViewType.Front, OnDxfVariable);
    }

    private void DrawFrontCustomViewGrout()
    {
      m_dxf.PushMatrix();
      // Grout is shifted down by the plate thickness before drawing.
      m_dxf.Translate(0, -m_basePlateConnectorData.BasePlateThickness);
      m_basePlateConnectorData.GroutDXFDraw(m_dxf, ViewType.Front);
      m_dxf.PopMatrix();
    }

    private void DrawLateralCustomViewShearLug()
    {
      m_dxf.PushMatrix();
      // The lateral view shifts by plus half the lug's transversal extent, whereas the front view
      // shifts by minus half its longitudinal extent.
      m_dxf.Translate(GetShearLugOffsetWidth() / 2, -m_offsetZ);
      m_basePlateConnectorData.ShearLugDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable);
      m_dxf.PopMatrix();
    }

    private void DrawLateralCustomViewLongitudinalShearLug()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(m_basePlateConnectorData.ShearLugLongitudinalThickness / 2, -m_offsetZ);
      m_basePlateConnectorData.LongitudinalShearLugDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable);
      m_dxf.PopMatrix();
    }

    private void DrawLateralCustomViewShearStub()
    {
      m_basePlateConnectorData.ShearStubDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable);
    }

    private void DrawLateralCustomViewGrout()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(0, -m_basePlateConnectorData.BasePlateThickness);
      m_basePlateConnectorData.GroutDXFDraw(m_dxf, ViewType.Lateral);
      m_dxf.PopMatrix();
    }

    private void DrawTopCustomViewTopShearLug()
    {
      m_dxf.PushMatrix();
      // In plan, the lug is shifted along both axes by half its extent in each direction.
      m_dxf.Translate(GetShearLugOffsetWidth() / 2,GetShearLugOffsetThickness()/2);
      m_basePlateConnectorData.ShearLugDXFDraw(m_dxf, ViewType.Top, OnDxfVariable);
      m_dxf.PopMatrix();
    }

    private void DrawTopCustomViewTopLongitudinalShearLug()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(m_basePlateConnectorData.ShearLugLongitudinalThickness / 2,
                      m_basePlateConnectorData.ShearLugLongitudinalWidth / 2);
      m_basePlateConnectorData.LongitudinalShearLugDXFDraw(m_dxf, ViewType.Top, OnDxfVariable);
      m_dxf.PopMatrix();
    }

    private void DrawTopCustomViewTopShearStub()
    {
      m_dxf.PushMatrix();
      // In plan, the shear stub is drawn in the connection plate colour.
      m_dxf.Color(global::SteelFrameConnectionElements.Drawing.Dxf.dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
      m_basePlateConnectorData.ShearStubDXFDraw(m_dxf, ViewType.Top, OnDxfVariable);
      m_dxf.PopMatrix();
    }

    private void DrawTopCustomViewGrout()
    {
      m_dxf.PushMatrix();
      m_basePlateConnectorData.GroutDXFDraw(m_dxf, ViewType.Top);
      m_dxf.PopMatrix();
    }

    private string GetTitleDetailingViewScaleStr()
    {
      // Factors above 1 read as an enlargement "n:1". Smaller factors read "1:n", so 0.5 gives "1:2".
      // A factor of 0 would divide by zero.
      if (m_detailingFactor > 1.0)
      {
        return string.Format("{0}:1", Math.Round(m_detailingFactor));
      }
      else
      {
        return string.Format("1:{0}", Math.Round(1 / m_detailingFactor));
      }
    }

    // Declarations
    protected override string GetConnectorNameTitle()
    {
      return string.Empty;
    }

    protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
    {
      X = m_viewPositions.FrontViewX;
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

    protected override void GetDxfEccentricityTopView(out double X, out double Y)
    {
      X = m_viewPositions.TopViewX;
      Y = m_viewPositions.TopViewY;
    }

    protected override void DrawFrontCustomView()
    {
      // Apllying eccentricities
      m_dxf.PushMatrix();
      // The outer translation by the support eccentricity applies to every part drawn in this view
      // and is undone by the final PopMatrix.
      m_dxf.Translate(-m_longitudinalOffsetOnSupport, 0);

      m_dxf.PushMatrix();
      // The inner shift by half the longitudinal size applies to the base plate alone and is
      // popped before any accessory is drawn.
      m_dxf.Translate(-m_offsetY, 0);

      // Base plate
      m_basePlateConnectorData.BasePlateDXFDraw(m_dxf, ViewType.Front, OnDxfVariable, 0,
                                   m_basePlateConnectorData.ExternalFlangeFaceWeldOnly);

      m_dxf.PopMatrix();

      // Each accessory is drawn only when its assigned flag is set, so a part that was never added
      // is skipped.
      if (m_basePlateConnectorData.ShearLugAssigned)
      {
        DrawFrontCustomViewShearLug();

        // this is here to avoid this control in TBasePlateShearLugStiffener.DXFRectangle()
        if (m_basePlateConnectorData.ShearLugOrientation == BasePlateShearLugOrientation.BothDirections)
        {
          DrawFrontCustomViewLongitudinalShearLug();
        }
      }

      if (m_basePlateConnectorData.ShearStubAssigned)
      {
        DrawFrontCustomViewShearStub();
      }

      // If stiffeners are assigned then the list shows the corresponding ones.
      if (m_basePlateConnectorData.StiffenerChannelAssigned)
      {
        m_basePlateConnectorData.StiffenerChannelDXFDraw(m_dxf, ViewType.Front, OnDxfVariable);
      }

      if (m_basePlateConnectorData.StiffenerPlateAssigned)
      {
        m_basePlateConnectorData.StiffenerPlateDXFDraw(m_dxf, ViewType.Front);
      }

      if (m_basePlateConnectorData.OppositeStiffenerAssigned)
      {
        // A BeamToColumnFlange joint takes the stiffener's front projection here. Any other joint
        // type takes its lateral projection, still with the longitudinal column offset.
        if (m_columnPositionType == JointType.BeamToColumnFlange)
        {
          m_basePlateConnectorData.OppositeStiffenerDXFDraw(m_dxf, ViewType.Front, OnDxfVariable, 0, m_basePlateConnectorData.ColumnLongitudinalOffset);
        }
        else
        {
          m_basePlateConnectorData.OppositeStiffenerDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable, 0, m_basePlateConnectorData.ColumnLongitudinalOffset);
        }
      }

      // grout
      if (m_basePlateConnectorData.GroutAssigned)
      {
        DrawFrontCustomViewGrout();
      }
      m_dxf.PopMatrix();
    }

    protected override void DrawLateralCustomView()
    {
      // Apllying eccentricities
      m_dxf.PushMatrix();
      // The lateral view uses the transversal eccentricity and half the transversal size, in place
      // of the longitudinal values the front view uses.
      m_dxf.Translate(-m_transversalOffsetOnSupport, 0);

      m_dxf.PushMatrix();
      m_dxf.Translate(-m_offsetX, 0);

      // Base plate
      m_basePlateConnectorData.BasePlateDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable, 0,
                                   m_basePlateConnectorData.ExternalFlangeFaceWeldOnly);
      m_dxf.PopMatrix();

      if (m_basePlateConnectorData.ShearLugAssigned)
      {
        DrawLateralCustomViewShearLug();

        // this is here to avoid this control in TBasePlateShearLugStiffener.DXFRectangle()
        if (m_basePlateConnectorData.ShearLugOrientation == BasePlateShearLugOrientation.BothDirections)
        {
          DrawLateralCustomViewLongitudinalShearLug();
        }
      }

      if (m_basePlateConnectorData.ShearStubAssigned)
      {
        DrawLateralCustomViewShearStub();
      }

      // If stiffeners are assigned then the list shows the corresponding ones.
      if (m_basePlateConnectorData.StiffenerChannelAssigned)
      {
        m_basePlateConnectorData.StiffenerChannelDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable);
      }

      if (m_basePlateConnectorData.StiffenerPlateAssigned)
      {
        m_basePlateConnectorData.StiffenerPlateDXFDraw(m_dxf, ViewType.Lateral);
      }

      if (m_basePlateConnectorData.OppositeStiffenerAssigned)
      {
        // The projection choice is the reverse of the front view's: a BeamToColumnFlange joint
        // draws the lateral projection, and other joints draw the front one, with the transversal
        // offset.
        if (m_columnPositionType == JointType.BeamToColumnFlange)
        {
          m_basePlateConnectorData.OppositeStiffenerDXFDraw(m_dxf, ViewType.Lateral, OnDxfVariable, 0, m_basePlateConnectorData.ColumnTransversalOffset);
        }
        else
        {
          m_basePlateConnectorData.OppositeStiffenerDXFDraw(m_dxf, ViewType.Front, OnDxfVariable, 0, m_basePlateConnectorData.ColumnTransversalOffset);
        }
      }

      // grout
      if (m_basePlateConnectorData.GroutAssigned)
      {
        DrawLateralCustomViewGrout();
      }
      m_dxf.PopMatrix();
    }

    protected override void DrawTopCustomView()
    {
      // Applying eccentricities
      m_dxf.PushMatrix();
      // The longitudinal eccentricity moves along Y in plan, while the transversal one moves along
      // X.
      m_dxf.Translate(-m_transversalOffsetOnSupport, -m_longitudinalOffsetOnSupport);

      m_dxf.PushMatrix();
      // A 20 (transversal) by 30 (longitudinal) plate shifts the base plate by (-10, +15).
      m_dxf.Translate(-m_offsetX, m_offsetY);

      // Base plate
      m_basePlateConnectorData.BasePlateDXFDraw(m_dxf, ViewType.Top, OnDxfVariable, 0,
                                   m_basePlateConnectorData.ExternalFlangeFaceWeldOnly);
      m_dxf.PopMatrix();

      if (m_basePlateConnectorData.ShearLugAssigned)
      {
        DrawTopCustomViewTopShearLug();

        // this is here to avoid this control in TBasePlateShearLugStiffener.DXFRectangle()
        if (m_basePlateConnectorData.ShearLugOrientation == BasePlateShearLugOrientation.BothDirections)
        {
          DrawTopCustomViewTopLongitudinalShearLug();
        }
      }

      if (m_basePlateConnectorData.ShearStubAssigned)
      {
        DrawTopCustomViewTopShearStub();
      }

      // If stiffeners are assigned then the list shows the corresponding ones.
      if (m_basePlateConnectorData.StiffenerChannelAssigned)
      {
        m_basePlateConnectorData.StiffenerChannelDXFDraw(m_dxf, ViewType.Top, OnDxfVariable);
      }

      if (m_basePlateConnectorData.StiffenerPlateAssigned)
      {
        m_basePlateConnectorData.StiffenerPlateDXFDraw(m_dxf, ViewType.Top);
      }

      if (m_basePlateConnectorData.OppositeStiffenerAssigned)
      {
        // In plan, the opposite stiffener is drawn with a column offset of zero.
        m_basePlateConnectorData.OppositeStiffenerDXFDraw(m_dxf, ViewType.Top, OnDxfVariable, 0, 0.0);
      }

      // grout
      if (m_basePlateConnectorData.GroutAssigned)
      {
        DrawTopCustomViewGrout();
      }
      m_dxf.PopMatrix();
    }

    protected override void DrawDetailingCustomView()
    {
      // The title is drawn before the transforms, so it is neither rotated nor scaled.
      DrawTitleDetailingView();
      m_dxf.PushMatrix();
      // Steps run in a set order: translate in sheet units, rotate by 90, then scale by the
      // detailing factor. DrawDetailingDimension repeats the same sequence so that its dimensions
      // line up with this drawing.
      m_dxf.Translate(0, GetDetailingVerticalOffset());
      m_dxf.Rotate(90);
      m_dxf.Scale(m_detailingFactor, m_detailingFactor);

      // A new anchor detailing drawer is built for each call from the anchors stored by
      // AddAnchorInformation, which must therefore come before drawing.
      var dxfAnchorDetailing = new global::SteelFrameConnectionElements.Connector.TAnchorDetailingDXF(m_dxf, m_anchors, OnDxfVariable, GetDetailingDimSize());
      dxfAnchorDetailing.DrawDxf();
      m_dxf.PopMatrix();
    }

    protected override void DrawDetailingDimension()
    {
      m_dxf.PushMatrix();
      m_dxf.Translate(0, GetDetailingVerticalOffset());
      m_dxf.Rotate(90);
      m_dxf.Scale(m_detailingFactor, m_detailingFactor);

      var dxfAnchorDetailing = new global::SteelFrameConnectionElements.Connector.TAnchorDetailingDXF(m_dxf, m_anchors, OnDxfVariable, GetDetailingDimSize());
      dxfAnchorDetailing.DrawDimensionsDXF();
      m_dxf.PopMatrix();
    }
    protected override void DrawFrontConnectorView()
    {

    }
    protected override void DrawFrontDimension()
    {

    }
    protected override void DrawLateralConnectorView()
    {

    }
    protected override void DrawLateralDimension()
    {
    }
    protected override void DrawTopConnectorView()
    {

    }
    protected override void DrawTopDimension()
    {

    }
    protected override void DrawDetailingConnectorView()
    {

    }
    protected override string GetBottomConnectorTitle()
    {
      return string.Empty;
    }

    protected override string GetFrontConnectorTitle()
    {
      return string.Empty;
    }

    protected override string GetLateralConnectorTitle()
    {
      return string.Empty;
    }

    protected override string GetTopConnectorTitle()
    {
      return string.Empty;
    }

    protected override double GeConnectorVerticalEccentricity()
    {
      return 0.0;
    }

    // Constructors
    public TBasePlateConnectorDXF(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, ConnectionDesignFramework.Database.Section ColumnSection, JointType ColumnPositionType, global::SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions, double DetailingFactor, 
      double HorizontaOffsetForTitle, double VerticalOffsetForTitle, BuiltUpIFlangePosition columnFlangePosition)
      : base(Dxf)
    {
      // Stores the settings given at construction, then creates the connector data with only the
      // flange position; each Add method fills it in afterwards.
      m_dxf = Dxf;
      m_detailingFactor = DetailingFactor;
      m_columnSection = ColumnSection;
      m_columnPositionType = ColumnPositionType;
      m_viewPositions = viewPositions;
      m_horizontalOffsetForDetailingTitle = HorizontaOffsetForTitle;
      m_verticalOffsetForDetailingTitle = VerticalOffsetForTitle;
      // base plate connector data object creation
      m_basePlateConnectorData = new TBasePlateConnectorData(columnFlangePosition);
    }

    // Methods
    public void AddAnchorInformation(RAnchorGeometricalInfo Anchors)
    {
      // Anchors are kept here for the detailing view and also passed to the connector data.
      m_anchors = Anchors;
      m_basePlateConnectorData.AddAnchorInformation(Anchors);
    }

    public void AddTaperedColumnInitialDepth(double Depth)
    {
      m_basePlateConnectorData.AddTaperedColumnInitialDepth(Depth);
    }

    public void AddBasePlate(RBasePlateData BasePlateData, bool ExternalFlangeFaceWeldOnly)
    {
      m_basePlateConnectorData.AddBasePlate(BasePlateData.LongitudinalDim, BasePlateData.TransversalDim, BasePlateData.Thickness,
                            BasePlateData.ConnectionType, ExternalFlangeFaceWeldOnly);
      // The offsets are read back from the connector data after it stores the plate, as half of
      // each plan size and the full thickness.
      m_offsetX = m_basePlateConnectorData.BasePlateTransvDim / 2;
      m_offsetY = m_basePlateConnectorData.BasePlateLongDim / 2;
      m_offsetZ = m_basePlateConnectorData.BasePlateThickness;
    }

    public void AddPlateEccentricity(double Longitudinal, double Transversal)
    {
      // These values are only stored here and are used later as the outer translation of each
      // custom view.
      m_longitudinalOffsetOnSupport = Longitudinal;
      m_transversalOffsetOnSupport = Transversal;
    }

    public void AddColumnEccentricity(double ColumnLongitudinalOffset, double ColumnTransversalOffset)
    {
      m_basePlateConnectorData.AddColumnEccentricity(ColumnLongitudinalOffset, ColumnTransversalOffset);
    }

    public void AddGrout(double Thickness)
    {
      m_basePlateConnectorData.AddGrout(Thickness);
    }

    public void AddShearLugStiffener(GeometryShearStiffenerInfo shearStiffener, RWeldInfo weldInfo)
    {
      m_basePlateConnectorData.AssignShearLugStiffener(shearStiffener, weldInfo);
    }

    public void AddShearStubStiffener(GeometryShearStiffenerInfo shearStiffener)
    {
      m_basePlateConnectorData.AssignShearStubStiffener(shearStiffener);
    }

    public void AddWeldInformation(RWeldInfo WeldDefinition)
    {
      // The weld definition is combined with the column section given at construction.
      m_basePlateConnectorData.AddWeldInformation(m_columnSection, WeldDefinition);
    }

    public void AddStiffenerSection(ConnectionDesignFramework.Database.Section StiffenerSection, double PlateWidth, 
      double ColumnDepth)
    {
      m_basePlateConnectorData.AddStiffenerSection(StiffenerSection, PlateWidth, ColumnDepth);
    }

    public void AddOppositeStiffener(ROppositeStiffenerData OppositeStiffener)
    {
      m_basePlateConnectorData.AddOppositeStiffener(OppositeStiffener);
    }

    public void AddStiffenerPlate(double StiffenerThickness, double StiffenerHeigth, double PlateLength, double PlateWidth, 
      Section ColumnPlateSection)
    {
      m_basePlateConnectorData.AddStiffenerPlate(StiffenerThickness, StiffenerHeigth, PlateLength, PlateWidth, ColumnPlateSection);
    }
  }
}
