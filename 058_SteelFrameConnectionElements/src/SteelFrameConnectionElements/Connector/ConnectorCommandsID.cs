namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Ids of the dimensions and labels of an angle connector's details, before its location is
    /// added.
    /// </summary>
    public enum ConnectorCommandsID
    {
        AngleWidthDim = 1,
        TopAngleHeight = 2,
        BeamAngleLength = 3,
        AngleNumber = 4
    }
}
