/*
 * Holds an end plate's design data as one immutable value: the rectangular plate, its optimizable
 * bolt holes, the extended-plate configuration, the top and bottom flush extensions and the plate
 * alignment. The two shorter constructors chain into the full one and fill in defaults. Length,
 * Width, Thickness and MaterialName are read through the plate, so a plate whose thickness is a
 * shared value reports whatever that value holds at the moment of reading.
 */
namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// End plate design data: the plate, its holes and, for a plate that is not extended at both
    /// ends, the configuration and the flush extensions past the top and bottom beam flanges.
    /// </summary>
    public struct REndPlateInfo
    {
        private readonly RRectangularPlateInfo FPlateInfo;
        private readonly RBoltHolesOptimizableInfo FBoltHolesInfo;
        private readonly ExtendedPlateConfiguration FConfiguration;
        private readonly double FFlushExtension;
        private readonly double FBottomFlushExtension;
        private readonly PlateDirection FAlignment;

        /// <summary>
        /// A plate extended at both ends has no flush extension, so this form passes ExtendedBoth
        /// with both extensions at 0.0 and leaves the alignment to the next constructor's default.
        /// </summary>
        public REndPlateInfo(RRectangularPlateInfo PlateInfo, RBoltHolesOptimizableInfo BoltHolesInfo)
            : this(PlateInfo, BoltHolesInfo, ExtendedPlateConfiguration.ExtendedBoth, 0.0, 0.0)
        {
        }

        /// <summary>
        /// The alignment becomes PlateDirection.NotConsidered when it is not given.
        /// </summary>
        public REndPlateInfo(RRectangularPlateInfo PlateInfo, RBoltHolesOptimizableInfo BoltHolesInfo, ExtendedPlateConfiguration Configuration,
            double FlushExtension, double BottomFlushExtension)
            : this(PlateInfo, BoltHolesInfo, Configuration, FlushExtension, BottomFlushExtension, PlateDirection.NotConsidered)
        {
        }

        public REndPlateInfo(RRectangularPlateInfo PlateInfo, RBoltHolesOptimizableInfo BoltHolesInfo, ExtendedPlateConfiguration Configuration,
            double FlushExtension, double BottomFlushExtension, PlateDirection Alignment)
        {
            FPlateInfo = PlateInfo;
            FBoltHolesInfo = BoltHolesInfo;
            FConfiguration = Configuration;
            FFlushExtension = FlushExtension;
            FBottomFlushExtension = BottomFlushExtension;
            FAlignment = Alignment;
        }

        public RRectangularPlateInfo PlateInfo { get => FPlateInfo; }

        public RBoltHolesOptimizableInfo BoltHolesInfo { get => FBoltHolesInfo; }

        public ExtendedPlateConfiguration Configuration { get => FConfiguration; }

        public double FlushExtension { get => FFlushExtension; }

        public double BottomFlushExtension { get => FBottomFlushExtension; }

        public PlateDirection Alignment { get => FAlignment; }

        /// <summary>
        /// These read through FPlateInfo at each call. Thickness follows the plate's shared value
        /// when it has one, and MaterialName is an empty string when the plate has no material.
        /// </summary>
        public double Length { get => FPlateInfo.Length; }

        public double Width { get => FPlateInfo.Width; }

        public double Thickness { get => FPlateInfo.Thickness; }

        public string MaterialName { get => FPlateInfo.MaterialName; }
    }
}
