/*
 * Holds shared settings for connection drawings: weld symbol codes, view spacing, line widths,
 * font and arrow sizes, and a colour for each kind of entity. The colours are static fields rather
 * than constants, so they are read at each use and can be reassigned. The methods turn inch-based
 * sizes into the current length unit by multiplying by GlobalUnitSystem.Length.In.
 */
namespace SteelFrameConnectionElements.Drawing.Dxf
{
    using Bentley.SXPlatform.Core.Drawing;
    using GlobalUnitSystem = Bentley.Structural.Units.GlobalUnitSystem;

    public class dxfConnectionConstants
    {
        /// <summary>
        /// DimTypes reuses the top and bottom values as its members, so changing them changes those
        /// members too.
        /// </summary>
        public const int DXF_WELD_SYMBOL_NONE = 0;
        public const int DXF_WELD_SYMBOL_FILLED_TOP = 1;
        public const int DXF_WELD_SYMBOL_FILLED_BOTTOM = 2;
        public const int DXF_WELD_SYMBOL_FILLED_BOTH = 3;
        public const int DXF_WELD_SYMBOL_ALL_AROUND = 4;
        public const int DXF_WELD_SYMBOL_FILLED_REF_BOTH = 5;

        /// <summary>
        /// Variable that labels a plate with its description; a plate's description stands where
        /// a connector's section name does.
        /// </summary>
        public const int DXF_VAR_PLATE_DESCRIPTION = dxfConnectionVarNames.ConnectorSection;
        /// <summary>
        /// These are plain integers and are not scaled by the unit methods below.
        /// </summary>
        public const int DXF_DISTANCE_VIEW_X = 35;
        public const int DXF_DISTANCE_VIEW_Y = 20;
        public const LineWidth DXF_LINE_WIDTH = DxfDrawingValues.LineWidthNormal;
        public const LineWidth DXF_LINE_WIDTH_DIMENSIONS = DxfDrawingValues.LineWidthThin;
        public const FontFamily DXF_FONT_NAME_TITLE = DxfDrawingValues.FontFamilyDefault;
        public const double DXF_FONT_SIZE_TITLE = 2d;
        public const double DXF_FONT_SIZE_PLACE_MARKER = 2.5;
        public const double DXF_ARROW_HEAD_SIZE = 0.8;
        public const double DXF_PLACE_MARKER_OFFSET = 5d;

        public static RGBAColor DXF_COLOR_MEMBERS = RGBAColor.LightSkyBlue;
        public static RGBAColor DXF_COLOR_CONNECTIONS = RGBAColor.LimeGreen;
        public static RGBAColor DXF_COLOR_BOLTS = RGBAColor.BurlyWood;
        public static RGBAColor DXF_COLOR_DIMS = RGBAColor.Silver;
        public static RGBAColor DXF_COLOR_STIFFENER = RGBAColor.OliveDrab;
        public static RGBAColor DXF_COLOR_FIXED_SECTION = RGBAColor.Teal;
        public static RGBAColor DXF_COLOR_WELD_DIMS = RGBAColor.Olive;
        public static RGBAColor DXF_COLOR_CONNECTION_PLATE = RGBAColor.DarkOrange;
        public static RGBAColor DXF_COLOR_GROUT = RGBAColor.DarkGray;
        public static RGBAColor DXF_COLOR_BROKEN_LINE = RGBAColor.DeepSkyBlue;
        public static RGBAColor DXF_COLOR_TEXT = RGBAColor.White;
        public static RGBAColor DXF_COLOR_DIVISION_LINES = RGBAColor.DarkSlateGray;
        public static RGBAColor DXF_COLOR_TENUOUS = RGBAColor.DarkSlateGray;
        public static RGBAColor DXF_COLOR_REFERENCE_LINES = RGBAColor.DarkSlateGray;
        public static RGBAColor DXF_COLOR_WELD = RGBAColor.Orange;

        /// <summary>
        /// Example: if Length.In is 25.4, the title font size is 2 times 25.4, which is 50.8.
        /// </summary>
        public static double dxfGetFontSizeTitle()
        {
            return DXF_FONT_SIZE_TITLE * GlobalUnitSystem.Length.In;
        }

        public static double dxfGetArrowHeadSize()
        {
            return DXF_ARROW_HEAD_SIZE * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Derived from the arrow head, so 0.8 inch divided by 4 gives 0.2 inch; changing
        /// DXF_ARROW_HEAD_SIZE also changes this spacing.
        /// </summary>
        public static double dxfGetDistanceBetweenEntities()
        {
            return dxfGetArrowHeadSize() / 4d;
        }
    }
}
