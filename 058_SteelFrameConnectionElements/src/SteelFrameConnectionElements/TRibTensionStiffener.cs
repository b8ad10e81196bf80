/*
 * Extends the base stiffener with rib tension settings: a full-depth flag, a corner clip size and
 * an integer weld type code, all as plain get/set properties.
 */
namespace SteelFrameConnectionElements
{
    public class TRibTensionStiffener : TStiffener
    {
        private bool FIsFullDepth;
        private double FCornerClips;
        private int FStiffenerWeldType;

        public bool IsFullDepth { get => FIsFullDepth; set => FIsFullDepth = value; }
        public double CornerClips { get => FCornerClips; set => FCornerClips = value; }
        public int StiffenerWeldType { get => FStiffenerWeldType; set => FStiffenerWeldType = value; }
    }
}
