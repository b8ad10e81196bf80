/*
 * Value holder describing the welds of a flange plate: length, size, fillet arrangement and
 * setback, all set in the constructor and only read afterwards.
 */
namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public struct SimpleFlangePlateWeldsDrawingInfo
    {
        private double m_length; 
        private double m_weldSize;
        private double m_weldSetback;
        private FilletArrangeType m_weldArrangement;

        /// <summary>
        /// The arrangement and setback arguments are stored in the opposite order to their fields;
        /// a default instance has zero sizes.
        /// </summary>
        public SimpleFlangePlateWeldsDrawingInfo(double length, double weldSize, FilletArrangeType arrange, double weldSetback)
        {
            m_length = length;
            m_weldSize = weldSize;
            m_weldArrangement = arrange;
            m_weldSetback = weldSetback;
        }

        public double Length
        {
            get { return m_length;  }
        }

        public double WeldSize
        {
            get { return m_weldSize; }
        }
        public FilletArrangeType Arrangement
        {
            get { return m_weldArrangement; }
        }

        public double WeldSetback
        {
            get { return m_weldSetback; }
        }
    }
}
