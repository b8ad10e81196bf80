using System;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    ///		Provides a high-level interface for loading
    ///		and managing bolts.
    /// </summary>
    public class BoltList : TDatabaseElementList<Bolt, BoltFilter>
    {
        #region Internal Members
        private GetBoltDataDelegate mOnGetBoltData;
        private Bolt mDefault;
        #endregion

        #region Internal Methods
        private void AssignDefaultBoltIfEmpty(Bolt Bolt)
        {
            if (this.mDefault == null)
            {
                this.mDefault = Bolt;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        ///		Adds a bolt item to the bolt list.
        /// </summary>
        public void Add(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            // The delegate current at this moment is captured per bolt; later changes to
            // OnGetBoltData do not reach bolts already added.
            Bolt tempBolt = new Bolt(DataBaseIndex, TableIndex, ID, Name, this.OnGetBoltData);
            AddItem(tempBolt);
            // The first bolt added after construction or Clear becomes the default; duplicates
            // throw in AddItem before reaching this.
            AssignDefaultBoltIfEmpty(tempBolt);
        }
        public override void Clear()
        {
            base.Clear();
            mDefault = null;
        }
        #endregion
        #region Properties
        /// <summary>
        ///		Resolves a default bolt.
        /// </summary>
        public Bolt Default { get { return mDefault; } }
        /// <summary>
        ///		Assigns a delegate instance for querying bolt properties.
        /// </summary>
        public GetBoltDataDelegate OnGetBoltData
        {
            get { return this.mOnGetBoltData; }
            set { this.mOnGetBoltData = value; }
        }

        public override void AssignFilters(BoltFilter Filter, out Type[] SelectedFilters)
        {
            SelectedFilters = null;
        }
        #endregion
    }
}
