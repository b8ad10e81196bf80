namespace Bentley.Structural.SectionApi1
{
    /// <summary>
    /// Properties of a cross-section (written new from its use by SteelSectionsLibrary). X and Y
    /// are the geometric axes through the centre, U and V the principal axes, at AngleXtoU from X.
    /// A null value is one the section does not know.
    /// </summary>
    public interface ISection
    {
        string Name { get; }
        SectionType Kind { get; }
        double Area { get; }
        double? Center_X { get; }
        double? Center_Y { get; }
        double? AngleXtoU { get; }
        double MomentOfInertia_XX { get; }
        double MomentOfInertia_YY { get; }
        double ProductOfInertia_XY { get; }
        double? MomentOfInertia_UU { get; }
        double? MomentOfInertia_VV { get; }
        double? RadiusOfGyration_XX { get; }
        double? RadiusOfGyration_YY { get; }
        double? RadiusOfGyration_UU { get; }
        double? RadiusOfGyration_VV { get; }
        double? PolarRadiusOfGyration { get; }
        double SectionModulus_XX_MaxY { get; }
        double SectionModulus_XX_MinY { get; }
        double SectionModulus_YY_MaxX { get; }
        double SectionModulus_YY_MinX { get; }
        double? SectionModulus_UU_MaxV { get; }
        double? SectionModulus_UU_MinV { get; }
        double? SectionModulus_VV_MaxU { get; }
        double? SectionModulus_VV_MinU { get; }
        double PlasticSectionModulus_XX { get; }
        double PlasticSectionModulus_YY { get; }
        double? PlasticSectionModulus_UU { get; }
        double? PlasticSectionModulus_VV { get; }
        double? ShearArea_XX { get; }
        double? ShearArea_YY { get; }
        double? ShearCenter_X { get; }
        double? ShearCenter_Y { get; }
        double? ShearCenter_U { get; }
        double? ShearCenter_V { get; }
        double? StiffnessTorsionConstant { get; }
        double? StressTorsionConstant { get; }
        double? WarpingConstant { get; }
        double? MonosymmetryCoefficient_UU { get; }
        double? MonosymmetryCoefficient_VV { get; }
    }
}
