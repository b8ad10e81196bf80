using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    /// <summary>
    /// A girder at a web splice: the girder of the flange splice design with the holes of its web
    /// and the distance from its top flange to the splice plate.
    /// </summary>
    class MemberDesignInfo : FlangeSplicePlate.MemberDesignInfo
    {
        public MemberDesignInfo(Section section, Material material, Material topFlangeMaterial, Material bottomFlangeMaterial, Material webMaterial,
            HoleTypes holeType, SlotDirection slotDirection, double distanceTopGirder, double gap, DesignParametersAASHTO parameters,
            BuiltUpIFlangePosition flangePosition)
            : base(section, material, topFlangeMaterial, bottomFlangeMaterial, webMaterial, holeType, slotDirection, holeType, slotDirection, gap, parameters)
        {
            HoleType = holeType;
            DistanceTopGirder = distanceTopGirder;
        }

        public HoleTypes HoleType { get; }

        public double DistanceTopGirder { get; }
    }

    /// <summary>The bolts of one side of a web splice: their size, grade, spacings and the edge distance inside the splice.</summary>
    struct BoltGroupDesignInfo
    {
        public BoltGroupDesignInfo(double diameter, double area, double longitudinalSpacing, double transverseSpacing, double internalEdgeDistance,
            BoltGrade grade, BoltSlipClass slipClass)
        {
            Diameter = diameter;
            Area = area;
            LongitudinalSpacing = longitudinalSpacing;
            TransverseSpacing = transverseSpacing;
            InternalEdgeDistance = internalEdgeDistance;
            Grade = grade;
            SlipClass = slipClass;
        }

        public double Diameter { get; }
        public double Area { get; }

        /// <summary>Spacing of the bolt rows, down the web.</summary>
        public double LongitudinalSpacing { get; set; }

        /// <summary>Spacing of the bolt columns, along the girder.</summary>
        public double TransverseSpacing { get; }

        /// <summary>Distance from the bolts to the end of the girder.</summary>
        public double InternalEdgeDistance { get; }

        public BoltGrade Grade { get; }
        public BoltSlipClass SlipClass { get; }
    }
}
