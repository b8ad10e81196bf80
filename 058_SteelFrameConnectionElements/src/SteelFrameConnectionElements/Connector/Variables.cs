/*
 * Gives flange plate details fixed names for the connection variable ids that their labels report.
 * Each name maps to a dxfConnectionVarNames value, or for the description to a
 * dxfConnectionConstants value. Top-plate and bottom-plate parameters come in pairs, and the
 * bottom-plate names carry "Bot", "Bottom" or "Invert". Because they are constants, they can be
 * used in switch labels and attribute arguments.
 */
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The design parameters the flange plate details label, as the variable ids the labels carry
    /// to the host: the top plate's, or the bottom (inverted) plate's.
    /// </summary>
    public static class Variables
    {
        public const int IdDimLengthTopViewConnector = dxfConnectionVarNames.BeamConnectorLengthTop;
        public const int IdDimWidthTopViewConnector = dxfConnectionVarNames.BeamConnectorWidthTop;
        public const int IdDimLengthBottomViewConnector = dxfConnectionVarNames.BeamConnectorLengthBottom;
        public const int IdDimWidthBottomViewConnector = dxfConnectionVarNames.BeamConnectorWidthBottom;
        public const int IdDimLatPlateTopThickness2 = dxfConnectionVarNames.BeamConnectorTpTop;
        public const int IdDimLatPlateBotThickness2 = dxfConnectionVarNames.BeamConnectorTpBottom;
        public const int IdDimLatPlateTopSetback2 = dxfConnectionVarNames.ConnectorWeldSetBackTop;
        public const int IdDimLatPlateBotSetback2 = dxfConnectionVarNames.ConnectorWeldSetBackBottom;
        /// <summary>
        /// IdLev and IdLeh map to the top values, and their Invert forms map to the bottom ones.
        /// </summary>
        public const int IdLev = dxfConnectionVarNames.BeamLevTop;
        public const int IdLevInvert = dxfConnectionVarNames.BeamLevBottom;
        public const int IdLeh = dxfConnectionVarNames.BeamLehTop;
        public const int IdLehInvert = dxfConnectionVarNames.BeamLehBottom;
        /// <summary>
        /// IdWeldSuppIW2 and IdWeldSuppIW6 map to the top and bottom support weld sizes.
        /// IdWeldSuppIW8 and IdWeldSuppIW9 map to the support web weld sizes.
        /// </summary>
        public const int IdWeldSuppIW2 = dxfConnectionVarNames.SupportWeldDTop;
        public const int IdWeldSuppIW6 = dxfConnectionVarNames.SupportWeldDBottom;
        public const int IdWeldSuppIW8 = dxfConnectionVarNames.SupportWebWeldDTop;
        public const int IdWeldSuppIW9 = dxfConnectionVarNames.SupportWebWeldDBottom;
        public const int IdWeldingInfoSlopeBeamSide = dxfConnectionVarNames.BeamWeldDTop;
        public const int IdWeldingInfoBotSlopeBeamSide = dxfConnectionVarNames.BeamWeldDBottom;
        public const int IdExtraWidth = dxfConnectionVarNames.PlateExtraWidth;
        public const int IdExtraLength = dxfConnectionVarNames.PlateExtraLength;
        /// <summary>
        /// Unlike the other ids, this one comes from dxfConnectionConstants.
        /// </summary>
        public const int IdCompleteLongDescr = dxfConnectionConstants.DXF_VAR_PLATE_DESCRIPTION;
    }
}
