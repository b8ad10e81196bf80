/*
 * Models a double-angle tee that keeps all of SectionL's data loading and centroid calculation,
 * changing only the reported shape and returning no outline.
 */
using MathExtensions.XYZ;

namespace ConnectionDesignFramework.Database
{
	public class SectionT2L : SectionL
	{
		protected override xyz[][] GetBorder()
		{
			return null;
		}

		protected override SectionShapes GetShape()
		{
			return SectionShapes.T2L;
		}

		public SectionT2L(int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionLDataDelegate OnGetSectionLData) :
			base(DataBaseIndex, TableIndex, ID, Name, OnGetSectionLData)
		{

		}
	}
}
