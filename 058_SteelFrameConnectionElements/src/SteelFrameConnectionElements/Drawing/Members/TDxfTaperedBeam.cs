#region Usings

using System.Linq;
using MathExtensions;
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Design;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.Structural.Units;

#endregion

namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    /// Class for Beams with Symmetrical and unsymmetrical tapered flanges. Generaly used when positioning I-Shape taper beam on its top flange
    /// </summary>
    public class TDxfTaperedBeam : TDxfMembers
    {

        readonly IDxf m_dxf;
        RDrawingTaperedData m_tapered;

        /// <summary>
        /// dxf Importance
        /// </summary> 
        bool GetTopViewLittleFlangeDashed()
        {
            return (bfTop > bfBot);
        }

        /// <summary>
        /// The flange position comes from the tapered data, overriding the value given to the base
        /// class.
        /// </summary>
        protected override BuiltUpIFlangePosition GetBuiltupIFlangePosition()
        {
            return m_tapered.BuiltupIFlangePosition;
        }

        /// <summary>
        /// Public constructor 
        /// </summary>
        /// <param name="Dxf">Dxf object.</param>
        /// <param name="TaperedSection">Vector depth, beam width, web and flanges thickness</param>
        /// <param name="Length">Length member</param>
        /// <param name="Tapered">Positioning settings</param>
        public TDxfTaperedBeam(IDxf Dxf, SectionIInfo TaperedSection, double Length, RDrawingTaperedData Tapered, BuiltUpIFlangePosition FlangePosition)
            : base(TaperedSection, Length, 0d, FlangePosition)
        {
            m_dxf = Dxf;
            m_tapered = Tapered;

        }

        ///<summary>
        /// Draw top view
        ///</summary> 
        public void DrawTopView()
        {

            // Im lookin at the model from its top. In master axes from structural scheme, X is for the Span. In dxf view, Y is
            // for the span, so y comes first.

            m_dxf.PushMatrix();
            // The span runs along the view's Y axis, so the drawing is rotated 90 degrees.
            m_dxf.Rotate(90d);
            m_dxf.dxfTaperedISectionFrontal(bfTop, bfBot, tw, MemberLength, GetBrokenX(), GetBrokenY(), GetTopViewLittleFlangeDashed());
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draw front view
        /// </summary>
        public void DrawFrontView()
        {
            // The front view uses the initial depth of the taper, not a mid-span or end depth.
            m_dxf.dxfSectionBuiltUpI(m_tapered.InitialDepth, bfTop, tfTop, bfBot, tfBot, tw);
        }

        /// <summary>
        /// Draw lateral view
        /// </summary>
        public void DrawLateralView()
        {

            // The top flange data is passed first; the support class passes the same arguments
            // with top and bottom swapped.
            m_dxf.dxfTaperedISectionLateral(m_tapered.PanelCoordinates(MemberLength, tfTop, tfBot), tfTop, tfBot, m_tapered.SlopeAngleTopFlange, m_tapered.SlopeAngleBottomFlange);

        }

    }
}
