/*
 * A vertex whose dimension offset is passed once, at construction, through the attributes' scale
 * matrix and then returned by the GetDimOffset override.
 */
using System.Windows.Media;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    public class TDimVertex : TVertex
    {
        private double m_Offset;

        private double ScaleValue(System.Windows.Media.Matrix M, double value)
        {
            // Only X of the transformed point (value, 0) is kept, giving value*M11 + OffsetX; e.g.
            // M11 2, OffsetX 0, value 5 gives 10.
            System.Windows.Point v_Point = new System.Windows.Point(value, 0);
            return M.Transform(v_Point).X;
        }

        protected override double GetDimOffset()
        {
            return m_Offset;
        }

        // Constructor
        public TDimVertex(xyz position, xyz location, Texts dataList, VertexAttributes attributes) :
            base(position, location, dataList, attributes)
        {
            m_Offset = ScaleValue(attributes.ScaleMatrix, attributes.DimentionOffset);
        }
    }
}
