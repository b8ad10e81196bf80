namespace SteelFrameConnectionElements.Definitions.Graphics
{
    /// <summary>
    /// The presets of TDxfDrawVariables: which element's variables label which view axes.
    /// </summary>
    public enum DrawVariablesConstructors
    {
        CreateAsConnectorFrontXFrontY,
        CreateAsConnectorFrontXFrontYTopY,
        CreateAsConnectorTopXTopYLateralY,
        CreateAsShearLugLateralXLateralYFrontX,
        CreateAsShearLugLateralYFrontXFrontY,
        CreateAsTransverseStiffenerTopXTopYLateralX,
        CreateAsEndPlateFrontXFrontY
    }
}
