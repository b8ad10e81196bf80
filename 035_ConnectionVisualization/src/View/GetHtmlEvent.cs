/*
 * Handler returning HTML for a structural type under the given filters.
 */
namespace ConnectionVisualization.View {
    public delegate string GetHtmlEvent(string StructuralType, string[] Filters);
}
