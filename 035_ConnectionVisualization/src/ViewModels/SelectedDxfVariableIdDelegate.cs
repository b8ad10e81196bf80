/*
 * Notifies which DXF variable ID was selected.
 */
namespace ConnectionVisualization.ViewModels {
    internal delegate void SelectedDxfVariableIdDelegate(int VariableId);
}
