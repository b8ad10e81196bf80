/*
 * Names the two slot orientations relative to force, with helpers that swap them and that test for
 * ParallelToForce, which IsVertical treats as vertical.
 */
namespace SteelFrameConnectionElements
{
    public enum SlotDirection
    {
        ParallelToForce,
        TransverseToForce
    }
    public static class SlotDirectionExtension
    {
        public static SlotDirection Tranposed(this SlotDirection s)
        {
            switch (s)
            {
                case SlotDirection.ParallelToForce:
                    return SlotDirection.TransverseToForce;
                case SlotDirection.TransverseToForce:
                    return SlotDirection.ParallelToForce;
                // An undefined cast value maps to ParallelToForce rather than throwing.
                default:
                    return SlotDirection.ParallelToForce;
            }
        }
        public static bool IsVertical(this SlotDirection s)
        {
            return s == SlotDirection.ParallelToForce;
        }
    }
}
