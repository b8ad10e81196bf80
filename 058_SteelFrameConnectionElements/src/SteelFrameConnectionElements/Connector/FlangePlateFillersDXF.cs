/*
 * Draws the filler plates of a flange-plate connection into DXF top, lateral and front views,
 * placing them with the same view positions as the connector drawers. Outer fillers come from the
 * top filler info and appear in all three views. Inner fillers come from the bottom filler info
 * and appear only in the lateral view, and only when the inner plate is considered. Each view
 * wraps its drawing in PushAll/PopAll inside try/finally, so the stiffener colour and translations
 * set here are restored afterwards. Dimension and detailing overrides draw nothing.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Filler plates are drawn in local coordinates centred on the connection, above and below a
    /// gap along the member.
    /// </summary>
    internal class FlangePlateFillersDXF : TConnectorTemplateDXF
    {

        #region private readonly members
        /// <summary>
        /// Area to draw in DXF
        /// </summary>
        private readonly IDxf m_dxf;

        /// <summary>
        /// Tools used to position the DXF views.
        /// </summary>
        private readonly RViewPositionsDXF m_viewPositions;

        /// <summary>
        /// Indicates the location of the connector: forward or rear
        /// This information is used to create the proper commands for DXF
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// Gap between web stiffeners.
        /// </summary>
        private readonly double m_gap;

        /// <summary>
        /// Filler information in top flange.
        /// </summary>
        private readonly FillersDrawingInfo m_topInfo;

        /// <summary>
        /// Filler information in bottom flange.
        /// </summary>
        private readonly FillersDrawingInfo m_bottomInfo;

        /// <summary>
        /// When true, the inner plate is considered.
        /// </summary>
        private readonly bool m_considerInnerPlate;

        /// <summary>
        /// With of the inner plate.
        /// </summary>
        private readonly double m_innerPlateWidth;
        #endregion

        #region Drawing handling events
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            // The bottom view reuses the front view X with the top view Y.
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
        {
            // Shifts the detailing view left by 35 inches in current length units, matching the
            // flange plate drawer.
            X = m_viewPositions.DetailingTopViewX - GlobalUnitSystem.Length.In * 35.0;
            Y = m_viewPositions.DetailingTopViewY;
        }

        /// <summary>
        /// None of the views gets a title.
        /// </summary>
        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }

        /// <summary>
        /// Outer fillers are drawn as a pair centred at ±(thickness/2 + offset); for example
        /// thickness 0.5 and offset 3 give -3.25 and then a move of 6.5 to +3.25.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            // Fillers
            m_dxf.PushAll();
            try
            {
                m_dxf.Color( dxfConnectionConstants.DXF_COLOR_STIFFENER );
                if(m_topInfo.HasOuterFillers)
                {
                    m_dxf.Translate( -m_topInfo.OuterThickness / 2.0 - m_topInfo.OuterOffset, 0.0 );
                    m_dxf.cdxfGeneralPlate(m_topInfo.OuterThickness, m_topInfo.Width);
                    m_dxf.Translate(m_topInfo.OuterThickness + 2.0 * m_topInfo.OuterOffset, 0.0);
                    m_dxf.cdxfGeneralPlate(m_topInfo.OuterThickness, m_topInfo.Width);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <remarks>This gets called on drawing of the connector</remarks>
        protected override void DrawTopCustomView()
        {

        }

        /// <summary>
        /// No dimensions are drawn for fillers in any view.
        /// </summary>
        protected override void DrawTopDimension()
        {

        }

        /// <summary>
        /// Draws each inner filler only when its side is flagged, below the gap with its centre at
        /// -(Length + gap)/2; for example length 8 and gap 1 give -4.5.
        /// </summary>
        private void DrawLateralInnerFillers()
        {
            if(m_bottomInfo.HasLeftInnerFillers)
            {
                m_dxf.PushAll();
                try
                {
                    m_dxf.Color( dxfConnectionConstants.DXF_COLOR_STIFFENER );
                    // The left filler centre sits at LeftInnerOffset - thickness/2, and the right
                    // one mirrors this with the sign reversed.
                    m_dxf.Translate( m_bottomInfo.LeftInnerOffset - m_bottomInfo.LeftInnerThickness / 2.0,
                        -m_bottomInfo.Length / 2.0 - m_gap / 2.0);
                    m_dxf.cdxfGeneralPlate( m_bottomInfo.LeftInnerThickness,
                        m_bottomInfo.Length);
                }
                finally
                {
                    m_dxf.PopAll();
                }
            }
            if (m_bottomInfo.HasRightInnerFillers)
            {
                m_dxf.PushAll();
                try
                {
                    m_dxf.Color( dxfConnectionConstants.DXF_COLOR_STIFFENER );
                    m_dxf.Translate( -m_bottomInfo.RightInnerOffset + m_bottomInfo.RightInnerThickness / 2.0,
                        -m_bottomInfo.Length / 2.0 - m_gap / 2.0);
                    m_dxf.cdxfGeneralPlate(m_bottomInfo.RightInnerThickness,
                        m_bottomInfo.Length);
                }
                finally
                {
                    m_dxf.PopAll();
                }
            }
        }

        /// <summary>
        /// Outer fillers are drawn above the gap at +(Length + gap)/2 using the top info; inner
        /// fillers follow outside the push/pop, because DrawLateralInnerFillers manages its own
        /// state.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            // Fillers
            m_dxf.PushAll();
            try
            {
                m_dxf.Color( dxfConnectionConstants.DXF_COLOR_STIFFENER );
                if (m_topInfo.HasOuterFillers)
                {
                    m_dxf.Translate( -m_topInfo.OuterThickness / 2.0 - m_topInfo.OuterOffset,
                        ( m_topInfo.Length + m_gap ) / 2.0 );
                    m_dxf.cdxfGeneralPlate(m_topInfo.OuterThickness, m_topInfo.Length);
                    m_dxf.Translate(m_topInfo.OuterThickness + 2.0 * m_topInfo.OuterOffset, 0.0);
                    m_dxf.cdxfGeneralPlate(m_topInfo.OuterThickness, m_topInfo.Length);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
            if(m_considerInnerPlate)
            {
                DrawLateralInnerFillers();
            }
        }

        /// <remarks>This gets called on drawing of the connector</remarks>
        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralDimension()
        {

        }

        /// <summary>
        /// The front view shows one outer filler outline, Width by Length, above the gap.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            // Fillers
            m_dxf.PushAll();
            try
            {
                m_dxf.Color( dxfConnectionConstants.DXF_COLOR_STIFFENER );
                if (m_topInfo.HasOuterFillers)
                {
                    m_dxf.Translate(0.0,
                        (m_topInfo.Length + m_gap) / 2.0);
                    m_dxf.cdxfGeneralPlate(m_topInfo.Width, m_topInfo.Length);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <remarks>This gets called on drawing of the connector</remarks>
        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawFrontDimension()
        {

        }
        #endregion

        #region ConnectorTemplateDXF Members
        /// <summary>
        /// The detailing view draws nothing for fillers.
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {
        }

        /// <remarks>This gets called on drawing of the connector</remarks>
        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }
        #endregion


        /// <summary>
        /// Constructor from definition
        /// </summary>
        public FlangePlateFillersDXF( IDxf dxf,
            RViewPositionsDXF viewPosition,
            int location,
            FillersDrawingInfo bottomMember, FillersDrawingInfo topMember,
            bool considerInnerPlate, double innerPlateWidth,
            double gap) : base( dxf )
        {
            // The bottom member's info comes first in the parameter list and feeds the inner
            // fillers; the top member's info feeds the outer fillers.
            m_dxf = dxf;
            m_viewPositions = viewPosition;
            m_location = location;
            m_gap = gap;
            m_considerInnerPlate = considerInnerPlate;
            m_innerPlateWidth = innerPlateWidth;
            m_bottomInfo = bottomMember;
            m_topInfo = topMember;
        }
    }
}
