/*
 * Stages chosen through the vertical tabs: 3D, DXF and analysis.
 */
namespace ConnectionVisualization.ViewModels {
    public enum StageSelected {
        _3D,
        DXF,
        Analysis
    }
}
