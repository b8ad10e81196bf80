namespace SteelFrameConnectionElements.Definitions.Connectors
{
    // Hands over a length on request, such as the extra separation of a base plate's anchors.
    public delegate double TOnGetDouble();
}
