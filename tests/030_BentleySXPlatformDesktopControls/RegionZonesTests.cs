/*
 * Tests that a Region builds its zones by calling the delegate it is given with the zone list, its
 * owner and a parent, and that nested children are built the same way. Data is an IZoneDataView
 * stub: its Active flag sets a zone's activity, and its Change method raises the change event.
 */
using System;
using Bentley.SXPlatform.DesktopControls.RegionZonesControl;
using Xunit;

namespace Tests.DesktopControlsTests
{
    public class RegionZonesTests
    {
        private class Data : IZoneDataView
        {
            public bool Active;

            public event EventHandler DataValueChanged;

            public bool IsAnyDataActive() { return Active; }

            public void Change() { DataValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>A region builds its zones through its delegate; a zone is active by its data, or by any active child.</summary>
        [Fact]
        public void ARegionBuildsItsZonesAndAZoneIsActiveByItsDataOrChildren()
        {
            var idle = new Data();
            var bolts = new Data { Active = true };
            var region = new Region("Flange", true, (zones, owner, parent) =>
            {
                zones.AddData("Plates", owner, parent, idle);
                // AddChildren nests a level, and its delegate receives the child list along with
                // the owner and the parent for those children.
                zones.AddChildren("Bolts", owner, parent, (children, childOwner, childParent) =>
                {
                    children.AddData("Rows", childOwner, childParent, new Data());
                    children.AddData("Columns", childOwner, childParent, bolts);
                });
            });

            Assert.Equal(new[] { "Plates", "Bolts" }, Array.ConvertAll(region.Zones, zone => zone.Title));
            Assert.False(region.Zones[0].IsActive);
            // Bolts has no data of its own; it is active because its Columns child is.
            Assert.True(region.Zones[1].IsActive);
            IZone columns = region.Zones[1].Children.Items[1];
            // Owner is the region at every depth, while ParentZone is the zone that encloses the
            // child.
            Assert.Same(region, columns.Owner);
            Assert.Same(region.Zones[1], columns.ParentZone);
            // The first child is the selected one by default.
            Assert.Equal("Rows", region.Zones[1].Children.SelectedItem.Title);

            bolts.Active = false;
            // Activity is read from the data on each query, so clearing the flag makes Bolts
            // inactive.
            Assert.False(region.Zones[1].IsActive);

            object sender = null;
            ((Zone)region.Zones[0]).DataValueChanged += (s, e) => sender = s;
            idle.Change();
            // The zone raises its data's change event again, with the zone itself as the sender.
            Assert.Same(region.Zones[0], sender);
        }
    }
}
