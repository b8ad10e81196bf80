using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// Cursor over the loads of a design
    /// </summary>
    public class LoadsCursor : ILoadsCursor
    {
        #region Contents

        /// <summary>
        /// Starts at -1, so CurrentID throws until Current has been set to a valid index.
        /// </summary>
        private int mCurrent = -1;
        /// <summary>
        /// Starts locked; the lock flag is only stored, and the Current setter ignores it.
        /// </summary>
        private bool mCurrentLocked = true;
        private readonly List<Load> mLoads = new List<Load>();

        // Represents a load struct
        private struct Load
        {
            #region Constructors

            public Load(int ID, string Description)
            {
                mID = ID;
                mDescription = Description;
            }

            #endregion

            #region Contents

            private readonly int mID;
            private readonly string mDescription;

            #endregion

            #region Properties

            public int ID { get { return mID; } }

            public string Description { get { return mDescription; } }

            #endregion
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a load
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Description"></param>
        public void Add(int ID, string Description) { mLoads.Add(new Load(ID, Description)); }

        /// <summary>
        /// Locks the current load.
        /// </summary>
        public void LockCurrent() { mCurrentLocked = true; }

        /// <summary>
        /// Unlocks the current load
        /// </summary>
        public void UnlockCurrent() { mCurrentLocked = false; }

        /// <summary>
        /// Gets the ID of a load.
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public int ID(int Index) { return mLoads[Index].ID; }

        /// <summary>
        /// Gets the description of a load.
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public string Description(int Index) { return mLoads[Index].Description; }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the count of loads.
        /// </summary>
        public int Count { get { return mLoads.Count; } }

        /// <summary>
        /// Gets the current index.
        /// </summary>
        public int Current { get { return mCurrent; } set { mCurrent = value; } }

        /// <summary>
        /// Gets the ID at the Current index.
        /// </summary>
        public int CurrentID { get { return mLoads[Current].ID; } }

        #endregion
    }
}
