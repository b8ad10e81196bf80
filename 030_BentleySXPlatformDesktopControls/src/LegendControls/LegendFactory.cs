/*
 * Copies the title, description and item list of a legend structure onto the given Legend control,
 * overwriting what it held.
 */
using Bentley.SXPlatform.Constructs.Legend;

namespace Bentley.SXPlatform.DesktopControls.LegendControls
{
    public class LegendFactory
    {
        public void Run(Legend legendControl, LegendStructure structure)
        {
            legendControl.Title = structure.Title;
            legendControl.Description = structure.Description;
            legendControl.ItemList = structure.ItemList;
        }
    }
}
