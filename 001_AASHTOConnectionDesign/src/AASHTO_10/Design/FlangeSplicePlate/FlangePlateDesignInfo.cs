using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    /// <summary>
    /// The splice plates of one flange: the outside plate, and with interior plates the two inside
    /// plates, their steels, thicknesses, holes and slots, and the bolt edge distances on them.
    /// </summary>
    struct FlangePlateDesignInfo
    {
        readonly Material m_outerMaterial;
        readonly Material m_innerMaterial;

        public FlangePlateDesignInfo(Material outerMaterial, Material innerMaterial, double outerThickness, double innerThickness, double innerWidth,
            double longitudinalEdgeDistance, double transverseEdgeDistance, double distanceToBeamEdge, double transverseCrossoverDistance,
            HoleTypes outerHoleType, HoleTypes innerHoleType, SlotDirection outerSlotDirection, SlotDirection innerSlotDirection, bool considerInteriorPlate)
        {
            m_outerMaterial = outerMaterial;
            m_innerMaterial = innerMaterial ?? outerMaterial;
            ThicknessOuterPlate = outerThickness;
            ThicknessInnerPlate = innerThickness;
            WidthInner = innerWidth;
            FlangeLongitEdgeDistance = longitudinalEdgeDistance;
            FlangeTransvEdgeDistance = transverseEdgeDistance;
            FlangeDistanceToBeamEdge = distanceToBeamEdge;
            TransverseCrossoverDistance = transverseCrossoverDistance;
            HoleTypeOuterPlate = outerHoleType;
            HoleTypeInnerPlate = innerHoleType;
            ConsiderInteriorPlate = considerInteriorPlate;
        }

        public string NameOuterPlate { get { return m_outerMaterial.Name; } }
        public string NameInnerPlate { get { return m_innerMaterial.Name; } }
        public double EOuterPlate { get { return m_outerMaterial.E; } }
        public double EInnerPlate { get { return m_innerMaterial.E; } }
        public double fynOuterPlate { get { return m_outerMaterial.Fy; } }
        public double fynInnerPlate { get { return m_innerMaterial.Fy; } }
        public double funOuterPlate { get { return m_outerMaterial.Fu; } }
        public double funInnerPlate { get { return m_innerMaterial.Fu; } }

        public double ThicknessOuterPlate { get; }
        public double ThicknessInnerPlate { get; }
        public double WidthInner { get; }

        /// <summary>Edge distance of the bolts along the girder.</summary>
        public double FlangeLongitEdgeDistance { get; }

        /// <summary>Edge distance of the bolts across the girder.</summary>
        public double FlangeTransvEdgeDistance { get; }

        /// <summary>Distance from the last bolts to the end of the girder.</summary>
        public double FlangeDistanceToBeamEdge { get; }

        /// <summary>Distance across the web between the bolt lines on its two sides.</summary>
        public double TransverseCrossoverDistance { get; }

        public HoleTypes HoleTypeOuterPlate { get; }
        public HoleTypes HoleTypeInnerPlate { get; }
        public bool ConsiderInteriorPlate { get; }
    }

    /// <summary>The starting values the optimizer varies: the plate thicknesses and the bolt columns of each flange.</summary>
    struct FlangeCoverPlateOptimizableDesignInfo
    {
        public FlangeCoverPlateOptimizableDesignInfo(double topOuterPlateThickness, double topInnerPlateThickness,
            double bottomOuterPlateThickness, double bottomInnerPlateThickness, int topBoltsCols, int bottomBoltsCols)
        {
            TopOuterPlateThickness = topOuterPlateThickness;
            TopInnerPlateThickness = topInnerPlateThickness;
            BottomOuterPlateThickness = bottomOuterPlateThickness;
            BottomInnerPlateThickness = bottomInnerPlateThickness;
            TopBoltsCols = topBoltsCols;
            BottomBoltsCols = bottomBoltsCols;
        }

        public double TopOuterPlateThickness { get; }
        public double TopInnerPlateThickness { get; }
        public double BottomOuterPlateThickness { get; }
        public double BottomInnerPlateThickness { get; }
        public int TopBoltsCols { get; }
        public int BottomBoltsCols { get; }
    }
}
