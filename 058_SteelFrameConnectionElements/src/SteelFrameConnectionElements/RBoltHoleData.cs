/*
 * Pairs a hole type with a slot direction as a small mutable value type. Copies are independent,
 * and a default instance holds the default value of each enum.
 */
namespace SteelFrameConnectionElements
{
    public struct RBoltHoleData
    {
        private HoleTypes mHoleType;

        private SlotDirection mVertSlot;

        public RBoltHoleData(HoleTypes HoleType, SlotDirection VertSlot)
        {
            this.mHoleType = HoleType;
            this.mVertSlot = VertSlot;
        }

        public HoleTypes HoleType
        {
            get { return mHoleType; }
            set { this.mHoleType = value; }
        }

        public SlotDirection VertSlot
        {
            get { return mVertSlot; }
            set { this.mVertSlot = value; }
        }
    }
}
