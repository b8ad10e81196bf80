/*
 * Combines two parallel plate arrays pair by pair into one set of plate values for reporting. For
 * index i, MergeWidth true sums the two widths and keeps A's length; false sums the lengths and
 * keeps A's width. Thickness and material always come from A, and every merged plate is located on
 * the beam side. For example, A 200×100×10 and B 150×80×12 with MergeWidth false give 350×100×10.
 */
using System;

using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.LanguageStrings;
using SteelConnectionElements.Elements;

namespace SteelFrameConnectionElements.Elements
{
	public class CMergePlates
	{
		private readonly CPlate[] mListA;
		private readonly CPlate[] mListB;
		private readonly bool mMergeWidth;

		#region Private Methods
		private double GetPlateLength(int Index)
		{
			double radiusA = mListA[Index].Length;
			if (!mMergeWidth)
			{
				radiusA = radiusA + mListB[Index].Length;
			}

			return radiusA;
		}
		private double GetPlateWidth(int Index)
		{
			double widthA = mListA[Index].Width;
			if (mMergeWidth)
			{
				widthA = widthA + mListB[Index].Width;
			}

			return widthA;
		}
		private double GetPlateThickness(int Index)
		{
			return mListA[Index].Thickness;
		}
		private string GetPlateDescription(int Index)
		{
			return PlateTools.BuildPlateDescription(GetPlateLength(Index), GetPlateWidth(Index), GetPlateThickness(Index));
		}
		private string GetPlateLocation(int Index)
		{
			// The index is not used; every merged plate reports ElementLocations.BeamSide.
			return ElementLocations.BeamSide;
		} 
		#endregion
		#region Constructors
		public CMergePlates(CPlate[] ListA, CPlate[] ListB, bool MergeWidth)
		{// Hipotesis Dos listas tienen el mismo numero de placas y estan ordenadas de igual manera.

			mListA = ListA;
			mListB = ListB;
			mMergeWidth = MergeWidth;
		} 
		#endregion

		public int Count
		{
			get
			{
				// Arrays of different lengths give zero, so a loop bounded by Count adds nothing
				// instead of reading past the shorter array.
				if (mListA.Length == mListB.Length)
				{
					return mListA.Length;
				}
				else
				{
					return 0;
				}
			}
		}
		public string MaterialName(int Index)
		{
			return mListA[Index].MaterialName;
		}
		public string Description(int Index)
		{
			return GetPlateDescription(Index);
		}
		public double Length(int Index)
		{
			return GetPlateLength(Index);
		}
		public double Width(int Index)
		{
			return GetPlateWidth(Index);
		}
		public double Thickness(int Index)
		{
			return GetPlateThickness(Index);
		}
		public string ElementLocation(int Index)
		{
			return GetPlateLocation(Index);
		}
	}
}
