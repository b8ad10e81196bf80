/*
 * Draws a rectangular concrete support as DXF geometry in the front, lateral and top views, and
 * dimensions its length and width in the top view. The constructor stores the DXF target, the
 * support geometry, a vertical offset, the view positions and the variable callback, and the
 * overrides read only those fields. The front and lateral views draw the support as a plate of its
 * thickness, shifted down by half that thickness plus the offset. The top view draws its plan
 * footprint. Every title getter returns an empty string, and the detailing and custom views draw
 * nothing.
 */
namespace SteelFrameConnectionElements.Connector
{
  public class TBasePlateConcreteSupportDXF : TConnectorTemplateDXF
  {
    private readonly global::SteelFrameConnectionElements.Drawing.Dxf.IDxf mDxf;
    private global::SteelFrameConnectionElements.Definitions.Connectors.ConcreteSupportGeometry FConcreteSupport;
    private readonly double FConnectorVerticalOffset;
    private readonly ConnectionDesignFramework.Framework.TOnDxfVariable FOnDXFVariable;
    private global::SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF FViewPositions;

    /// <summary>
    /// Returns the ID unchanged; both top-view dimension helpers pass their dimension ID through
    /// it.
    /// </summary>
    private int GetCompleteDimensionID(int Id)
    {
      return Id;
    }

    /// <summary>
    /// Dimensions the longitudinal size along Y, passing 6 inches converted through the global
    /// length unit as the second argument to DrawInY.
    /// </summary>
    private void DrawTopDimensionSupportDimLength()
    {
      global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues rdimensionValues = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(this.mDxf, this.GetCompleteDimensionID(5), 0.0, 0.0);
      double metric = FConcreteSupport.LongitudinalDim;
      double number = 6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
      ConnectionDesignFramework.Framework.TOnDxfVariable fOnDXFVariable = FOnDXFVariable;
      int indexStop = 0;
      // The pedestal flag picks one of two variable IDs for the callback; only the first array
      // element is read.
      int[] getIDs = { (FConcreteSupport.WithPedestal ? 1002 : 1000) };
      rdimensionValues.DrawInY(metric, number, fOnDXFVariable, indexStop, getIDs[0]);
    }

    /// <summary>
    /// Counterpart of the length dimension for the transversal size, drawn along X with the 6 inch
    /// value negated.
    /// </summary>
    private void DrawTopDimensionSupportDimWidth()
    {
      global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues rdimensionValues = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(this.mDxf, this.GetCompleteDimensionID(4), 0.0, 0.0);
      double metric = FConcreteSupport.TransversalDim;
      double number = -6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
      ConnectionDesignFramework.Framework.TOnDxfVariable fOnDXFVariable = FOnDXFVariable;
      int indexStop = 0;
      int[] getIDs = { (FConcreteSupport.WithPedestal ? 1003 : 1001) };
      rdimensionValues.DrawInX(metric, number, fOnDXFVariable, indexStop, getIDs[0]);
    }

    // Declarations
    protected override void GetDxfEccentricityFrontView(out double X, out double Y)
    {
      // Each view's position is read straight from the view positions given to the constructor,
      // with no extra shift.
      X = FViewPositions.FrontViewX;
      Y = FViewPositions.FrontViewY;
    }

    protected override void GetDxfEccentricityLateralView(out double X, out double Y)
    {
      X = FViewPositions.LateralViewX;
      Y = FViewPositions.LateralViewY;
    }

    protected override void GetDxfEccentricityTopView(out double X, out double Y)
    {
      X = FViewPositions.TopViewX;
      Y = FViewPositions.TopViewY;
    }

    protected override string GetConnectorNameTitle()
    {
      return string.Empty;
    }

    protected override double GeConnectorVerticalEccentricity()
    {
      return 0.0;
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
    protected override void DrawDetailingConnectorView()
    {
    }
    protected override void DrawDetailingCustomView()
    {
    }
    protected override void DrawDetailingDimension()
    {
    }
    protected override void DrawFrontConnectorView()
    {
      mDxf.PushAll();
      mDxf.ConcreteBaseGeometry();
      // Shifts the origin down by half the thickness plus the connector offset; a thickness of 12
      // with an offset of 3 gives a shift of -9.
      mDxf.Translate(0.0, -FConcreteSupport.Thickness/2 - FConnectorVerticalOffset);
      // The front view spans the longitudinal dimension, while the lateral view uses the
      // transversal one with the same vertical shift.
      mDxf.cdxfGeneralPlate(FConcreteSupport.LongitudinalDim, FConcreteSupport.Thickness, 0.0, false);
      mDxf.PopAll();
    }
    protected override void DrawFrontCustomView()
    {
    }
    protected override void DrawFrontDimension()
    {
    }
    protected override void DrawLateralConnectorView()
    {
      mDxf.PushAll();
      mDxf.ConcreteBaseGeometry();
      mDxf.Translate(0.0, -FConcreteSupport.Thickness / 2 - FConnectorVerticalOffset);
      mDxf.cdxfGeneralPlate(FConcreteSupport.TransversalDim, FConcreteSupport.Thickness, 0.0, false);
      mDxf.PopAll();
    }
    protected override void DrawLateralCustomView()
    {
    }
    protected override void DrawLateralDimension()
    {
    }
    protected override void DrawTopConnectorView()
    {
      mDxf.PushAll();
      mDxf.ConcreteBaseGeometry();
      // The plan footprint is transversal by longitudinal and is drawn with no translation.
      mDxf.cdxfGeneralPlate(FConcreteSupport.TransversalDim, FConcreteSupport.LongitudinalDim, 0.0, false);
      mDxf.PopAll();
    }
    protected override void DrawTopCustomView()
    {
    }
    protected override void DrawTopDimension()
    {
      mDxf.PushAll();
      mDxf.ConnectorDimension();
      // Moves the origin by minus half of each plan dimension before both dimensions are drawn; a
      // 20 by 30 support moves it by (-10, -15).
      mDxf.Translate(-FConcreteSupport.TransversalDim / 2, -FConcreteSupport.LongitudinalDim / 2);      
      DrawTopDimensionSupportDimLength();
      DrawTopDimensionSupportDimWidth();
      mDxf.PopAll();
    }

    // Constructors
    public TBasePlateConcreteSupportDXF(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, global::SteelFrameConnectionElements.Definitions.Connectors.ConcreteSupportGeometry ConcreteSupport, double ConnectorVerticalOffset, global::SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions, ConnectionDesignFramework.Framework.TOnDxfVariable OnDXFVariable) : base(Dxf)
    {
      // The same DXF target that goes to the base constructor is kept here for the drawing calls.
      mDxf = Dxf;
      FOnDXFVariable = OnDXFVariable;
      FViewPositions = viewPositions;
      FConcreteSupport = ConcreteSupport;
      FConnectorVerticalOffset = ConnectorVerticalOffset;
    }
  }
}
