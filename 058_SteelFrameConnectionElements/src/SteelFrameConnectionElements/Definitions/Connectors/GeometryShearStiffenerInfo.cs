using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// The shear stiffener under a base plate, either a lug plate or a stub of rolled section, as
    /// the base plate drawings need it. Depth is how far it reaches down; Width and Height are its
    /// plan size (for a lug, width and thickness; for a stub, flange width and section depth), and
    /// the longitudinal pair is the second plate of a lug in both directions.
    /// </summary>
    public struct GeometryShearStiffenerInfo
    {
        private readonly bool FHasShearLug;
        private readonly bool FHasShearStub;
        private readonly RShearLugData FShearLug;
        private readonly Section FSection;
        private readonly double FDepth;
        private readonly double FWidth;
        private readonly double FHeight;
        private readonly double FLongitudinalWidth;
        private readonly double FLongitudinalHeight;
        private readonly BasePlateShearLugOrientation FOrientation;

        public GeometryShearStiffenerInfo(RShearLugData ShearLug)
        {
            FHasShearLug = true;
            FHasShearStub = false;
            FShearLug = ShearLug;
            FSection = null;
            FDepth = ShearLug.Depth;
            FWidth = ShearLug.Width;
            FHeight = ShearLug.Thickness;
            FLongitudinalWidth = ShearLug.LongitudinalWidth;
            FLongitudinalHeight = ShearLug.LongitudinalThickness;
            FOrientation = ShearLug.Orientation;
        }

        public GeometryShearStiffenerInfo(Section Section, double Depth, BasePlateShearLugOrientation Orientation)
        {
            FHasShearLug = false;
            FHasShearStub = true;
            FShearLug = default(RShearLugData);
            FSection = Section;
            FDepth = Depth;
            FWidth = Section.bf;
            FHeight = Section.d;
            FLongitudinalWidth = 0;
            FLongitudinalHeight = 0;
            FOrientation = Orientation;
        }

        public bool HasShearLug { get { return FHasShearLug; } }
        public bool HasShearStub { get { return FHasShearStub; } }
        public RShearLugData ShearLug { get { return FShearLug; } }
        public Section Section { get { return FSection; } }
        public double Depth { get { return FDepth; } }
        public double Width { get { return FWidth; } }
        public double Height { get { return FHeight; } }
        public double LongitudinalWidth { get { return FLongitudinalWidth; } }
        public double LongitudinalHeight { get { return FLongitudinalHeight; } }
        public BasePlateShearLugOrientation Orientation { get { return FOrientation; } }
    }
}
