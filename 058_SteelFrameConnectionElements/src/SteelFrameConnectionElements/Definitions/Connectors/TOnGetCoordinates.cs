namespace SteelFrameConnectionElements.Definitions.Connectors
{
    // Hands over points of a base plate on request: its anchors' positions or its support's outline.
    public delegate MathExtensions.XYZ.xyz[] TOnGetCoordinates();
}
