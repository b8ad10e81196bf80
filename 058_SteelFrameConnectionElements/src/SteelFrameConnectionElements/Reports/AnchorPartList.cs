/*
 * Indexed list of anchor groups for reports. Count is the array length, and each indexer read
 * wraps the group at Index in a new AnchorPart, so two reads of the same index return separate but
 * equivalent objects.
 */
using System;
using System.Runtime.CompilerServices;

using SteelFrameConnectionElements.Elements;

namespace SteelFrameConnectionElements.Reports
{
    public class AnchorPartList : IAnchorPartList
    {
        private readonly CAnchorGroup[] mAnchorGroups;

        #region Constructors
        public AnchorPartList(CAnchorGroup[] AnchorGroups)
        {
            mAnchorGroups = AnchorGroups;
        } 
        #endregion

        #region IAnchorPartList Members
        public int Count
        {
            get 
            {
                return mAnchorGroups.Length;
            }
        }
        public IAnchorPart this[int Index]
        {
            get 
            {
                // An index outside the array throws IndexOutOfRangeException.
                return new AnchorPart(mAnchorGroups[Index]);
            }
        } 
        #endregion
    }
}
