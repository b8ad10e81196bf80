/*
 * Finds one cross-section in m_pDB.XSectionList by 1-based position among non-null slots, by
 * ObjectID or by Name, and reports the position of an ID. The plain Get methods return what
 * CopyXSection builds from the found entry, and the GetReal methods return what GetRealXSection
 * builds from it. Every lookup returns null when the database, the list or a match is missing. No
 * type filter applies here, so every non-null entry counts toward positions.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base
    {

		#region IDAL Members


		public virtual IXSection GetXSectionByPos(int pos)
		{
			int i;
			XSectionType[] XSections;
			int j = 0;
			int CountXSection;
			IXSection s = null;

			if (m_pDB != null)
			{
				XSections = m_pDB.XSectionList;
				if (XSections != null)
				{
					CountXSection = XSections.Length;
					for (i = 1; i <= CountXSection; ++i)
						if (XSections[i - 1] != null)
						{
							++j;
							// pos is the rank among non-null slots, the same numbering used by
							// DeleteXSectionByPos and XSectionPositionByID. A pos outside
							// 1..NumberOfXSections() returns null.
							if (j == pos)
							{
								s = CopyXSection(XSections[i - 1]);
								break;
							}
						}
				}
			}

			return s;
		} // endof GetXSectionByPos

		public virtual IXSection GetXSectionByID(int ID)
		{
			int i, j;
			XSectionType temp;
			int CountXSection;
			XSectionType[] XSections;
			IXSection s = null;

			if (m_pDB != null)
			{
				XSections = m_pDB.XSectionList;
				if (XSections != null)
				{
					CountXSection = XSections.Length;
					// j always equals i - 1, so temp and XSectionList[i - 1] are the same entry.
					// The first entry whose converted ObjectID equals ID is the one used.
					for (i = 1, j = 0; i <= CountXSection; ++i, ++j)
					{
						temp = m_pDB.XSectionList[j];
						if (temp != null)
						{
							if (Convert.ToInt32(temp.ObjectID) == ID)
							{
								s = CopyXSection(m_pDB.XSectionList[i - 1]);
								break;
							}
						}
					}
				}
			}

			return s;
		} // endof GetXSectionByID

		public virtual IXSection GetXSectionByName(string name)
		{
			int i;
			int CountXSection;
			XSectionType[] XSections;
			XSectionType temp;
			int j;
			IXSection s = null;
			
			if (m_pDB != null)
			{
				XSections = m_pDB.XSectionList;
				if (XSections != null)
				{
					CountXSection = XSections.Length;
					for (i = 1, j = 0; i <= CountXSection; ++i, ++j)
					{
						temp = m_pDB.XSectionList[j];
						if (temp != null)
						{
							// Equals is called on the stored entry's Name, so each non-null entry
							// needs a non-null Name. A null argument matches nothing, and the
							// first equal name wins.
							if (temp.Name.Equals(name))
							{
								s = CopyXSection(m_pDB.XSectionList[i - 1]);
								break;
							}
						}
					}
				}
			}

			return s;
		} // endof GetXSectionByName

		

		public virtual IXSection GetRealXSectionByPos(int pos)
		{
			int i;
			XSectionType[] XSections;
			int j = 0;
			int CountXSection;
			IXSection s = null;

			if (m_pDB != null)
			{
				XSections = m_pDB.XSectionList;
				if (XSections != null)
				{
					CountXSection = XSections.Length;
					for (i = 1; i <= CountXSection; ++i)
						if (XSections[i - 1] != null)
						{
							++j;
							if (j == pos)
							{
								// GetRealXSection receives the stored entry here, where
								// GetXSectionByPos passes it to CopyXSection instead.
								s = GetRealXSection(XSections[i - 1]);
								break;
							}
						}
				}
			}

			return s;
		} // endof GetRealXSectionByPos

		public virtual IXSection GetRealXSectionByID(int ID)
		{
			int i, j;
			XSectionType temp;
			int CountXSection;
			XSectionType[] XSections;
			IXSection s = null;

			if (m_pDB != null)
			{
				XSections = m_pDB.XSectionList;
				if (XSections != null)
				{
					CountXSection = XSections.Length;
					for (i = 1, j = 0; i <= CountXSection; ++i, ++j)
					{
						temp = m_pDB.XSectionList[j];
						if (temp != null)
						{
							if (Convert.ToInt32(temp.ObjectID) == ID)
							{
								s = GetRealXSection(m_pDB.XSectionList[i - 1]);
								break;
							}
						}
					}
				}
			}

			return s;
		} // endof GetRealXSectionByID

		/// <summary>
		/// Same name matching as GetXSectionByName, including the need for a non-null Name on each
		/// stored entry, with the result built by GetRealXSection.
		/// </summary>
		public virtual IXSection GetRealXSectionByName(string name)
		{
			int i;
			int CountXSection;
			XSectionType[] XSections;
			XSectionType temp;
			int j;
			IXSection s = null;
			
			if (m_pDB != null)
			{
				XSections = m_pDB.XSectionList;
				if (XSections != null)
				{
					CountXSection = XSections.Length;
					for (i = 1, j = 0; i <= CountXSection; ++i, ++j)
					{
						temp = m_pDB.XSectionList[j];
						if (temp != null)
						{
							if (temp.Name.Equals(name))
							{
								s = GetRealXSection(m_pDB.XSectionList[i - 1]);
								break;
							}
						}
					}
				}
			}

			return s;
		} // endof GetRealXSectionByName


		public virtual int XSectionPositionByID(int ID)
		{
			int i;
			int CountXSection;
			XSectionType[] XSections;
			XSectionType temp;
			int j = 0;
			int ss = 0;

			if (m_pDB != null)
			{
				XSections = m_pDB.XSectionList;
				if (XSections != null)
				{
					CountXSection = XSections.Length;
					for (i = 1; i <= CountXSection; ++i)
					{
						temp = m_pDB.XSectionList[i - 1];
						if (temp != null)
						{
							// j is bumped before the ID test, so on a break it holds the 1-based
							// position of the match. Example: with [A ID 5, null, B ID 8], ID 8
							// breaks at i = 3 with j = 2, and the result is 2.
							++j;
							if (Convert.ToInt32(temp.ObjectID) == ID)
							{
								break;
							}
						}
					}

					// When no ID matches, the loop runs to the end and a miss returns zero, as it
					// does when the list is empty or absent.
					ss = (i <= CountXSection) ? j : 0;
				}
			}

			return ss;
		} 
		#endregion
    } // XSection
}
