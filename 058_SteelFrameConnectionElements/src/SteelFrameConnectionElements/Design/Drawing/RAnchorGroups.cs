/*
 * Read-only view over an array of anchor groups. Points are reached by group index and then point
 * index, through each group's RAnchorGroupPoints. This is the form that TAnchorsDesignACIDrawer
 * receives.
 */
using System;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Design.Drawing
{
    using MathExtensions.XYZ;

    public struct RAnchorGroups
    {
        #region FIELDS
        private readonly RAnchorGroupPoints[] FList;
        #endregion FIELDS
        #region HELPERS
        private Int32 GetCount()
        {
            return FList.Length;
        }

        private Int32 GetPointsCount(Int32 Index)
        {
            return FList[Index].Count;
        }

        private xyz GetPoint(Int32 Index, Int32 PointIndex)
        {
            return FList[Index][PointIndex];
        }
        #endregion HELPERS
        #region CONSTRUCTORS
        /// <summary>
        /// Stores the array reference as given, without a copy.
        /// </summary>
        public RAnchorGroups(RAnchorGroupPoints[] List)
        {
            FList = List;
        }
        #endregion CONSTRUCTORS
        #region PROPERTIES
        public int Count
        {
            get { return GetCount(); }
        }
        /// <summary>
        /// Number of points in group Index; it throws for an index outside the group array.
        /// </summary>
        public Int32 PointsCount(Int32 Index)
        {
            return GetPointsCount(Index);
        }

        /// <summary>
        /// Point PointIndex of group Index. Both indexes are checked by the underlying arrays.
        /// </summary>
        public xyz Point(Int32 Index, Int32 PointIndex)
        {
            return GetPoint(Index, PointIndex);
        }
        #endregion PROPERTIES
    }
}
