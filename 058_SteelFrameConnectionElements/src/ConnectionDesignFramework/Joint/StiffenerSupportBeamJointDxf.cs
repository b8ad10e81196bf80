/*
 * Adds DXF column stiffeners to a stiffener support-beam joint. DrawDxfStiffenerSupportBeamJoint
 * draws the joint with DrawDxf first. For supports that are not rectangular sections, it then
 * builds a TColumnStiffenersDrawerDXF from the inherited section, view positions, geometry and
 * weld data and draws it.
 */
namespace ConnectionDesignFramework.Joint
{
  using SteelFrameConnectionElements.Connector;
  using SteelFrameConnectionElements.Drawing.Dxf;

  public abstract class StiffenerSupportBeamJointDxf : StiffenerSupportBeamJoint
  {
    private void DrawDXFColumnStiffeners(IDxf Dxf)
    {
      //It's placed after drawing because this property must be accessed after the geometry of the model is known
      TColumnStiffenersDrawerDXF ColumnStiffenersDrawer =
      new TColumnStiffenersDrawerDXF( Dxf, OnDxfVariable, SupportSection, ColumnFlangePosition,
                                      DrawDXFColumnStiffeners_GetViewPositions(), GetStiffenersGeometry(), GetTransverseWeldInfo(),
                                      GetDiagonalWeldInfo(), GetDoublerWeldInfo(), TransverseStiffenersLocation,
                                      WebPanelZoneStiffenersType );

      // Doubler geometry is attached only for the Doubler web stiffener type; other types draw
      // without it.
      if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler)
        ColumnStiffenersDrawer.AssignDoublerGeometryData(GetDoublerGeometry(), 0.0);

      ColumnStiffenersDrawer.Draw(false);

    }

    /// <summary>
    /// Packs the joint's view positions in top, bottom, left, right order.
    /// </summary>
    private SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF DrawDXFColumnStiffeners_GetViewPositions()
    {
      return new SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF(
        GetPositionTop(),
        GetPositionBottom(),
        GetPositionLeft(),
        GetPositionRight());
    }

    public StiffenerSupportBeamJointDxf()
    {
    }

    public void DrawDxfStiffenerSupportBeamJoint(IDxf Dxf, int Index)
    {
      // The joint drawing runs first so that the geometry the stiffener drawer reads already
      // exists.
      DrawDxf(Dxf, Index);

      if (!GetConnector().IsRectangularSectionSupport)
        DrawDXFColumnStiffeners(Dxf);
    }
  }
}
