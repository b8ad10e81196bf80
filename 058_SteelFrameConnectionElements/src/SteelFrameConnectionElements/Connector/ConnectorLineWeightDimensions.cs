using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The variables an angle connector's labels carry: the angle's section and material, and
    /// its length.
    /// </summary>
    public enum ConnectorLineWeightDimensions
    {
        dimAngle = dxfConnectionVarNames.ConnectorSection,
        dimAngleB = dxfConnectionVarNames.ConnectorMaterial,
        dimAngleL = dxfConnectionVarNames.ConnectorSectionLLength
    }
}
