/*
 * Holds weld articles and builds each one with the list's weld-data delegate as it stands when the
 * weld is added. The first weld added after construction or Clear becomes the default, and later
 * adds leave it unchanged. Clear resets the default to null along with the items. Filters do not
 * apply, so AssignFilters always gives null.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Weld List
    /// </summary>
    public class WeldList : TDatabaseElementList<Weld, WeldFilter>
    {
        private GetWeldDataDelegate mOnGetWeldData;
        private Weld mDefault;

        private void AssignDefaultWeldIfEmpty(Weld Weld)
        {
            if (mDefault == null)
            {
                // Set only when no default exists, so later welds never replace the first.
                mDefault = Weld;
            }
        }

        /// <summary>
        /// Clear the list
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            mDefault = null;
        }

        /// <summary>
        /// Assign filter
        /// </summary>
        public override void AssignFilters(WeldFilter Filter, out Type[] SelectedFilters)
        {
            // No filters for Weld
            SelectedFilters = null;
        }

        /// <summary>
        /// Add
        /// </summary>
        public void Add(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            Weld weld = new Weld(DataBaseIndex, TableIndex, ID, Name, OnGetWeldData);
            AddItem(weld);
            AssignDefaultWeldIfEmpty(weld);
        }

        /// <summary>
        /// Default Weld
        /// </summary>
        public Weld Default => mDefault;

        /// <summary>
        /// OnGetWeldData
        /// </summary>
        public GetWeldDataDelegate OnGetWeldData
        {
            // A delegate set here affects only welds added afterwards; existing welds keep the one
            // they were built with.
            get => mOnGetWeldData;
            set => mOnGetWeldData = value;
        }
    }
}
