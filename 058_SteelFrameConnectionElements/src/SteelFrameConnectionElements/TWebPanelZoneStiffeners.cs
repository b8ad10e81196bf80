/*
 * Adds the web stiffener kind, the drawn weld type and the corner clip length and width to the
 * base stiffener. It serves as the parent of the doubler type.
 */
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements
{
    public class TWebPanelZoneStiffeners : TStiffener
    {
        private WebStiffenerType FStiffenerType;
        private WeldTypeDraw FWeldType;
        private double FCornerClipLength;
        private double FCornerClipWidth;

        public WebStiffenerType StiffenerType  {get => FStiffenerType;set => FStiffenerType=value;}
        public WeldTypeDraw WeldType { get => FWeldType; set => FWeldType = value; }
        public double CornerClipLength { get => FCornerClipLength; set => FCornerClipLength = value; }
        public double CornerClipWidth { get => FCornerClipWidth; set => FCornerClipWidth = value; }
    }
}
