using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Members
{
    /// <summary>
    /// A member of a joint (beam, support or brace): its section and material, the location code
    /// of its drawings, the length it is drawn with, its setback from the support and its
    /// eccentricities. The depths in and out of the joint plane default to the section depth and
    /// width; subclasses turn them for their position.
    /// </summary>
    public abstract class TMember
    {
        private Section m_section;
        private Material m_material;
        private int m_location;
        private double m_drawingLength;
        private double m_setback;
        private double m_horizontalEccentricity;
        private double m_verticalEccentricity;
        private double m_lateralEccentricity;

        protected virtual Section GetSection()
        {
            return m_section;
        }

        protected virtual void SetSection(Section Value)
        {
            m_section = Value;
        }

        protected virtual void SetMaterial(Material Value)
        {
            m_material = Value;
        }

        /// <summary>
        /// The length set by the joint; subclasses derive their own from their parts.
        /// </summary>
        protected virtual double GetDrawingLength()
        {
            return m_drawingLength;
        }

        protected double GetSetback()
        {
            return m_setback;
        }

        /// <summary>
        /// Depth and width of the section, zero while no section is set.
        /// </summary>
        protected double GetSectionDepth()
        {
            return GetSection() == null ? 0.0 : GetSection().Depth;
        }

        protected double GetSectionWidth()
        {
            return GetSection() == null ? 0.0 : GetSection().Width;
        }

        protected virtual double GetInPlaneDepth()
        {
            return GetSectionDepth();
        }

        protected virtual double GetOutOfPlaneDepth()
        {
            return GetSectionWidth();
        }

        public Section Section { get { return GetSection(); } set { SetSection(value); } }

        public Material Material { get { return m_material; } set { SetMaterial(value); } }

        /// <summary>
        /// Location code that numbers the member's drawing items.
        /// </summary>
        public int Location { get { return m_location; } set { m_location = value; } }

        public double DrawingLength { get { return GetDrawingLength(); } set { m_drawingLength = value; } }

        /// <summary>
        /// The member's length in the joint, which is the length it is drawn with.
        /// </summary>
        public double Length { get { return GetDrawingLength(); } }

        public double Setback { get { return m_setback; } set { m_setback = value; } }

        public double SectionDepth { get { return GetSectionDepth(); } }

        public double SectionWidth { get { return GetSectionWidth(); } }

        public double InPlaneDepth { get { return GetInPlaneDepth(); } }

        public double OutOfPlaneDepth { get { return GetOutOfPlaneDepth(); } }

        public double HorizontalEccentricity { get { return m_horizontalEccentricity; } set { m_horizontalEccentricity = value; } }

        public double VerticalEccentricity { get { return m_verticalEccentricity; } set { m_verticalEccentricity = value; } }

        public double LateralEccentricity { get { return m_lateralEccentricity; } set { m_lateralEccentricity = value; } }
    }
}
