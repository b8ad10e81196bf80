using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// The transverse stiffener of a knee joint as the user sets it: plate size and material, its
    /// corner clips, whether it spans the full depth (otherwise UserLength), and its weld. WeldData is
    /// a field, so its members can be set in place.
    /// </summary>
    public struct RStiffenerPlateForKneeData
    {
        public double Thickness;
        public double Width;
        public double UserLength;
        public bool FullDepth;
        public double CornerClips;
        public Material Material;
        public RWeldData WeldData;
    }
}
