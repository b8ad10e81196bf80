/*
 * Stores the thickness, width, corner-clip length and width, material and weld settings of a
 * diagonal stiffener. Every setter assigns its value directly, with no range check, so zero or
 * negative dimensions are kept as given. The four weld properties have no fields of their own;
 * they read and write members of the one FWeldData value, so Weld, WeldType, WeldSize and WeldD
 * together describe a single weld.
 */
namespace SteelFrameConnectionElements.ColumnPanelZone
{
    using ConnectionDesignFramework.Database;
    using global::SteelFrameConnectionElements.Definitions.Elements;

    public class TDiagonalStiffenersJointData
    {
        private double FThickness;
        private double FWidth;
        private double FCornerClipLength;
        private double FCornerClipWidth;
        private Material FMaterial;
        /// <summary>
        /// Shared backing for the four weld properties below. They change its members rather than
        /// replacing the whole value.
        /// </summary>
        private RWeldData FWeldData;

        public double Thickness
        {
            get
            {
                return FThickness;
            }
            set
            {
                FThickness = value;
            }
        }
        public double Width
        {
            get
            {
                return FWidth;
            }
            set
            {
                FWidth = value;
            }
        }
        public double CornerClipLength
        {
            get
            {
                return FCornerClipLength;
            }
            set
            {
                FCornerClipLength = value;
            }
        }
        public double CornerClipWidth
        {
            get
            {
                return FCornerClipWidth;
            }
            set
            {
                FCornerClipWidth = value;
            }
        }
        public Material Material
        {
            get
            {
                return FMaterial;
            }
            set
            {
                FMaterial = value;
            }
        }
        /// <summary>
        /// Passes straight through to FWeldData.Weld. The same holds for WeldType, WeldSize and
        /// WeldD, so setting one leaves the others unchanged.
        /// </summary>
        public Weld Weld
        {
            get
            {
                return FWeldData.Weld;
            }
            set
            {
                FWeldData.Weld = value;
            }
        }
        public WeldTypeDraw WeldType
        {
            get
            {
                return FWeldData.WeldType;
            }
            set
            {
                FWeldData.WeldType = value;
            }
        }
        public double WeldSize
        {
            get
            {
                return FWeldData.WeldSize;
            }
            set
            {
                FWeldData.WeldSize = value;
            }
        }
        public int WeldD
        {
            get
            {
                return FWeldData.WeldD;
            }
            set
            {
                FWeldData.WeldD = value;
            }
        }
    }
}
