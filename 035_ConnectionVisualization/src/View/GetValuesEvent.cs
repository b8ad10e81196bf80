/*
 * Handler returning values for a structural type under the given filters.
 */
namespace ConnectionVisualization.View {
    public delegate string[] GetValuesEvent(string StructuralType, string[] Filters);
}
