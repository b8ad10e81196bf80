using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Warnings
{
    /// <summary>
    /// Struct holding data neccesary for testing of Shear plate slots adequacy.
    /// </summary>
    public struct RPlateSlotsAdequacyInfo
    {
        /// <summary>
        /// The fields are readonly and set only in the constructor. Once built, the inputs to the
        /// slot check cannot change.
        /// </summary>
        private readonly JointType FSupportPositionType;
        private readonly ConnectionTypes FPlateType;
        private readonly HoleTypes FHoleType;
        private readonly SlotDirection FVertSlot;
        private readonly bool FPrestressedBolts;

        /// <summary>
        /// default(RPlateSlotsAdequacyInfo) bypasses this constructor and leaves every field at
        /// zero, so PrestressedBolts is false and each enum holds its zero value.
        /// </summary>
        public RPlateSlotsAdequacyInfo(JointType SupportPositionType, ConnectionTypes PlateType, HoleTypes HoleType, SlotDirection VertSlot, bool PrestressedBolts)
        {
            FSupportPositionType = SupportPositionType;
            FPlateType = PlateType;
            FHoleType = HoleType;
            FVertSlot = VertSlot;
            FPrestressedBolts = PrestressedBolts;
        }
        /// <summary>
        /// Support Position - Support Postion
        /// </summary>
        public JointType SupportPositionType
        {
            get
            {
                return FSupportPositionType;
            }
        }
        /// <summary>
        /// Shear plate type - Plate Type
        /// </summary>
        public ConnectionTypes PlateType
        {
            get
            {
                return FPlateType;
            }
        }
        /// <summary>
        /// Ratio between bolt and nominal hole - HoleType
        /// </summary>
        public HoleTypes HoleType
        {
            get
            {
                return FHoleType;
            }
        }
        /// <summary>
        /// Vertical slot direction - Vert Slot
        /// </summary>
        public SlotDirection VertSlot
        {
            get
            {
                return FVertSlot;
            }
        }
        /// <summary>
        /// Notify if the bolts are prestressed - Bolts Prestressed
        /// </summary>
        public bool PrestressedBolts
        {
            get
            {
                return FPrestressedBolts;
            }
        }
    }
}
