/*
 * Handler returning the values for the main combo.
 */
namespace ConnectionVisualization.View {
    public delegate string[] GetMainComboValuesEvent();
}
