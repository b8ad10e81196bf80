/*
 * Groups named layer entries for display, keyed by group name compared ordinally and ignoring
 * case. Enumeration yields the groups in sorted name order, and names that differ only in case
 * share one group. Layers can be added as a whole group or one at a time, and each LayerItem is
 * fixed once built.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ConnectionVisualization.ViewModels
{
    internal struct LayerItem
    {
        public string Name { get; private set; }
        public bool Active { get; private set; }

        public LayerItem(string Name, bool Active) : this()
        {
            this.Name = Name;
            this.Active = Active;
        }
    }

    internal class LayerCollection : IEnumerable<KeyValuePair<string, List<LayerItem>>>
    {
        private readonly SortedList<string, List<LayerItem>> mGroups = new SortedList<string, List<LayerItem>>(StringComparer.OrdinalIgnoreCase);
            
        /// <summary>
        /// Whole-group add: if the group name already exists the call is ignored and the layers are
        /// not merged. Otherwise the array is copied into a new list, so later changes to the
        /// caller's array do not affect the group.
        /// </summary>
        public void Add(string GroupName, LayerItem[] Layers)
        {
            if (mGroups.ContainsKey(GroupName))
            {
                return;
            }

            List<LayerItem> layers = new List<LayerItem>();
            foreach (LayerItem layer in Layers)
            {
                layers.Add(layer);
            }

            mGroups.Add(GroupName, layers);
        }

        /// <summary>
        /// Single-layer add appends to an existing group or creates the group, so repeated calls
        /// build it in insertion order.
        /// </summary>
        public void Add(string GroupName, string LayerName, bool Active)
        {
            List<LayerItem> layers;

            if (mGroups.ContainsKey(GroupName))
            {
                layers = mGroups[GroupName];
            }
            else
            {
                layers = new List<LayerItem>();
                mGroups.Add(GroupName, layers);
            }

            layers.Add(new LayerItem(LayerName, Active));
        }

        public int Count
        {
            get { return mGroups.Count; }
        }

        /// <summary>
        /// Yields the stored lists themselves, so whatever a caller does to a list changes the
        /// collection.
        /// </summary>
        public IEnumerator<KeyValuePair<string, List<LayerItem>>> GetEnumerator()
        {
            return mGroups.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
