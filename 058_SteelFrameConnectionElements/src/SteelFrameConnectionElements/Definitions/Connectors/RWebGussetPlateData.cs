namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// A gusset plate on the beam web beside a moment end plate: its thickness, where it sits among
    /// the bolt rows, and its distance from the bolt row it follows. The joints set the fields one by
    /// one through their properties.
    /// </summary>
    public struct RWebGussetPlateData
    {
        public double Thickness;
        public double Distance;
        public MEPBeamWebGussetPosition Position;
    }
}
