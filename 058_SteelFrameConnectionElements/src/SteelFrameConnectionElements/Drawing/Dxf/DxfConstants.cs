namespace SteelFrameConnectionElements.Drawing.Dxf
{
    /// <summary>
    /// Rotation codes are quarter turns numbered 0 to 3, not degrees.
    /// </summary>
    public class DxfConstants
    {
        public const int ROTATION_0 = 0;
        public const int ROTATION_90 = 1;
        public const int ROTATION_180 = 2;
        public const int ROTATION_270 = 3;
        /// <summary>
        /// The broken-line factors are plain ratios with no unit.
        /// </summary>
        public const double BROKEN_X_FACTOR = 0.03;
        public const double BROKEN_Y_FACTOR = 0.1;
        public const double BROKEN_CIRCULAR_Y_FACTOR = 0.08;
        public const int WEB_PANEL_THREE_SIDED = 3;
        public const int WEB_PANEL_FOUR_SIDED = 4;
    }

    public enum CornerClipType
    {
        None,
        Left,
        Right,
        Both
    }

    /// <summary>
    /// Where a weld symbol is placed, as the weld symbol code it draws: on the other side of the
    /// reference line (behind the arrow) or on the arrow side.
    /// </summary>
    public enum DimTypes
    {
        WeldBehindNearShop = dxfConnectionConstants.DXF_WELD_SYMBOL_FILLED_TOP,
        WeldNearField = dxfConnectionConstants.DXF_WELD_SYMBOL_FILLED_BOTTOM
    }
}
