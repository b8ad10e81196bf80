/*
 * Handler returning the caption for an index within a structural type.
 */
namespace ConnectionVisualization.View {
    public delegate string GetCaptionEvent(string StructuralType, int Index);
}
