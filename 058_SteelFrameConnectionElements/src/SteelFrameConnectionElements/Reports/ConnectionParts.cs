/*
 * Adds anchor groups to the base collection of connection parts; sections, plates, bolt groups and
 * weld groups go to the base constructor. Anchors returns null when there are no anchor groups, so
 * report code must test for null rather than for an empty list. Otherwise each read returns a new
 * AnchorPartList over the stored array.
 */
using System.Runtime.CompilerServices;

using SteelConnectionElements.Elements;
using SteelConnectionElements.Reports;

using SteelFrameConnectionElements.Elements;

namespace SteelFrameConnectionElements.Reports
{
    public class ConnectionParts : ConnectionPartsBase, IConnectionParts
    {
        private readonly CAnchorGroup[] mAnchorGroups;

        #region Constructors
        public ConnectionParts(CSection[] Sections,
                               CPlate[] Plates,
                               CBoltGroup[] BoltGroups,
                               CWeldGroup[] WeldGroups,
                               CAnchorGroup[] AnchorGroups):
            base(Sections, Plates, BoltGroups, WeldGroups)
        {
            mAnchorGroups = AnchorGroups;
        } 
        #endregion

        #region IConnectionParts Members

        public IAnchorPartList Anchors
        {
            get 
            {
                // AnchorGroups must not be null, because its Length is read here. Pass an empty
                // array when there are no anchors.
                if(mAnchorGroups.Length > 0)
                {
                    return new AnchorPartList(mAnchorGroups);
                }

                return null;
            }
        } 
        #endregion
    }
}
