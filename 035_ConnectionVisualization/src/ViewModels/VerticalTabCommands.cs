/*
 * Builds the commands for the vertical tab buttons. Each command reports a fixed StageSelected
 * value through the delegate given to the constructor, and a null delegate makes them do nothing.
 */
using System.Windows.Input;

namespace ConnectionVisualization.ViewModels
{
  class VerticalTabCommands
  {
    private readonly VerticalTabStageSelectedDelegate mStageSelectedChanged;
    private readonly ICommand m3DView;
    private readonly ICommand mDxfView;
    private readonly ICommand mAnalysisView;

    private void PublishSelectedStageEvent(StageSelected Stage)
    {
      if (mStageSelectedChanged != null)
      {
        mStageSelectedChanged(Stage);
      }
    }

    private void POn3DViewExecute(object Sender)
    {
      PublishSelectedStageEvent(StageSelected._3D);
    }

    private void POnDxfViewExecute(object Sender)
    {
      PublishSelectedStageEvent(StageSelected.DXF);
    }

    private void POnAnalysisViewExecute(object Sender)
    {
      PublishSelectedStageEvent(StageSelected.Analysis);
    }

    public VerticalTabCommands(VerticalTabStageSelectedDelegate StageSelected, bool IncludeAnalysisCommand)
    {
      mStageSelectedChanged = StageSelected;
      m3DView = new UICommand(POn3DViewExecute);
      mDxfView = new UICommand(POnDxfViewExecute);
      // When false, AnalysisView returns null. VerticalTabToolbarViewModel reads it only when its
      // own IncludeAnalysisButton is true, so a true flag there with false here yields a button
      // with a null command.
      if (IncludeAnalysisCommand)
      {
        mAnalysisView = new UICommand(POnAnalysisViewExecute);
      }
    }

    public ICommand AnalysisView
    {
      get { return mAnalysisView; }
    }

    public ICommand DxfView
    {
      get { return mDxfView; }
    }

    public ICommand SolidView
    {
      get { return m3DView; }
    }
  }
}
