/*
 * Read-only adapter that presents a CAnchorGroup to reports through IAnchorPart. Every property
 * reads through to the wrapped group when it is called, and enum values are turned into text with
 * ToString. Two properties depend on the anchor type: the head type appears only for Headed
 * anchors and the hook length only for HookedJ anchors. For any other type they report an empty
 * string and 0.0.
 */
using System.Runtime.CompilerServices;

using SteelFrameConnectionElements.Elements;

namespace SteelFrameConnectionElements.Reports
{
   public class AnchorPart : IAnchorPart
    {
        private readonly CAnchorGroup mAnchorGroup;

        #region Constructors
        public AnchorPart(CAnchorGroup AnchorGroup)
        {
            // Every property reads through this group, so it must not be null.
            mAnchorGroup = AnchorGroup;
        } 
        #endregion

        #region IAnchorPart properties

        public string Material
        {
            get
            {
                return mAnchorGroup.AnchorMaterialName;
            }
        }
        public double Diameter
        {
            get
            {
                return mAnchorGroup.Diameter;
            }
        }
        public string AnchorType
        {
            get
            {
                // Gives the enum member's name as text, so AnchorTypes.Headed becomes "Headed".
                return mAnchorGroup.AnchorType.ToString();
            }
        }
        public int AnchorCount
        {
            get
            {
                return mAnchorGroup.AnchorsCount;
            }
        }
        public string HeadType
        {
            get
            {
				// A head type stored on a group that is not Headed is hidden, and the report gets
				// an empty string.
				if (mAnchorGroup.AnchorType == AnchorTypes.Headed)
                {
                    return mAnchorGroup.HeadType.ToString();
                }
                else
                {
                    return string.Empty;	
                }
            }
        }
        public double Length
        {
            get
            {
                return mAnchorGroup.Length;
            }
        }
        public double HookLength
        {
            get
            {
                // A hook length stored for any other anchor type is reported as 0.0.
                if (mAnchorGroup.AnchorType == AnchorTypes.HookedJ)
                {
                    return mAnchorGroup.HookLength;
                }
                else
                {
                    return 0.0;
                }
            }
        }
        public bool LockNut
        {
            get
            {
                return mAnchorGroup.LockNutProvided;
            }
        }
        public string ConnectorLocation
        {
            get
            {
                return mAnchorGroup.ConnectorLocation;
            }
        }
        public string ElementLocation
        {
            get
            {
                // Read from the group's ElemnetLocation property.
                return mAnchorGroup.ElemnetLocation;
            }
        } 
        #endregion
    }
}
