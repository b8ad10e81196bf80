/*
 * Image file formats offered for output: bitmap, JPEG and PNG.
 */
namespace ConnectionVisualization {
    public enum FormatImage {
        Bmp,
        Jpg,
        Png
    }
}
