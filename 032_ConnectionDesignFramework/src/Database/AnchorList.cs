using System;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    ///		Provides a high-level interface for loading
    ///		and managing anchors.
    /// </summary>
    public class AnchorList : TDatabaseElementList<Anchor, AnchorFilter>
    {
        #region Internal Members
        private GetAnchorDataDelegate mOnGetAnchorData;
        private Anchor mDefault;
        #endregion

        #region Internal Methods
        private void AssignDefaultAnchorIfEmpty(Anchor Anchor)
        {
            if (this.mDefault == null)
            {
                this.mDefault = Anchor;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        ///		Adds an anchor item to the anchor list.
        /// </summary>
        public void Add(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            // The delegate current at this moment is captured per anchor; setting OnGetAnchorData
            // later does not affect anchors already added.
            Anchor tempAnchor = new Anchor(DataBaseIndex, TableIndex, ID, Name, this.OnGetAnchorData);
            AddItem(tempAnchor);
            // Runs only after AddItem succeeds, so a duplicate name never becomes the default. The
            // first anchor added stays the default until Clear.
            AssignDefaultAnchorIfEmpty(tempAnchor);
        }
        public override void Clear()
        {
            base.Clear();
            // Reset so the next Add after clearing becomes the new default.
            mDefault = null;
        }
        #endregion
        #region Properties
        /// <summary>
        ///		Resolves a default anchor.
        /// </summary>
        public Anchor Default { get { return mDefault; } }
        /// <summary>
        ///		Assigns a delegate instance for querying anchor properties.
        /// </summary>
        public GetAnchorDataDelegate OnGetAnchorData
        {
            get { return this.mOnGetAnchorData; }
            set { this.mOnGetAnchorData = value; }
        }

        public override void AssignFilters(AnchorFilter Filter, out Type[] SelectedFilters)
        {
            // Anchors offer no filters; callers receive null, not an empty array.
            SelectedFilters = null;
        }
        #endregion
    }
}
