/*
 * Holds the settings of a transverse stiffener: its location, whether it is full depth, sloped or
 * a cap plate, the corner clip length and width, and the weld type used to draw it. All are plain
 * get/set properties with no checks, added to the welded plate inherited from the base stiffener.
 */
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements
{
    public class TTransverseStiffener : TStiffener
    {
        private TransverseStiffenerLocation FLocation;
        private bool FIsFullDepth;
        private bool FIsSloped;
        private bool FIsCapPlate;
        private double FCornerClipLength;
        private double FCornerClipWidth;
        private WeldTypeDraw FStiffenerWeldType;

        public TransverseStiffenerLocation Location { get => FLocation; set => FLocation = value; }
        public bool IsFullDepth { get => FIsFullDepth; set => FIsFullDepth = value; }
        public bool IsSloped { get => FIsSloped; set => FIsSloped = value; }
        public bool IsCapPlate { get => FIsCapPlate; set => FIsCapPlate = value; }
        public double CornerClipLength { get => FCornerClipLength; set => FCornerClipLength = value; }
        public double CornerClipWidth { get => FCornerClipWidth; set => FCornerClipWidth = value; }
        public WeldTypeDraw StiffenerWeldType { get => FStiffenerWeldType; set => FStiffenerWeldType = value; }
    }
}
