/*
 * Removes one cross-section entry from m_pDB.XSectionList, chosen either by its 1-based rank among
 * non-null slots or by ObjectID. ObjModelTypeDelete is called on the entry first, and then the
 * slot is set to null. The array keeps its length, so later entries keep their slots but move down
 * one position.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base
    {
        #region IDAL Members


        public virtual void DeleteXSectionByPos(int pos)
        {
            int i;
            XSectionType[] XSections;
            int j = 0;
            int CountXSection, ii;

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
                            // Example: with [A, null, B, C], pos 2 removes B at index 2, and
                            // afterwards C is position 2. A pos outside 1..NumberOfXSections()
                            // changes nothing.
                            if (j == pos)
                            {
                                ii = i - 1;
                                // The entry is handed to ObjModelTypeDelete while the slot still
                                // holds it, because clearing the slot first would lose the
                                // reference.
                                ObjModelTypeDelete(XSections[ii]);
                                m_pDB.XSectionList[ii] = null;
                                break;
                            }
                        }
                }
            }
        }
        public virtual void DeleteXSectionByID(int ID)
        {
            int i, j, ii;
            XSectionType temp;
            int CountXSection;
            XSectionType[] XSections;

            if (m_pDB != null)
            {
                XSections = m_pDB.XSectionList;
                if (XSections != null)
                {
                    CountXSection = XSections.Length;
                    // j trails i by one and ii equals j, so all three name the same slot. Only the
                    // first matching ID is removed, and a miss leaves the list untouched.
                    for (i = 1, j = 0; i <= CountXSection; ++i, ++j)
                    {
                        temp = m_pDB.XSectionList[j];
                        if (temp != null)
                        {
                            if (Convert.ToInt32(temp.ObjectID) == ID)
                            {
                                ii = i - 1;
                                if (m_pDB.XSectionList != null)
                                {
                                    ObjModelTypeDelete(m_pDB.XSectionList[ii]);
                                    m_pDB.XSectionList[ii] = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    } //XSection
}
