/*
 * Handler returning the combo item count for a structural type.
 */
namespace ConnectionVisualization.View {
    public delegate int GetComboCountEvent(string StructuralType);
}
