namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The stiffener under the seat of a stiffened seated connection.
    /// </summary>
    public enum StiffenerTypes
    {
        Angle,
        Tee,
        Plate
    }
}
