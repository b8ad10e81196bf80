/*
 * A no-gusset connector whose front, lateral and top drawing and dimension hooks all draw nothing,
 * and whose vertical eccentricity is zero. When the base class calls these hooks during DXF
 * output, this connector adds no geometry or dimensions, whatever plates it was built with.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public class NoGussetToMemberConnectorDXF : NoGussetToMemberConnector
    {
        #region Inherithed Methods (of TConnector)
        /// <summary>
        /// Not applicable.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0; 
        }
        #endregion

        #region Front View
        /// <summary>
        /// The four front-view hooks have empty bodies, so this view produces no plate, member or
        /// dimension entities.
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
        }
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
        }
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
        }
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
        }
        #endregion

        #region Lateral View
        /// <summary>
        /// The lateral-view hooks are also empty, so this view adds nothing to the DXF.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
        }
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
        }
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
        }
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
        }
        #endregion

        #region Top View
        /// <summary>
        /// The top-view hooks are empty too, like the other views.
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
        }
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
        }
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
        }
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
        }
        #endregion

        #region Constructors 
        public NoGussetToMemberConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }
        #endregion
    }
}
