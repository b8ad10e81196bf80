/*
 * Tests that PanelGroupConstructor splits a ribbon panel's items into groups: one group for each
 * item with no group name, and one for each run of consecutive items sharing a GroupName.
 */
using System.Linq;
using Bentley.SXPlatform.Constructs.RibbonToolbar;
using Bentley.SXPlatform.DesktopControls.RibbonToolbar;
using Xunit;

namespace Tests.DesktopControlsTests
{
    public class RibbonToolbarTests
    {
        /// <summary>A ribbon panel shows each item alone, but the consecutive items of one button group together.</summary>
        [Fact]
        public void APanelKeepsTheItemsOfOneButtonGroupTogether()
        {
            RibbonButtonItem Button(string caption, string group)
            {
                return new RibbonButtonItem(caption, null, null) { GroupName = group };
            }

            var panel = new RibbonGroupedItems { Button("Open", null), Button("Left", "Align"), Button("Right", "Align"), Button("Save", null), Button("Top", "Align") };
            var constructor = new PanelGroupConstructor();
            constructor.Construct(panel);

            // Top shares the Align name with Left and Right but is not next to them, so it forms a
            // group of its own.
            Assert.Equal(new[] { "Open", "Left Right", "Save", "Top" }, constructor.Panels.Select(group => string.Join(" ", group.Items.Select(item => item.Caption))));
            Assert.Equal("Left", constructor.Panels[1].FirstItem.Caption);
        }
    }
}
