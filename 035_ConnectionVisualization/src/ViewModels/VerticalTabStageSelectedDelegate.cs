/*
 * Notifies which stage a vertical tab selection chose.
 */
namespace ConnectionVisualization.ViewModels {
    internal delegate void VerticalTabStageSelectedDelegate(StageSelected Stage);
}
