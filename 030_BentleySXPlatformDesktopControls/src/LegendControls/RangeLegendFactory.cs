/*
 * Copies every range legend setting from a RangeLegendStructure onto the given RangeLegend
 * control, so one call fills the control from a data structure.
 */
using Bentley.SXPlatform.Constructs.Legend;

namespace Bentley.SXPlatform.DesktopControls.LegendControls
{
    public class RangeLegendFactory
    {
        public RangeLegendFactory() { }

        public void Run(RangeLegend rangeLegendControl, RangeLegendStructure structure)
        {
            rangeLegendControl.Title = structure.Title;
            rangeLegendControl.Description = structure.Description;
            rangeLegendControl.MaxValue = structure.MaxValue;
            rangeLegendControl.MinValue = structure.MinValue;
            rangeLegendControl.IsSmooth = structure.IsSmooth;
            rangeLegendControl.ColorList = structure.ColorList;
            rangeLegendControl.ColorStripSize = structure.ColorStripSize;
        }
    }
}
