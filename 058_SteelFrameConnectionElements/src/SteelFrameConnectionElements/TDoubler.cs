/*
 * Adds doubler-specific settings to a web panel-zone stiffener: location, flush flag, extension
 * length and an integer weld type code. It inherits the welded plate and corner-clip settings from
 * its base classes.
 */
namespace SteelFrameConnectionElements
{
    public class TDoubler : TWebPanelZoneStiffeners
    {
        private WebDoublerLocation FLocation;
        private bool FFlush;
        private double FDoublersExtensionLength;
        private int FDoublerWeldType;

        public WebDoublerLocation Location { get => FLocation; set => FLocation = value; }
        public bool Flush { get => FFlush; set => FFlush = value; }
        public double DoublersExtensionLength { get => FDoublersExtensionLength; set => FDoublersExtensionLength = value; }
        public int DoublerWeldType { get => FDoublerWeldType; set => FDoublerWeldType = value; }
    }
}
