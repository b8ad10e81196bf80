using Bentley.SXPlatform.Core.Drawing;
using Bentley.Structural.Units;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Class in charge of drawing the welded connector view.
    /// </summary>
    internal class DirectlyWeldedSpliceConnectorDXF: TConnectorTemplateDXF
    {
        #region Attributes

        /// <summary>
        /// This connector draws only one thing: a full penetration weld symbol in the lateral
        /// dimension pass. All other view hooks are empty.
        /// </summary>
        private readonly IDxf m_dxf;
        private readonly RViewPositionsDXF m_viewPositions;
        private readonly int m_location;
        /// <summary>
        /// The member depth places the weld leader's start point and sets its length.
        /// </summary>
        private readonly double m_memberSectionDepth;
        private readonly bool m_isColumnSplice;

        #endregion

        #region Public Methods

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dxf"></param>
        /// <param name="viewPosition"></param>
        /// <param name="location"></param>
        /// <param name="memberDepth"></param>
        public DirectlyWeldedSpliceConnectorDXF(IDxf dxf, RViewPositionsDXF viewPosition,
            int location, double memberDepth, bool isColumnSplice)
            : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPosition;
            m_location = location;
            m_memberSectionDepth = memberDepth;
            m_isColumnSplice = isColumnSplice;
        }

        #endregion

        #region DRAWING GETTERS

        /// <summary>
        /// Gets the location for the top view in the dxf
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        /// <summary>
        /// Gets the location for the bottom view in the dxf
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        protected override void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            // The bottom view takes the front view's X with the top view's Y.
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.TopViewY;
        }

        /// <summary>
        /// Gets the location for the Lateral view in the dxf
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        /// <summary>
        /// Gets the location for the Front view in the dxf
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        /// <summary>
        /// Gets the location for the Detailing view in the dxf
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
        {
            // The detailing view is shifted 35 inches to the left of its stored position.
            X = m_viewPositions.DetailingTopViewX - 35 * GlobalUnitSystem.Length.In;
            Y = m_viewPositions.DetailingTopViewY;
        }

        /// <summary>
        /// Get the text for the top connector view title
        /// </summary>
        /// <returns></returns>
        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text gor the lateral view title
        /// </summary>
        /// <returns></returns>
        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text for the front view title
        /// </summary>
        /// <returns></returns>
        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text for the bottom view title
        /// </summary>
        /// <returns></returns>
        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// provides the vertical height of the connection HC used for the secondary 
        /// connections when adjusting with the main member
        /// </summary>
        /// <returns>Vertical size of the connection = m_dxfSize.Height(as seen in the fron view...)</returns>
        protected override double GeConnectorVerticalEccentricity()
        {
            // Not used
            return 0;
        }

        #endregion

        #region Drawing Methods

        #region TestDrawing

        #endregion

        #region Top view Methods

        /// <summary>
        /// All drawings should be done inside this method
        /// </summary>
        protected override void DrawTopConnectorView()
        {
        }

        /// <summary>
        /// Connector dependent call, this is executed when any custom
        /// view needs to be drawed
        /// </summary>
        protected override void DrawTopCustomView()
        {
            
        }

        /// <summary>
        /// All dimensions should be drawed inside this method
        /// </summary>
        protected override void DrawTopDimension()
        {
        }

        #endregion

        #region Lateral View Methods

        /// <summary>
        /// All drawings should be done inside this method
        /// </summary>
        protected override void DrawLateralConnectorView()
        {

        }

        /// <summary>
        /// Connector dependent call, this is executed when any custom
        /// view needs to be drawed
        /// </summary>
        protected override void DrawLateralCustomView()
        {

        }

        /// <summary>
        /// All dimensions should be drawed inside this method
        /// </summary>
        protected override void DrawLateralDimension()
        {
            // PushAll in a try with PopAll in finally restores the layer, colour and matrix state
            // even if drawing throws.
            m_dxf.PushAll();
            try
            {
                m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
                m_dxf.Layer(LanguageDXF.DxfLayerWelds);
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
                // Coordinates Are in Global Connector General XLocalAxis.
                if (m_isColumnSplice)
                {
                    // A column splice offsets the leader along x and a beam splice along y, in
                    // each case by half the member depth, to reach the member's face.
                    m_dxf.Translate(m_memberSectionDepth / 2, 0);
                }
                else
                {
                    m_dxf.Translate(0, m_memberSectionDepth / 2);

                }
                // The leader runs diagonally a quarter depth on both axes. Example: a depth of 20
                // gives an end point at (5, 5).
                xyz[] leaderPoints = { xyz.ZERO, new xyz(m_memberSectionDepth / 4, m_memberSectionDepth / 4) };
                m_dxf.cdxfLeader(leaderPoints);
                // The weld symbol is placed at the leader's far end, leaderPoints[1], so its
                // position follows the leader's size.
                m_dxf.dxfWeldFullPenetration(leaderPoints[1], true);

            }
            finally
            {
                m_dxf.PopAll();
            }
        }
        #endregion

        #region Front view Methods

        /// <summary>
        /// All drawings should be done inside this method
        /// </summary>
        protected override void DrawFrontConnectorView()
        {

        }

        /// <summary>
        /// Connector dependent call, this is executed when any custom
        /// view needs to be drawed
        /// </summary>
        protected override void DrawFrontCustomView()
        {

        }

        /// <summary>
        /// All dimensions should be drawed inside this method
        /// </summary>
        protected override void DrawFrontDimension()
        {

        }

        #endregion

        #region Detailing view Methods

        /// <summary>
        /// All drawings should be done inside this method
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {

        }

        /// <summary>
        /// Connector dependent call, this is executed when any custom
        /// view needs to be drawed
        /// </summary>
        protected override void DrawDetailingCustomView()
        {
        }

        /// <summary>
        /// All dimensions should be drawed inside this method
        /// </summary>
        protected override void DrawDetailingDimension()
        {


        }

        #endregion

        #endregion
    }
}
