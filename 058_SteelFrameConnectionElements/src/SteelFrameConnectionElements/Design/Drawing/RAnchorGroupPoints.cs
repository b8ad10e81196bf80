/*
 * Read-only view over an array of points for one anchor group. Count and the indexer go straight
 * to the array, so an index out of range throws IndexOutOfRangeException.
 */
using System;

namespace SteelFrameConnectionElements.Design.Drawing
{
    using MathExtensions.XYZ;

    public struct RAnchorGroupPoints
    {
        #region VARIABLES
        private readonly xyz[] FPoints;
        #endregion VARIABLES
        #region PRIVATE FUNCTIONS
        private int GetCount()
        {
            return FPoints.Length;
        }

        private xyz GetPoint(int Index)
        {
            return FPoints[Index];
        }
        #endregion PRIVATE FUNCTIONS
        #region CONSTRUCTORS
        /// <summary>
        /// Keeps the array reference without copying it, so later changes to the caller's array
        /// show through.
        /// </summary>
        public RAnchorGroupPoints(xyz[] Points)
        {
            FPoints = Points;
        }
        #endregion CONSTRUCTORS
        #region PUBLIC FUNCTIONS
        public int Count
        {
            get { return GetCount(); }
        }

        public xyz this[int Index]
        {
            get { return GetPoint(Index); }
        }
        #endregion PUBLIC FUNCTIONS
    }
}
