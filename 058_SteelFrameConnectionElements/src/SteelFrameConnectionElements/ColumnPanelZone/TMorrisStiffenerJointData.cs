/*
 * Stores the settings of a stiffener joint: where its horizontal portion sits, that portion's
 * length, the plate thickness and width, the material and the weld data. Setters store values as
 * given, with no range checks. CornerClip is the only derived value; it has no field and no setter
 * and is recomputed from the unit system on each read. As in TDiagonalStiffenersJointData, the
 * weld properties pass through to one shared FWeldData value.
 */
namespace SteelFrameConnectionElements.ColumnPanelZone
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Database;
    using global::SteelFrameConnectionElements.Definitions.Elements;

    public class TMorrisStiffenerJointData
    {
        private StiffenerLocation FHorizontalPortionLocation;
        private double FHorizontalLength;
        private double FThickness;
        private double FWidth;
        private Material FMaterial;
        /// <summary>
        /// Backing for Weld, WeldType, WeldSize and WeldD. Each of those properties reads or writes
        /// one member of this value.
        /// </summary>
        private RWeldData FWeldData;

        public StiffenerLocation HorizontalPortionLocation
        {
            get
            {
                return FHorizontalPortionLocation;
            }
            set
            {
                FHorizontalPortionLocation = value;
            }
        }
        public double HorizontalLength
        {
            get
            {
                return FHorizontalLength;
            }
            set
            {
                FHorizontalLength = value;
            }
        }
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
        /// Setting to 0.5 because it should be fixed = 0.5 inch
        /// </summary>
        public double CornerClip
        {
            // Multiplies 0.5 by GlobalUnitSystem.Length.In when read, so the result follows the
            // current unit setting. For example, a factor of 25.4 gives 12.7 and a factor of 1
            // gives 0.5.
            get
            {
                return 0.5 * GlobalUnitSystem.Length.In;
            }
        }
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
