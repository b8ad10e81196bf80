/*
 * Tracks which items of a typed object collection are selected and which are hidden. It keeps both
 * sets in step with the collection through the collection's change event. Selection and hiding are
 * independent: Active is the non-null collection items that are not hidden, Unselected is the
 * active items that are not selected, and Selected is returned as stored, so it may include hidden
 * items. Calls by object, Guid or sequence all funnel into the single-object Select and Unselect.
 * The IFilter members wrap these for untyped callers, and their "as" casts turn items of another
 * type into null, which is then skipped.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    internal class ObjectCollectionFilter<OC, O> : IObjectCollectionFilter<OC, O>
        where OC:ObjectCollection<O>
        where O:ObjectItem
    {
        #region private field

        /// <summary>
        /// Source collection; its change event, subscribed in the constructor, keeps m_selected and
        /// m_hidden current.
        /// </summary>
        readonly OC m_collection;
        /// <summary>
        /// Selected items; Selected hands out this set itself, so callers enumerate live state.
        /// </summary>
        readonly HashSetList<O> m_selected = new HashSetList<O>();
        /// <summary>
        /// Hidden items; Hidden and IFilter.Hidden return this set directly, not a copy.
        /// </summary>
        readonly HashSet<O> m_hidden = new HashSet<O>();
        #endregion private field

        #region public constructor

        public ObjectCollectionFilter(OC collection)
        {
            if (collection != null)
            {
                m_collection = collection;
                // Once subscribed, each row added to the collection is selected at once, and each
                // deleted row is dropped from both sets.
                m_collection.OnObjectCollectionChange += ObjectCollectionIsChanging;
            }
        }

        #endregion public constructor

        #region private methon

        private void ObjectCollectionIsChanging(TableChangeType type, O obj)
        {
            switch (type)
            {
                case TableChangeType.AddRow:
                    if (m_selected.Contains(obj) == false)
                    {
                        m_selected.Add(obj);
                    }
                    break;
                // Removing deleted rows from m_hidden keeps ActiveCount (collection count minus
                // hidden count) from undercounting after deletions.
                case TableChangeType.DeleteRow:
                    if (m_selected.Contains(obj))
                    {
                        m_selected.Remove(obj);
                    }
                    if (m_hidden.Contains(obj))
                    {
                        m_hidden.Remove(obj);
                    }
                    break;
                case TableChangeType.AddColumn:
                case TableChangeType.DeleteColumn:
                case TableChangeType.ModifyValue:
                case TableChangeType.ModifyID:
                default:
                    break;
            }
        }

        /// <summary>
        /// Toggles one object. It removes a selected object without a membership check, but adds
        /// one only if the collection contains it. Hidden objects can be toggled too.
        /// </summary>
        private void InvertSelection(O obj)
        {
            if (obj == null)
            {
                return;
            }

            if (m_selected.Contains(obj))
            {
                m_selected.Remove(obj);
            }
            else if (m_collection.Contains(obj))
            {
                m_selected.Add(obj);
            }
        }

        /// <summary>
        /// Resolves Guids to collection objects, skipping Guid.Empty and unknown Guids. A repeated
        /// Guid yields a repeated entry, which is harmless because the caller removes entries from
        /// a set.
        /// </summary>
        private List<O> GetExcludedObjects(IEnumerable<Guid> guids)
        {
            List<O> excludedObjs = new List<O>();
            foreach (var guid in guids)
            {
                if (guid != Guid.Empty && m_collection.Contains(guid))
                {
                    excludedObjs.Add(m_collection[guid]);
                }
            }
            return excludedObjs;
        }

        #endregion private methon
        #region IFilter

        void IFilter.Select(object obj)
        {
            Select(obj as O);
        }

        void IFilter.Select(IEnumerable<object> objs)
        {
            foreach (var obj in objs)
            {
                Select(obj as O);
            }
        }

        void IFilter.Unselect(object obj)
        {
            Unselect(obj as O);
        }

        void IFilter.Unselect(IEnumerable<object> objs)
        {
            foreach (var obj in objs)
            {
                Unselect(obj as O);
            }
        }

        void IFilter.InvertSelection(IEnumerable<object> objs)
        {
            foreach (var obj in objs)
            {
                InvertSelection(obj as O);
            }
        }

        IEnumerable<object> IFilter.Selected
        {
            get
            {
                foreach (var obj in Selected)
                {
                    yield return obj;
                }
            }
        }

        IEnumerable<object> IFilter.Unselected
        {
            get
            {
                foreach (var obj in Unselected)
                {
                    yield return obj;
                }
            }
        }

        IEnumerable<object> IFilter.Active
        {
            get
            {
                foreach (var obj in Active)
                {
                    yield return obj;
                }
            }
        }

        IEnumerable<object> IFilter.Hidden
        {
            get
            {
                return m_hidden;
            }
        }

        /// <summary>
        /// Hides every unselected active object except the listed ones. For example, with
        /// unselected A, B and C and guids {B}, A and C become hidden. Already hidden objects are
        /// not in Unselected, so m_hidden only grows.
        /// </summary>
        void IFilter.HideUnselectedWithout(IEnumerable<Guid> guids)
        {
            HashSet<O> objs = new HashSet<O>(Unselected);
            foreach (var obj in GetExcludedObjects(guids))
            {
                objs.Remove(obj);
            }
            foreach (var obj in objs)
            {
                if (m_hidden.Contains(obj) == false)
                {
                    m_hidden.Add(obj);
                }
            }
        }

        /// <summary>
        /// For each active object and each referenced column of the table, adds the object's Guid
        /// once for every referencing row that is in selectedGuids. The result can therefore hold
        /// duplicates and is not tied to the collection's order.
        /// </summary>
        List<Guid> IFilter.NeededObjectsTo(List<Guid> selectedGuids)
        {
            List<Guid> neededObjs = new List<Guid>();
            foreach (var obj in Active)
                foreach (var col in m_collection.Table.ReferencedColumns)
                {
                    Guid curObjId = obj.Guid;
                    foreach(var row in Column.ReferencingRows(col.Column, curObjId))
                    {
                        if (selectedGuids.Contains(row))
                        {
                            neededObjs.Add(curObjId);
                        }
                    }
                }
            return neededObjs;
        }

        /// <summary>
        /// Grows selectedGuids in place and skips Weak columns. On a Tied column, a selected
        /// referencing row pulls in the referenced object. On a Cascade column, a selected object
        /// pulls in its referencing rows. This is a single pass over Active, so a Guid added here
        /// is only seen by objects visited later.
        /// </summary>
        void IFilter.UnHiddenObjects(ref List<Guid> selectedGuids)
        {
            foreach (var curObj in Active)
                foreach (var col in m_collection.Table.ReferencedColumns)
                {
                    if (col.ReferenceType != ReferenceType.Weak)
                    {
                        Guid curObjId = curObj.Guid;
                        foreach (var row in Column.ReferencingRows(col.Column, curObjId))
                        {
                            if (col.ReferenceType == ReferenceType.Tied &&
                                selectedGuids.Contains(row) &&
                                !selectedGuids.Contains(curObjId))
                            {
                                selectedGuids.Add(curObjId);
                            }
                            if (col.ReferenceType == ReferenceType.Cascade &&
                                selectedGuids.Contains(curObjId) &&
                                !selectedGuids.Contains(row))
                            {
                                selectedGuids.Add(row);
                            }
                        }
                    }
                }
        }

        #endregion IFilter

        #region IObjectCollectionFilter

        #region IObjectCollectionFilter Methods
        /// <summary>
        /// Selects only objects the collection contains; being hidden does not block selection.
        /// </summary>
        public void Select(O obj)
        {
            if (obj == null)
            {
                return;
            }

            if (m_collection.Contains(obj) == false)
            {
                return;
            }

            if (m_selected.Contains(obj) == false)
            {
                m_selected.Add(obj);
            }
        }

        /// <summary>
        /// Guid.Empty and Guids unknown to the collection are ignored rather than reported.
        /// </summary>
        public void Select(Guid guid)
        {
            if (guid == Guid.Empty)
            {
                return;
            }

            if (m_collection.Contains(guid) == false)
            {
                return;
            }
            Select(m_collection[guid]);
        }

        public void Select(IEnumerable<O> objs)
        {
            foreach (var obj in objs)
            {
                Select(obj);
            }
        }

        public void Select(IEnumerable<Guid> guids)
        {
            foreach (var guid in guids)
            {
                Select(guid);
            }
        }

        /// <summary>
        /// Unselecting needs no collection check, because only members could have been selected.
        /// </summary>
        public void Unselect(O obj)
        {
            if (obj == null)
            {
                return;
            }

            if (m_selected.Contains(obj))
            {
                m_selected.Remove(obj);
            }
        }

        public void Unselect(Guid guid)
        {
            if (guid == Guid.Empty)
            {
                return;
            }

            if (m_collection.Contains(guid) == false)
            {
                return;
            }
            Unselect(m_collection[guid]);
        }

        public void Unselect(IEnumerable<O> objs)
        {
            foreach (var obj in objs)
            {
                Unselect(obj);
            }
        }

        public void Unselect(IEnumerable<Guid> guids)
        {
            foreach (var guid in guids)
            {
                Unselect(guid);
            }
        }

        /// <summary>
        /// Selects active objects only. Hidden objects that are already selected stay selected.
        /// </summary>
        public void SelectAll()
        {
            foreach (var obj in Active)
            {
                Select(obj);
            }
        }

        public void UnselectAll()
        {
            m_selected.Clear();
        }

        /// <summary>
        /// The snapshot is needed because m_selected is cleared before the membership test. For
        /// example, with active A and B, hidden C, and {A, C} selected, the result is {B}; hidden
        /// selections drop out.
        /// </summary>
        public void InvertSelection()
        {
            HashSet<O> selectedObjs = new HashSet<O>(m_selected);
            m_selected.Clear();
            foreach (var obj in Active)
            {
                if (selectedObjs.Contains(obj) == false)
                {
                    m_selected.Add(obj);
                }
            }
        }

        /// <summary>
        /// Only active, unselected objects are hidden, so selected objects always stay visible
        /// through this call.
        /// </summary>
        public void HideUnselected()
        {
            foreach (var obj in Unselected)
            {
                if (m_hidden.Contains(obj) == false)
                {
                    m_hidden.Add(obj);
                }
            }
        }

        public void Unhide()
        {
            // Clears hiding but keeps the selection, unlike Reset.
            m_hidden.Clear();
        }

        public void Reset()
        {
            m_selected.Clear();
            m_hidden.Clear();
        }

        /// <summary>
        /// Hands the collection the live selection set, not a snapshot.
        /// </summary>
        public void DeleteSelected()
        {
            m_collection.Delete(m_selected);
        }


        #endregion IObjectCollectionFilter Methods

        #region IObjectCollectionFilter Properties

        public int SelectedCount { get { return m_selected.Count; } }

        /// <summary>
        /// Counts hidden and null items too, so it can exceed what Unselected yields. For example,
        /// 10 items with 3 selected and 2 hidden unselected give 7 here but 5 from Unselected.
        /// </summary>
        public int UnselectedCount { get { return m_collection.Count - SelectedCount; } }

        /// <summary>
        /// Computed from the counts alone. With 10 items and 2 hidden it is 8, even if a null entry
        /// makes Active yield fewer.
        /// </summary>
        public int ActiveCount { get { return m_collection.Count - m_hidden.Count; } }

        public int HiddenCount { get { return m_hidden.Count; } }

        public IEnumerable<O> Selected { get { return m_selected; } }

        /// <summary>
        /// Enumerated lazily in collection order, so changes to either set during iteration affect
        /// the rest of the walk.
        /// </summary>
        public IEnumerable<O> Unselected
        {
            get
            {
                foreach (var obj in m_collection)
                    if (obj != null && m_hidden.Contains(obj) == false && m_selected.Contains(obj) == false)
                        yield return obj;
            }
        }

        /// <summary>
        /// Skips null entries and hidden objects, lazily and in collection order; SelectAll,
        /// InvertSelection and the reference walks iterate this.
        /// </summary>
        public IEnumerable<O> Active
        {
            get
            {
                foreach (var obj in m_collection)
                    if (obj != null && m_hidden.Contains(obj) == false)
                        yield return obj;
            }
        }

        public IEnumerable<O> Hidden { get { return m_hidden; } }
        public OC Collection { get { return m_collection; } }
        #endregion IObjectCollectionFilter Properties

        #endregion IObjectCollectionFilter
    }
}
