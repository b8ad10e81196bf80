/*
 * Creates a cross-section through the component factory and counts the non-null cross-sections
 * stored in m_pDB.XSectionList.
 */
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base
	{
		#region IDAL Members

		public virtual IXSection CreateXSection()
		{
			IXSection x;
            x = pCompFac.CreateXSection(this, m_LengthUnits, m_ForceUnits);
            // The new object is passed to ID before it is returned.
            ID(x);
			return x;

		} // end of CreateXSection


		public virtual int NumberOfXSections()
		{
			int i;
			XSectionType[] XSections;
			int j = 0;
			int CountXSection;

			if (m_pDB != null)
			{
				XSections = m_pDB.XSectionList;
				if (XSections != null)
				{
					CountXSection = XSections.Length;
					// The count equals the largest pos the cross-section ByPos methods accept; a
					// missing database or list gives 0.
					for (i = 1; i <= CountXSection; ++i)
						if (XSections[i - 1] != null)
						{
							++j;
						}
				}
			}

			return j;
		} // endof NumberOfXSections




		#endregion
	} // partial
}
