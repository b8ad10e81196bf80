/*
 * Builds the fixed list of vertical tab buttons from localized captions and hints and the matching
 * VerticalTabCommands, in the order 3D, DXF, then optionally analysis.
 */
using Bentley.SXPlatform.DesktopControls.VerticalTabControl;
using ConnectionDesignFramework.LanguageStrings;

namespace ConnectionVisualization.ViewModels
{
  class VerticalTabToolbarViewModel
  {
    private readonly VerticalButton[] mButtons;

    public VerticalTabToolbarViewModel(VerticalTabCommands Commands, bool IncludeAnalysisButton)
    {
      // There are two buttons, or three when the analysis button is included. Only the 3D button
      // gets true as its third argument.
      mButtons = new VerticalButton[IncludeAnalysisButton ? 3 : 2];
      mButtons[0] = new VerticalButton(
      LanguageConnectionPad.Render3DView,
      LanguageConnectionPad.Render3DViewHint,
      true,
      Commands.SolidView);

      mButtons[1] = new VerticalButton(LanguageConnectionPad.RenderDxfView,
        LanguageConnectionPad.RenderDxfViewHint,
        false,
        Commands.DxfView);

      if (IncludeAnalysisButton)
      {
        mButtons[2] = new VerticalButton(LanguageConnectionPad.AnalysisView,
          LanguageConnectionPad.AnalysisViewHint,
          false,
          Commands.AnalysisView);
      }
    }

    /// <summary>
    /// The array is returned directly, so the binding sees the same instances built here.
    /// </summary>
    public VerticalButton[] Collection { get { return mButtons; } }
  }
}
