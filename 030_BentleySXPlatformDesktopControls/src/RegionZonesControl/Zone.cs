using System;
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.DesktopControls.RegionZonesControl
{
    /// <summary>
    /// Implements a single Zone for a <see cref="IRegion"/>
    /// </summary>
    internal class Zone : IZone
    {
        private readonly string mTitle;
        private readonly IZoneDataView mData;
        private readonly IRegion mOwner;
        private readonly Zone mParent;
        private readonly ZoneItems mChildren;
        /// <summary>
        /// See <see cref="IZone.DataValueChanged"/>
        /// </summary>
        public event EventHandler DataValueChanged;
        private void mData_DataValueChanged(object Sender, EventArgs e)
        {
            // Copying the event to a local first would guard against a handler detaching between
            // the null check and the call; as written, the sender is replaced with this zone so
            // listeners see the zone rather than the data view.
            if (DataValueChanged != null) { DataValueChanged(this, e); }
        }
        private Action mBeforeSelectedItem;
        Action IZone.BeforeSelectedItem { get { return mBeforeSelectedItem; } set { mBeforeSelectedItem = value; } }
        private void ExecuteBeforeSelectedItem()
        {
            // Invoked only through this helper, so a null hook is simply skipped.
            if (mBeforeSelectedItem != null) { mBeforeSelectedItem(); }
        }
        private bool HasChildren()
        {
            // A zone built with a null child delegate has no ZoneItems at all, so both the null
            // and the empty case count as childless.
            return (mChildren != null && mChildren.Count > 0);
        }
        private void SelectChild(IZone ChildZone)
        {
            if (HasChildren())
            {
                // Selecting a child expands the owning region so the selection is visible.
                Owner.Expanded = true;
                mChildren.SelectedItem = ChildZone;
            }
            // Recurses up the parent chain so every ancestor selects the branch leading to this
            // zone; the root has no parent and stops the walk.
            if (mParent != null) { mParent.SelectChild(this); }
        }
        /// <summary>
        /// Create a new Zone-Object
        /// </summary>
        /// <param name="Title">The title (caption) of the Zone.</param>
        /// <param name="Owner">The <see cref="IRegion"/>-Owner of the Zone.</param>
        /// <param name="Parent">The parent <see cref="IZone"/> of the Zone.</param>
        /// <param name="Data"><see cref="IZoneDataView"/>-Implementation with common logic for the whole Zone.</param>
        public Zone(string Title, IRegion Owner, IZone Parent, IZoneDataView Data)
        {
            mTitle = Title;
            mOwner = Owner;
            // The cast yields null for an IZone that is not a Zone, which cuts the upward
            // selection chain at that point.
            mParent = Parent as Zone;
            mData = Data;
            if (Data != null) 
            { 
                // Only data zones subscribe; zones built from a child delegate never raise
                // DataValueChanged.
                mData.DataValueChanged += mData_DataValueChanged; 
            }
        }
        /// <summary>
        /// Create a new Zone-Object
        /// </summary>
        /// <param name="Title">The title (caption) of the Zone.</param>
        /// <param name="Owner">The <see cref="IRegion"/>-Owner of the Zone.</param>
        /// <param name="ParentZone">The parent <see cref="IZone"/> of the Zone.</param>
        /// <param name="ChildZoneList"><see cref="ZoneListDelegate"/>-Function to add new ZoneItems as child.</param>
        public Zone(string Title, IRegion Owner, IZone ParentZone, ZoneListDelegate ChildZoneList)
        {
            mTitle = Title;
            mOwner = Owner;
            mParent = ParentZone as Zone;
            if (ChildZoneList != null)
            {
                ZoneList MyZoneList = new ZoneList();
                // The delegate receives this zone as parent while the constructor is still
                // running, so children must not rely on this zone's Children, which is still null
                // here.
                ChildZoneList(MyZoneList, Owner, this);
                // An empty list produces a ZoneItems with no items, which HasChildren treats as
                // childless.
                mChildren = new ZoneItems(MyZoneList.ToArray());
            }
        }
        /// <summary>
        /// See <see cref="IZone.Title"/>
        /// </summary>
        public string Title => mTitle;
        /// <summary>
        /// See <see cref="IZone.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get
            {
                // Data takes precedence: a data zone's activity comes only from its data view,
                // even if it has children.
                if (mData != null)
                {
                    return mData.IsAnyDataActive();
                }
                else
                {
                    if (HasChildren())
                    {
                        // Active if any child is active; the loop stops at the first active child.
                        foreach (IZone Child in mChildren) { if (Child.IsActive) { return true; } }
                        return false;
                    }
                    // A zone with neither data nor children counts as active.
                    return true;
                }
            }
        }
        /// <summary>
        /// See <see cref="IZone.Data"/>
        /// </summary>
        public IZoneDataView Data => mData;
        /// <summary>
        /// See <see cref="IZone.Owner"/>
        /// </summary>
        public IRegion Owner => mOwner;
        /// <summary>
        /// See <see cref="IZone.ParentZone"/>
        /// </summary>
        public IZone ParentZone => mParent;
        /// <summary>
        /// See <see cref="IZone.Children"/>
        /// </summary>
        public ZoneItems Children => mChildren;
        /// <summary>
        /// OVERRIDE: Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Untitled zones, added through the overloads without a caption, fall back to the type
            // name.
            return (String.IsNullOrEmpty(mTitle)) ? base.ToString() : mTitle;
        }
    }
}
