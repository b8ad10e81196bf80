namespace Bentley.Structural.SectionApi1
{
    // The dimensions of each kind of section (written new from their use by SteelSectionsLibrary).
    // Fillet radii are radii, not the k distances of the steel tables.

    /// <summary>
    /// Rolled I (SectionType.I).
    /// </summary>
    public interface IISection : ISection
    {
        double Depth { get; }
        double FlangeWidth { get; }
        double FlangeThickness { get; }
        double WebThickness { get; }
        double FlangeWebFilletRadius { get; }
    }

    /// <summary>
    /// Tee (SectionType.Tee).
    /// </summary>
    public interface ITSection : ISection
    {
        double Depth { get; }
        double FlangeWidth { get; }
        double FlangeThickness { get; }
        double WebThickness { get; }
        double FlangeWebFilletRadius { get; }
    }

    /// <summary>
    /// Angle (SectionType.Angle).
    /// </summary>
    public interface ILSection : ISection
    {
        double Depth { get; }
        double Width { get; }
        double Thickness { get; }
        double LegLegFilletRadius { get; }
    }

    /// <summary>
    /// Solid round bar (SectionType.eSolidCircleSection).
    /// </summary>
    public interface ISolidCircleSection : ISection
    {
        double Diameter { get; }
    }

    /// <summary>
    /// I welded from plates, flanges of their own sizes.
    /// </summary>
    public interface IBuiltUpISection : ISection
    {
        double Depth { get; }
        double TopFlangeWidth { get; }
        double TopFlangeThickness { get; }
        double BottomFlangeWidth { get; }
        double BottomFlangeThickness { get; }
        double WebThickness { get; }
    }

    /// <summary>
    /// Built-up I with a haunch under it (SectionType.ApiSecBuiltUpHaunched).
    /// </summary>
    public interface IBuiltUpIWithHaunchSection : IBuiltUpISection
    {
        double HaunchDepth { get; }
        double HaunchThickness { get; }
    }
}
