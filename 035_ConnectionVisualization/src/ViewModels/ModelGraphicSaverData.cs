/*
 * Value-type bundle of image export settings: file name, horizontal and vertical size values,
 * format, and horizontal and vertical aspect ratio factors.
 */
namespace ConnectionVisualization.ViewModels
{
    struct ModelGraphicSaverData
    {
        public string FileName { set; get; }
        public double HorizontalValue { set; get; }
        public double VerticalValue { set; get; }
        public FormatImage Format { set; get; }
        public double VerticalAspectRatioFactor { set; get; }
        public double HorizontalAspectRatioFactor { set; get; }
    }
}
