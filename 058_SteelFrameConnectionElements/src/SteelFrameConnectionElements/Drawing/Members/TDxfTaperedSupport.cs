#region Usings

using MathExtensions;

using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Design;

using Bentley.Structural.Units;
#endregion

namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    /// Class for Support with Symmetrical and unsymmetrical tapered flanges. Generaly used when positioning I-Shape taper beam on its botton flange
    /// </summary>
    public class TDxfTaperedSupport : TDxfMembers
    {
        readonly IDxf m_dxf;
        RDrawingTaperedData m_tapered;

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
        public TDxfTaperedSupport(IDxf Dxf, SectionIInfo TaperedSection, double Length, RDrawingTaperedData Tapered, BuiltUpIFlangePosition FlangePosition)
            : base(TaperedSection, Length, 0d, FlangePosition)
        {
            m_dxf = Dxf;
            m_tapered = Tapered;
        }

        /// <summary>
        /// dxf Importance
        /// </summary> 
        public bool GetFrontViewLittleFlangeDashed()
        {
            return (bfBot <= bfTop);
        }

        ///<summary>
        /// Draw front view
        ///</summary> 
        public void DrawFrontView()
        {
            m_dxf.PushMatrix();
            m_dxf.dxfTaperedISectionFrontal(bfTop, bfBot, tw, MemberLength, GetBrokenX(), GetBrokenY(), GetFrontViewLittleFlangeDashed());
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draw lateral view
        /// </summary>
        public void DrawLateralView()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90d);
            // The top and bottom flange thicknesses are swapped relative to the beam class,
            // because the support rests on its bottom flange.
            m_dxf.dxfTaperedISectionLateral(m_tapered.PanelCoordinates(MemberLength, tfBot, tfTop), tfBot, tfTop, m_tapered.SlopeAngleTopFlange, m_tapered.SlopeAngleBottomFlange);
            m_dxf.PopMatrix();

        }

        /// <summary>
        /// Draw top view
        /// </summary>
        public void DrawTopView()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(90d);
            // The bottom flange is given as the first flange, matching the swap in the lateral
            // view.
            m_dxf.dxfSectionBuiltUpI(m_tapered.InitialDepth, bfBot, tfBot, bfTop, tfTop, tw);
            m_dxf.PopMatrix();
        }

    }
}
