namespace Bentley.SXPlatform.Core.Drawing
{
    public enum LineStyles
    {
        Solid,
        Dot,
        Dash,
        DashDot,
        DashDotDot
    }

    public enum LineWidth
    {
        Default,
        Light,
        Heavy
    }

    public enum HorizontalTextAlignment
    {
        Left,
        Center,
        Right,
        Undefined
    }

    /// <summary>Where a text stands against its point; Above and Below place it outside an
    /// ellipse. The numbers are those 058's DxfDrawingValues gives.</summary>
    public enum VerticalTextAlignment
    {
        Bottom,
        Center,
        Top,
        Above,
        Below
    }

    /// <summary>How the texts of one vertex are stacked. The numbers are those 058's DxfDrawingValues gives (DOWN 1,
    /// UP 2); the unset direction, 0, stacks top to bottom as DOWN does.</summary>
    public enum StackedTextDirection
    {
        HeightDeltaTopToBottom,
        DOWN,
        UP,
        AUTO,
        HeightDeltaBottomToTop
    }

    /// <summary>At which end of a line or arc the arrowheads are drawn.</summary>
    public enum ArrowPosition
    {
        None,
        Left,
        Right,
        Both,
        Arrow_Destination
    }

    /// <summary>Where a dimension puts its text.</summary>
    public enum DimStyles
    {
        InSide,
        OutSide,
        Aside
    }

    public enum FontWeights
    {
        Thin,
        ExtraLight,
        UltraLight,
        Light,
        Normal,
        Regular,
        Medium,
        DemiBold,
        SemiBold,
        Bold,
        ExtraBold,
        UltraBold,
        Black,
        Heavy,
        ExtraBlack,
        UltraBlack
    }

    public enum FontStyles
    {
        Normal,
        Italic,
        Oblique
    }

    public enum FontFamily
    {
        Arial,
        Tahoma,
        BrushScriptMT,
        CommercialScript,
        Algerian,
        CourierNew,
        MicrosoftSansSerif,
        TimesNewRoman,
        Calibri,
        Symbol
    }

    public enum FontDecoration
    {
        None,
        Baseline,
        OverLine,
        Strikethrough,
        Underline
    }

    /// <summary>The material of a 3D shape.</summary>
    public enum MaterialTypes
    {
        DefaultMaterial3D
    }
}
