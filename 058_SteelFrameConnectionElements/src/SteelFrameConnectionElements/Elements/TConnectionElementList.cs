/*
 * Extends the base element list with a list of anchor groups. Groups can be added singly, built
 * from raw values, or copied from another list, with no check for duplicates. AnchorGroupList
 * hands out a new array snapshot on each read. MergeAndAddPlates pairs the plates of two lists
 * through CMergePlates and adds each result through the base AddPlate under one connector
 * location.
 */
using System.Collections.Generic;
using System.Linq;
using MathExtensions.XYZ;
using SteelConnectionElements;
using SteelConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Elements
{
	public class TConnectionElementList : TConnectionElementListBase
	{
		private readonly List<CAnchorGroup> FAnchorGroupList;

        private CAnchorGroup[] GetAnchorGroups
        {
            get
            {
                // ToArray gives a snapshot: changing the returned array leaves this list alone,
                // though the CAnchorGroup objects themselves are shared.
                return FAnchorGroupList.ToArray();
            }
        }

		#region Constructors
		public TConnectionElementList() :		
			base()		
		{
			FAnchorGroupList = new List<CAnchorGroup>();		
		} 
		#endregion
		#region Methods
		public void AddAnchorGroup(CAnchorGroup Anchor)
		{
			FAnchorGroupList.Add(Anchor);
		}
		public void AddAnchorGroup(double Diameter, double Length, double HookLength, AnchorTypes AnchorType, AnchorHeadTypes HeadType, int AnchorsCount, bool LockNutProvided, string AnchorMaterialName, string ConnectorLocation, string ElementLocation)
		{
			AddAnchorGroup( new CAnchorGroup(Diameter, Length, HookLength, AnchorType, HeadType, AnchorsCount, LockNutProvided, AnchorMaterialName, ConnectorLocation, ElementLocation));
		}
        public void AddAnchorGroups(TConnectionElementList ElementList)
        {
            // The loop runs over the other list's snapshot, so passing this same instance only
            // doubles the entries once and does not fail while the list grows.
            foreach (CAnchorGroup _anchor in ElementList.GetAnchorGroups)
            {
                AddAnchorGroup(_anchor);
            }
        }
		public void MergeAndAddPlates(TConnectionElementListBase ElementListA, TConnectionElementListBase ElementListB, bool MergeWidth, string ConnectorLocation)
		{
			// If the two plate lists differ in length, Count is zero and no plates are added.
			CMergePlates MergedPlates = new CMergePlates(ElementListA.PlateList, ElementListB.PlateList, MergeWidth);
			for (int i = 0; i < MergedPlates.Count; i++)
			{
				AddPlate(MergedPlates.MaterialName(i), MergedPlates.Description(i), MergedPlates.Length(i), MergedPlates.Width(i), MergedPlates.Thickness(i), ConnectorLocation, MergedPlates.ElementLocation(i));
			}
		} 
		#endregion
		#region Properties
		public CAnchorGroup[] AnchorGroupList
		{
			get
			{
				return GetAnchorGroups;
			}
		} 
		#endregion
	}
}
