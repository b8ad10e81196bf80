/*
 * Stores the size and placement options of a web doubler used with stiffeners: length, width,
 * thickness, which WebDoublerLocation it takes, whether the doublers are flush, and whether top
 * and bottom welds are included. The values are fixed at construction.
 */
namespace SteelFrameConnectionElements.Definitions
{
    using MathExtensions;

    public struct RStiffenersDoublerGeometry
    {
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly WebDoublerLocation m_location;
        private readonly bool m_isDoublersFlush;
        private readonly bool m_considerTopBottomWelds;

        /// <summary>
        /// Stores every argument as given, with no range or sign checks. A default-constructed
        /// instance has zero sizes, both flags false and the enum's zero value.
        /// </summary>
        public RStiffenersDoublerGeometry
            (
                double          length, 
                double          width, 
                double          thickness,
                WebDoublerLocation   doublerLocation, 
                bool            isDoublersFlush, 
                bool            considerTopBottomWelds)
        {
            this.m_length           = length;
            this.m_width            = width;
            this.m_thickness        = thickness;
            this.m_location         = doublerLocation;
            this.m_isDoublersFlush  = isDoublersFlush;
            this.m_considerTopBottomWelds = considerTopBottomWelds;
        }

        public double Length { get { return this.m_length; } }
        public double Width { get { return this.m_width; } }
        public double Thickness { get { return this.m_thickness; } }
        public WebDoublerLocation Location { get { return this.m_location; } }
        public bool IsDoublersFlush { get { return this.m_isDoublersFlush; } }
        public bool ConsiderTopBottomWelds { get { return this.m_considerTopBottomWelds; } }
    }
}
