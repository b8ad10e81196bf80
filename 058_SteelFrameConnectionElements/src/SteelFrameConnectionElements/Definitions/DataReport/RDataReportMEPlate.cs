/*
 * Holds the plate line of a moment end plate report as an immutable value. The one constructor
 * takes all eleven values in field order, and the read-only properties return them as stored.
 * Nothing is checked, converted or derived along the way. Material is the framework's database
 * type, and the configuration, alignment and design method come in as enumeration values.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.DataReport
{
    /// <summary>
    /// Plate line of a moment end plate report: material, configuration, alignment, design method,
    /// sizes, edge distances, flush extensions and the connection plate thickness.
    /// </summary>
    public struct RDataReportMEPlate
    {
        private readonly Material FMaterial;
        private readonly ExtendedPlateConfiguration FConfiguration;
        private readonly PlateDirection FAlignment;
        private readonly MEPConnectionDesignType FBehaviour;
        private readonly double FWidth;
        private readonly double FThickness;
        /// <summary>
        /// LeV and LeH use the same naming as RBoltHolesInfo, vertical then horizontal edge
        /// distance; the constructor does not compare them with Width, so any range rule lies with
        /// the caller.
        /// </summary>
        private readonly double FLeV;
        private readonly double FLeH;
        /// <summary>
        /// Top and bottom flush extensions are kept apart so that they may differ; both are stored
        /// as passed, and zero is accepted.
        /// </summary>
        private readonly double FFlushExtension;
        private readonly double FBottomFlushExtension;
        private readonly double FConnectionPlateThickness;

        /// <summary>
        /// After the four enumeration values, seven doubles follow by position, so two swapped
        /// lengths still compile.
        /// </summary>
        public RDataReportMEPlate(Material Material, ExtendedPlateConfiguration Configuration, PlateDirection Alignment, MEPConnectionDesignType Behaviour,
            double Width, double Thickness, double LeV, double LeH, double FlushExtension, double BottomFlushExtension, double ConnectionPlateThickness)
        {
            FMaterial = Material;
            FConfiguration = Configuration;
            FAlignment = Alignment;
            FBehaviour = Behaviour;
            FWidth = Width;
            FThickness = Thickness;
            FLeV = LeV;
            FLeH = LeH;
            FFlushExtension = FlushExtension;
            FBottomFlushExtension = BottomFlushExtension;
            FConnectionPlateThickness = ConnectionPlateThickness;
        }

        public Material Material { get => FMaterial; }
        public ExtendedPlateConfiguration Configuration { get => FConfiguration; }
        public PlateDirection Alignment { get => FAlignment; }
        public MEPConnectionDesignType Behaviour { get => FBehaviour; }
        public double Width { get => FWidth; }
        public double Thickness { get => FThickness; }
        public double LeV { get => FLeV; }
        public double LeH { get => FLeH; }
        public double FlushExtension { get => FFlushExtension; }
        public double BottomFlushExtension { get => FBottomFlushExtension; }
        public double ConnectionPlateThickness { get => FConnectionPlateThickness; }
    }
}
