using Bentley.SXPlatform.Data;

using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Stores the data of a XB gusset
    /// </summary>
    public struct HorizontalXBGussetData
    {
        public double Thickness { get; set; }
        public Material Material { get; set; }
    }
}
