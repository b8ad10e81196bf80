/*
 * Returns the DXF diagram names as a string array.
 */
namespace ConnectionVisualization.ViewModels {
    internal delegate string[] DxfDiagramsNamesDelegate();
}
