/*
 * Display styles for the 3D model: solid, transparent or outline.
 */
namespace ConnectionVisualization.ViewModels {
    internal enum ModelDisplay {
        Solid,
        Transparent,
        OutLine
    }
}
