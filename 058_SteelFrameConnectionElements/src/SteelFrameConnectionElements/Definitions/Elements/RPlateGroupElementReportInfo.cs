namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// One plate line of a connection's parts list: material, sizes and where the plate sits.
    /// </summary>
    public struct RPlateGroupElementReportInfo
    {
        private readonly string FMaterialName;
        private readonly double FHeight;
        private readonly double FWidth;
        private readonly double FThickness;
        private readonly string FConnectorLocation;
        private readonly string FElemnetLocation;

        public RPlateGroupElementReportInfo(string MaterialName, double Height, double Width, double Thickness, string ConnectorLocation, string ElementLocation)
        {
            FMaterialName = MaterialName;
            FHeight = Height;
            FWidth = Width;
            FThickness = Thickness;
            FConnectorLocation = ConnectorLocation;
            FElemnetLocation = ElementLocation;
        }

        public string MaterialName { get => FMaterialName; }

        public double Height { get => FHeight; }

        public double Width { get => FWidth; }

        public double Thickness { get => FThickness; }

        public string ConnectorLocation { get => FConnectorLocation; }

        public string ElemnetLocation { get => FElemnetLocation; }

        /// <summary>
        /// The plate's size line, as the parts list prints it.
        /// </summary>
        public string Description { get => Plates.PlateTools.BuildPlateDescription(FHeight, FWidth, FThickness); }
    }
}
