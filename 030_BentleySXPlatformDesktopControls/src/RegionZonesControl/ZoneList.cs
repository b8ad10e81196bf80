using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.RegionZonesControl
{
    /// <summary>
    /// Object with Zones-List as Function to add new zones.
    /// </summary>
    public class ZoneList
    {
        /// <summary>
        /// Zones are kept in insertion order; ToArray preserves that order, and ZoneItems
        /// preselects the first one.
        /// </summary>
        private readonly List<IZone> mItems = new List<IZone>();
        /// <summary>
        /// Add new DataZone to list.
        /// </summary>
        /// <param name="Title">Name of the new Zone (Caption).</param>
        /// <param name="Owner"><see cref="IRegion"/>-Owner of Zone.</param>
        /// <param name="Parent">Parent <see cref="IZone"/> of Zone.</param>
        /// <param name="Data">Define always visible data of the Zone (<see cref="IZoneDataView"/>-Implem)</param>
        public void AddData(string Title, IRegion Owner, IZone Parent, IZoneDataView Data)
        {
            // Title may be null; ToString then falls back to the type name.
            mItems.Add(new Zone(Title, Owner, Parent, Data));
        }
        /// <summary>
        /// Add new DataZone to list (without caption and children).
        /// </summary>
        /// <param name="Owner"><see cref="IRegion"/>-Owner of Zone.</param>
        /// <param name="Parent">Parent <see cref="IZone"/> of Zone.</param>
        /// <param name="Data">Define always visible data of the Zone (<see cref="IZoneDataView"/>-Implem)</param>
        public void AddData(IRegion Owner, IZone Parent, IZoneDataView Data)
        {
            // A null title creates an uncaptioned zone.
            AddData(null, Owner, Parent, Data); 
        }
        /// <summary>
        /// Add new ChildrenZones (Zones with cildren / childrenhandler) to list
        /// </summary>
        /// <param name="Title">Name of the new Zone (Caption).</param>
        /// <param name="Owner"><see cref="IRegion"/>-Owner of Zone.</param>
        /// <param name="Parent">Parent <see cref="IZone"/> of Zone.</param>
        /// <param name="ZoneList"><see cref="ZoneListDelegate"/>-Function to add new child zones.</param>
        public void AddChildren(string Title, IRegion Owner, IZone Parent, ZoneListDelegate ZoneList)
        {
            // The child delegate runs inside the Zone constructor, so the whole subtree is built
            // before this call returns.
            mItems.Add(new Zone(Title, Owner, Parent, ZoneList));
        }
        /// <summary>
        /// Add new ChildrenZones (Zones with cildren / childrenhandler) to list (without caption).
        /// </summary>
        /// <param name="Owner"><see cref="IRegion"/>-Owner of Zone.</param>
        /// <param name="Parent">Parent <see cref="IZone"/> of Zone.</param>
        /// <param name="ZoneList"><see cref="ZoneListDelegate"/>-Function to add new child zones.</param>
        public void AddChildren(IRegion Owner, IZone Parent, ZoneListDelegate ZoneList)
        {
            // A null title creates an uncaptioned zone.
            AddChildren(null, Owner, Parent, ZoneList);
        }
        /// <summary>
        /// Helper-Function to convert the new Added elements to array
        /// </summary>
        /// <returns>Array of new Zones.</returns>
        public IZone[] ToArray()
        {
            // Returns a copy, so later Add calls do not change arrays already handed out.
            return mItems.ToArray();
        }
    }
}
