using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The welds of an angle connector's details: the weld size variables of its two legs and the
    /// weld symbols, on the arrow side (below the reference line) or the other side (above).
    /// </summary>
    public enum ConnectorLineWeightBasic
    {
        WeldAngleBeamLeg = dxfConnectionVarNames.BeamWeldD,
        WeldAngleOutBeamLeg = dxfConnectionVarNames.SupportWeldD,
        WeldAngleOtherSide = dxfConnectionConstants.DXF_WELD_SYMBOL_FILLED_TOP,
        WeldAngleArrowSide = dxfConnectionConstants.DXF_WELD_SYMBOL_FILLED_BOTTOM
    }
}
