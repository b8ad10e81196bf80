/*
 * Holds fixed integer ids for the flange plate detail dimensions, one constant per dimension,
 * numbered one apart from 300 to 339. The names are listed in ordinal string order and numbered in
 * that same order, so inserting a new name in sequence would renumber every constant after it.
 * Being const, the values are compiled into the code that uses them, so a change here takes effect
 * in other assemblies only after they are rebuilt.
 */
namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Ids of the dimensions the flange plate details draw, before the connector's location is
    /// added to them. They run from 300 so that they stay clear of the other dimension ids of
    /// those details (58, 186).
    /// </summary>
    public static class Commands
    {
        /// <summary>
        /// First id of the block; each following constant is one higher, with no gaps up to
        /// IdDimensionExtraWidth.
        /// </summary>
        public const int IdDimBotBaseXSide = 300;
        public const int IdDimBotBaseYSide = 301;
        public const int IdDimBotLatPlateSetBoltEdgeHSS = 302;
        public const int IdDimBotLatWeldSetbackHSS = 303;
        public const int IdDimBotLateralPlateThicknessHSS = 304;
        public const int IdDimBotPlateSlopeLength = 305;
        public const int IdDimBotPlateSlopeLength2 = 306;
        public const int IdDimBotPlateSlopeWidth = 307;
        public const int IdDimBotPlateSlopeWidth2 = 308;
        public const int IdDimBottomViewLength = 309;
        public const int IdDimDetailingLateralPlateTopLength = 310;
        public const int IdDimDetailingLateralPlateTopWidth = 311;
        public const int IdDimGPITCH = 312;
        public const int IdDimLEH = 313;
        public const int IdDimLEV = 314;
        public const int IdDimPlateSlant1 = 315;
        public const int IdDimPlateSlant2 = 316;
        public const int IdDimSPITCH = 317;
        public const int IdDimSetBotLateralPlateThickness = 318;
        public const int IdDimSetBotLateralWeld = 319;
        public const int IdDimSetDistBotBeamEdgeLateral = 320;
        public const int IdDimSetDistTopBeamEdgeLateral = 321;
        public const int IdDimSetTopLateralPlateThickness = 322;
        public const int IdDimSetTopLateralWeld = 323;
        public const int IdDimSlantedLateralTopPlateSet = 324;
        public const int IdDimSlantedLateralTopPlateThickness = 325;
        public const int IdDimSlantedTopViewLength = 326;
        public const int IdDimSlantedTopViewWidth = 327;
        public const int IdDimTopLatPlateSetBoltEdgeHSS = 328;
        public const int IdDimTopLateralPlateThicknessHSS = 329;
        public const int IdDimTopPlateSlopeLength = 330;
        public const int IdDimTopPlateSlopeLength2 = 331;
        public const int IdDimTopPlateSlopeWidth = 332;
        public const int IdDimTopPlateSlopeWidth2 = 333;
        public const int IdDimTopViewLength = 334;
        public const int IdDimTopViewWidth = 335;
        public const int IdDimTopXSide = 336;
        public const int IdDimTopYSide = 337;
        public const int IdDimensionExtraLength = 338;
        /// <summary>
        /// Last id of the block; with a location added, the whole range shifts up, e.g. location 4
        /// turns 300 to 339 into 304 to 343.
        /// </summary>
        public const int IdDimensionExtraWidth = 339;
    }
}
