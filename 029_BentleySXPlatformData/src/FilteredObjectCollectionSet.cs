/*
 * Groups several object-collection filters so that one call applies the same selection or
 * visibility change to each filter in the order it was added. Queries combine the per-filter
 * results: enumerations chain each filter's items in add order, and counts add up each filter's
 * count. With no filters added, every operation does nothing, counts are zero and enumerations are
 * empty.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    public class FilteredObjectCollectionSet
    {
        /// <summary>
        /// Wraps the collection in a new filter, keeps it for all later broadcast calls, and hands
        /// it back so the caller can also work on that single collection. Adding the same
        /// collection twice creates two filters, and both then receive every call.
        /// </summary>
        public IObjectCollectionFilter<OC, O> Add<OC, O>(OC collection) where OC : ObjectCollection<O> where O : ObjectItem
        {
            var filter = new ObjectCollectionFilter<OC, O>(collection);
            m_filters.Add(filter);
            return filter;
        }

        public void Select(object obj)
        {
            // Each filter gets the same object; filters whose collection does not hold it are left
            // to handle that themselves.
            foreach (var col in m_filters)
            {
                col.Select(obj);
            }
        }

        public void Select(IEnumerable<object> objs)
        {
            foreach (var col in m_filters)
            {
                col.Select(objs);
            }
        }

        public void Select(IEnumerable<Guid> guids)
        {
            foreach (var col in m_filters)
            {
                col.Select(guids);
            }
        }

        public void Unselect(object obj)
        {
            foreach (var col in m_filters)
            {
                col.Unselect(obj);
            }
        }

        public void Unselect(IEnumerable<Guid> guids)
        {
            foreach (var col in m_filters)
            {
                col.Unselect(guids);
            }
        }

        public void Unselect(IEnumerable<object> objs)
        {
            foreach (var col in m_filters)
            {
                col.Unselect(objs);
            }
        }

        public void SelectAll()
        {
            foreach (var col in m_filters)
            {
                col.SelectAll();
            }
        }

        /// <summary>
        /// Forwards to each filter's UnselectAll.
        /// </summary>
        public void UnSelectAll()
        {
            foreach (var col in m_filters)
            {
                col.UnselectAll();
            }
        }

        public void InvertSelection()
        {
            foreach (var col in m_filters)
            {
                col.InvertSelection();
            }
        }

        public void InvertSelection(IEnumerable<object> objs)
        {
            foreach (var col in m_filters)
            {
                col.InvertSelection(objs);
            }
        }

        public void HideUnselectedWithout(IEnumerable<Guid> guids)
        {
            foreach (var col in m_filters)
            {
                col.HideUnselectedWithout(guids);
            }
        }

        public void HideUnselected()
        {
            foreach (var col in m_filters)
            {
                col.HideUnselected();
            }
        }

        public void Unhide()
        {
            foreach (var col in m_filters)
            {
                col.Unhide();
            }
        }

        public IEnumerable<object> Selected
        {
            // The iterator is lazy, so it reads each filter's Selected when it is enumerated, not
            // when the property is read. Filters appear in add order, for example all items from
            // the first collection and then all from the second.
            get
            {
                foreach (var col in m_filters)
                {
                    foreach (var element in col.Selected)
                    {
                        yield return element;
                    }
                }
            }
        }

        public IEnumerable<object> Unselected
        {
            get
            {
                foreach (var col in m_filters)
                {
                    foreach (var element in col.Unselected)
                    {
                        yield return element;
                    }
                }
            }
        }

        public IEnumerable<object> Active
        {
            get
            {
                foreach (var col in m_filters)
                {
                    foreach (var element in col.Active)
                    {
                        yield return element;
                    }
                }
            }
        }

        public IEnumerable<object> Hidden
        {
            get
            {
                foreach (var col in m_filters)
                {
                    foreach (var element in col.Hidden)
                    {
                        yield return element;
                    }
                }
            }
        }

        public int SelectedCount
        {
            get
            {
                // A plain sum of the per-filter counts, for example 3 selected in one collection
                // and 2 in another gives 5.
                var count = 0;
                foreach (var col in m_filters)
                {
                    count += col.SelectedCount;
                }
                return count;
            }
        }

        public int UnselectedCount
        {
            get
            {
                var count = 0;
                foreach (var col in m_filters)
                {
                    count += col.UnselectedCount;
                }
                return count;
            }
        }

        public int ActiveCount
        {
            get
            {
                var count = 0;
                foreach (var col in m_filters)
                {
                    count += col.ActiveCount;
                }
                return count;
            }
        }

        public int HiddenCount
        {
            get
            {
                var count = 0;
                foreach (var col in m_filters)
                {
                    count += col.HiddenCount;
                }
                return count;
            }
        }

        public IEnumerable<Guid> NeededObjectsTo(List<Guid> selectedGuids)
        {
            // Each filter's result is appended as it is, so a GUID needed by two filters appears
            // twice in the returned list.
            var totalNeededGuids = new List<Guid>();
            foreach (var col in m_filters)
            {
                totalNeededGuids.AddRange(col.NeededObjectsTo(selectedGuids));
            }
            return totalNeededGuids;
        }

        public void UnHiddenObjects(ref List<Guid> selectedGuids)
        {
            // Every filter gets the same list by reference, so each one sees changes made by the
            // filters before it, and a filter that assigns a new list replaces it for the filters
            // after it and for the caller.
            foreach (var col in m_filters)
            {
                col.UnHiddenObjects(ref selectedGuids);
            }
        }

        public void Reset()
        {
            foreach (var col in m_filters)
            {
                col.Reset();
            }
        }

        public void DeleteSelected()
        {
            foreach (var col in m_filters)
            {
                col.DeleteSelected();
            }
        }

        /// <summary>
        /// Add is the only method that fills this list, and nothing removes entries, so filters
        /// stay for the lifetime of the set.
        /// </summary>
        private readonly List<IFilter> m_filters = new List<IFilter>();
    }
}
