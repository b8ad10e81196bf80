/*
 * Region and zone contracts. A region has a title, an enabled flag, a settable expanded state and
 * its zones. A zone links to its owner, parent zone and children, and has a settable
 * BeforeSelectedItem action. Its data view raises DataValueChanged and reports whether any data is
 * active.
 */
using System;

namespace Bentley.SXPlatform.DesktopControls.RegionZonesControl
{
    public interface IRegion
    {
        string Title { get; }
        bool Enabled { get; }
        bool Expanded { get; set; }
        IZone[] Zones { get; }
    }

    public interface IZone
    {
        string Title { get; }
        bool IsActive { get; }
        IZoneDataView Data { get; }
        IRegion Owner { get; }
        IZone ParentZone { get; }
        ZoneItems Children { get; }
        Action BeforeSelectedItem { get; set; }
    }

    public interface IZoneDataView
    {
        event EventHandler DataValueChanged;
        bool IsAnyDataActive();
    }

    public delegate bool IsActiveZoneDelegate();
    internal delegate void ZoneItemsVisibilityChangedDelegate(object Sender);
    public delegate void ZoneListDelegate(ZoneList l, IRegion Owner, IZone Parent);
}
