/*
 * Looks up, counts, creates and deletes prestress, reinforcement, rebar group, web rebar group and
 * stirrup group records in the arrays of the shared m_pDB store. Rebar, web rebar and stirrup
 * groups sit in the same ReinforcementList as plain reinforcement, and each group method filters
 * by exact runtime type. Deleting a record sets its slot to null, so slots are never shifted.
 * Positions are therefore 1-based counts over the non-null slots that pass the filter, while IDs
 * are compared with ObjectID converted to int. Reads hand the stored record to a Copy* or GetReal*
 * helper, and Create* methods build through pCompFac and then call ID on the new object.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : IDAL
	{
		#region IDAL Members

		public virtual void DeletePrestressByID(int ID)
		{  
            // nPos runs 1-based beside the 0-based i; on a miss the loop leaves it at Length + 1,
            // which the check below reads as not found. For example, with Length 3 and a match at
            // index 1, nPos stops at 2.
            int nPos = 1;
            if (m_pDB != null && m_pDB.PrestressList != null)
            {
                int nLength = m_pDB.PrestressList.Length;
                for (int i = 0; nPos <= nLength; i++, nPos++)
                {
                    if (m_pDB.PrestressList[i] != null &&
                        Convert.ToInt32(m_pDB.PrestressList[i].ObjectID) == ID)
                        break;
                }
            }
			
			// The null guards are repeated because nPos stays 1 when m_pDB or the list is null,
			// and without them the index below would be taken on a missing array.
			if (m_pDB != null && m_pDB.PrestressList != null && nPos <= m_pDB.PrestressList.Length) //  found ...
			{
				// With m_deleteRelatedObjs set, the referenced material is deleted before the
				// prestress slot is cleared; a null or empty MatRefID skips this. Unlike the
				// reinforcement deletes, no usage count is consulted here.
				if (m_deleteRelatedObjs)
				{
					int nPosNdx = nPos - 1;
					string pID = m_pDB.PrestressList[nPosNdx].MatRefID;
					if (pID != null && pID.Length > 0)
					{
						int nMatID = Convert.ToInt32(m_pDB.PrestressList[nPosNdx].MatRefID);
						DeleteMaterialByID(nMatID);
					}
				}
				int nNdx = nPos - 1;
				// ObjModelTypeDelete gets the record while it is still in the slot; the slot is
				// nulled only afterwards.
				ObjModelTypeDelete(m_pDB.PrestressList[nNdx]);
				m_pDB.PrestressList[nNdx] = null;
			}
		}

		public virtual IReinforcement CreateReinforcement()
		{
			// The new object takes this instance's current length and force units, and ID(pRebar)
			// runs on it before it is returned.
			IReinforcement pRebar = pCompFac.CreateReinforcement(this, this.m_LengthUnits, this.m_ForceUnits); //create reinforcement object
			ID(pRebar);
			return pRebar; // return ptr to interface of object created
		}
		public virtual int NumberOfReinforcement()
		{
			// Every non-null slot counts, whatever its type, so rebar, web rebar and stirrup
			// groups are included in this total.
			int nCount = 0;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				for (int i = 1; i <= nLength; i++)
					if (m_pDB.ReinforcementList[i - 1] != null)
						nCount++;
			}
			return nCount;
		}
		public virtual IReinforcement GetReinforcementByPos(int pos)
		{
			// i is declared outside the loop so that after the break it still holds the 1-based
			// slot of the match; if pos is never reached it ends at Length + 1. Because &&
			// short-circuits, nCount rises only on non-null slots. For example, with slots [A,
			// null, B] and pos 2, A gives count 1 at i = 1, the null is skipped, and B gives count
			// 2 at i = 3, so index 2 is read. A pos of 0 or less never matches and null is
			// returned.
			int nCount = 0, i;
			IReinforcement pRebar = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				for (i = 1; i <= nLength; i++)
					if (m_pDB.ReinforcementList[i - 1] != null && ++nCount == pos) //found ...
						break;
				if (i <= nLength)
					pRebar = CopyReinforcement(m_pDB.ReinforcementList[i - 1]);
			}
			return pRebar;
		}
		public virtual IReinforcement GetReinforcementByID(int ID)
		{
			int nPos = 1;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// The first record whose ObjectID converts to ID wins; any later record with the
				// same ID is never reached.
				for (int i = 0; nPos <= nLength; i++, nPos++)
				{
					ReinforcementType pRebar = m_pDB.ReinforcementList[i];
					if (pRebar != null && Convert.ToInt32(pRebar.ObjectID) == ID) //found ...
						break;
				}
			}
			IReinforcement pRebar1 = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null && nPos <= m_pDB.ReinforcementList.Length)
				pRebar1 = CopyReinforcement(m_pDB.ReinforcementList[nPos - 1]);
			return pRebar1;
		}
		/// <summary>
		/// The search is the same as in GetReinforcementByPos; only the helper that builds the
		/// result differs.
		/// </summary>
		public virtual IReinforcement GetRealReinforcementByPos(int pos)
		{
			int nCount = 0, i;
			IReinforcement pRebar = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				for (i = 1; i <= nLength; i++)
					if (m_pDB.ReinforcementList[i - 1] != null && ++nCount == pos) //found ...
						break;
				if (i <= nLength)
					pRebar = GetRealReinforcement(m_pDB.ReinforcementList[i - 1]);
			}
			return pRebar;
		}
		public virtual IReinforcement GetRealReinforcementByID(int ID)
		{
			// The ID search is the same as in GetReinforcementByID, with the record passed to
			// GetRealReinforcement.
			int nPos = 1;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				for (int i = 0; nPos <= nLength; i++, nPos++)
				{
					ReinforcementType pRebar = m_pDB.ReinforcementList[i];
					if (pRebar != null && Convert.ToInt32(pRebar.ObjectID) == ID) //  found ...
						break;
				}
			}
			IReinforcement pRebar1 = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null && nPos <= m_pDB.ReinforcementList.Length)
				pRebar1 = GetRealReinforcement(m_pDB.ReinforcementList[nPos - 1]);
			return pRebar1;
		}
		/// <summary>
		/// Returns the 1-based position among non-null records, which matches the pos taken by
		/// GetReinforcementByPos. If the ID is absent, or the list is empty or missing, the result
		/// is 0.
		/// </summary>
		public virtual int ReinforcementPositionByID(int ID)
		{
			int nCount = 0;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// i + 1 <= nLength is the same bound as i < nLength, written 1-based like the
				// other loops.
				for (int i = 0; i + 1 <= nLength; i++)
				{
					ReinforcementType pRebar = m_pDB.ReinforcementList[i];
					if (pRebar != null)
					{
						nCount++;
						if (Convert.ToInt32(pRebar.ObjectID) == ID) //  found ...
							return nCount;
					}
				}
			}
			return 0;
		}
		/// <summary>
		/// The slot is found with the same non-null counting as GetReinforcementByPos, so a pos
		/// from that method or from ReinforcementPositionByID addresses the same record.
		/// </summary>
		public virtual void DeleteReinforcementByPos(int pos)
		{
			int nCount = 0, i;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				for (i = 1; i <= nLength; i++)
					if (m_pDB.ReinforcementList[i - 1] != null && ++nCount == pos) //found ...
						break;
				if (i <= nLength) //  found ...
				{
					int nNdx = i - 1;
					IReinforcement pRebar = GetRealReinforcement(m_pDB.ReinforcementList[nNdx]);
					// A count above one means other users still hold the record, so the count is
					// only decreased and the slot stays. At one or below, the record is deleted
					// and its slot nulled. This by-position delete never deletes the material,
					// even with m_deleteRelatedObjs set.
					if (GetUsageCount(pRebar) > 1)
					{
						DecUsageCount(pRebar);
					}
					else
					{
						ObjModelTypeDelete(m_pDB.ReinforcementList[nNdx]);
						m_pDB.ReinforcementList[nNdx] = null;
					}
				}
			}
		}
		public virtual void DeleteReinforcementByID(int ID)
		{
			int nPos = 1;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				for (int i = 0; nPos <= nLength; i++, nPos++)
				{
					ReinforcementType pRebar = m_pDB.ReinforcementList[i];
					if (pRebar != null && Convert.ToInt32(pRebar.ObjectID) == ID) //  found ...
						break;
				}
			}
			// Reaching here needs a match at nPos <= Length; a miss leaves nPos at Length + 1.
			if (m_pDB != null && m_pDB.ReinforcementList != null && nPos <= m_pDB.ReinforcementList.Length) //  found ...
			{
				int nNdx = nPos - 1;
				IReinforcement pRebar = GetRealReinforcement(m_pDB.ReinforcementList[nNdx]);
				if (GetUsageCount(pRebar) > 1)
				{
					DecUsageCount(pRebar);
				}
				else
				{
					// The material is deleted only when the record itself goes away, that is, when
					// its usage count is not above one.
					if (m_deleteRelatedObjs)
					{
						string pID = m_pDB.ReinforcementList[nNdx].MatRefID;
						if (pID != null && pID.Length > 0)
						{
							int nMatID = Convert.ToInt32(m_pDB.ReinforcementList[nNdx].MatRefID);
							DeleteMaterialByID(nMatID);
						}
					}
					ObjModelTypeDelete(m_pDB.ReinforcementList[nNdx]);
					m_pDB.ReinforcementList[nNdx] = null;
				}
			}
		}
		/// <summary>
		/// Every slot is nulled, groups included, but the array keeps its length, and neither
		/// ObjModelTypeDelete, the usage counts nor related materials are touched.
		/// </summary>
		public virtual void DeleteAllReinforcement()
		{
			if (m_pDB != null && m_pDB.ReinforcementList != null) //  found ...
			{
				int nLength = m_pDB.ReinforcementList.Length;
				for (int i = 1; i <= nLength; i++)
					m_pDB.ReinforcementList[i - 1] = null;
			}
		}

		public virtual IRebarGroup CreateRebarGroup()
		{
			// This follows the same steps as CreateReinforcement but asks pCompFac for a rebar
			// group.
			IRebarGroup pRebarGrp = pCompFac.CreateRebarGroup(this, this.m_LengthUnits, this.m_ForceUnits); //create rebar group object
			ID(pRebarGrp);
			return pRebarGrp; // return ptr to interface of object created
		}
		public virtual int NumberOfRebarGroups()
		{
			int nCount = 0;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// GetType() == typeof is an exact match, so an instance of a type derived from
				// RebarGroupType would not be counted.
				for (int i = 0; i + 1 <= nLength; i++)
					if (m_pDB.ReinforcementList[i] != null &&
						m_pDB.ReinforcementList[i].GetType() == typeof(RebarGroupType)) //rebar group
						nCount++;
			}			
            return nCount;
		}
		public virtual IRebarGroup GetRebarGroupByPos(int pos)
		{
			int nCount = 0, i;
			IRebarGroup pRebarGrp = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// pos counts only rebar group slots, so it numbers records differently from
				// GetReinforcementByPos. For example, with [rebar, rebar group], the group is
				// rebar-group pos 1 but reinforcement pos 2.
				for (i = 1; i <= nLength; i++)
					if (m_pDB.ReinforcementList[i - 1] != null &&
						m_pDB.ReinforcementList[i - 1].GetType() == typeof(RebarGroupType) && //rebar group
						++nCount == pos) //found ...
						break;
				if (i <= nLength)
				{
					pRebarGrp = pCompFac.CreateRebarGroup(this, m_LengthUnits, m_ForceUnits);
					// The cast holds because the search accepted only slots whose exact type is
					// RebarGroupType.
					pRebarGrp = CopyRebarGroup((RebarGroupType)m_pDB.ReinforcementList[i - 1]);
				}
			}
			return pRebarGrp;
		}
		public virtual IRebarGroup GetRebarGroupByID(int ID)
		{
			int nPos = 1;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// A record must be a rebar group and carry the ID; a plain reinforcement with the
				// same ObjectID is skipped.
				for (int i = 0; nPos <= nLength; i++, nPos++)
				{
					if (m_pDB.ReinforcementList[i] != null &&
						m_pDB.ReinforcementList[i].GetType() == typeof(RebarGroupType) && //rebar group
						Convert.ToInt32(m_pDB.ReinforcementList[i].ObjectID) == ID) //  found ...
						break;
				}
			}
			IRebarGroup pRebarGrp = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null && nPos <= m_pDB.ReinforcementList.Length)
			{
				pRebarGrp = pCompFac.CreateRebarGroup(this, m_LengthUnits, m_ForceUnits);
				pRebarGrp = CopyRebarGroup((RebarGroupType)m_pDB.ReinforcementList[nPos - 1]);
			}
			return pRebarGrp;
		}
		public virtual IRebarGroup GetRealRebarGroupByPos(int pos)
		{
			int nCount = 0, i;
			IRebarGroup pRebarGrp = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// This is the same rebar-group-only search as in GetRebarGroupByPos; the record is
				// passed to GetRealRebarGroup.
				for (i = 1; i <= nLength; i++)
					if (m_pDB.ReinforcementList[i - 1] != null &&
						m_pDB.ReinforcementList[i - 1].GetType() == typeof(RebarGroupType) && //rebar group
						++nCount == pos) //found ...
						break;
				if (i <= nLength)
				{
					pRebarGrp = pCompFac.CreateRebarGroup(this, m_LengthUnits, m_ForceUnits);
					pRebarGrp = GetRealRebarGroup((RebarGroupType)m_pDB.ReinforcementList[i - 1]);
				}
			}
			return pRebarGrp;
		}
		public virtual IRebarGroup GetRealRebarGroupByID(int ID)
		{
			int nPos = 1;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// This is the same typed ID search as in GetRebarGroupByID; the record is passed
				// to GetRealRebarGroup.
				for (int i = 0; nPos <= nLength; i++, nPos++)
				{
					if (m_pDB.ReinforcementList[i] != null &&
						m_pDB.ReinforcementList[i].GetType() == typeof(RebarGroupType) && //rebar group
						Convert.ToInt32(m_pDB.ReinforcementList[i].ObjectID) == ID) //  found ...
						break;
				}
			}
			IRebarGroup pRebarGrp = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null && nPos <= m_pDB.ReinforcementList.Length)
			{
				pRebarGrp = pCompFac.CreateRebarGroup(this, m_LengthUnits, m_ForceUnits);
				pRebarGrp = GetRealRebarGroup((RebarGroupType)m_pDB.ReinforcementList[nPos - 1]);
			}
			return pRebarGrp;
		}
		/// <summary>
		/// This counts only rebar groups. An absent ID returns 0.
		/// </summary>
		public virtual int RebarGroupPositionByID(int ID)
		{
			int nCount = 0;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				for (int i = 0; i + 1 <= nLength; i++)
				{
					if (m_pDB.ReinforcementList[i] != null &&
						m_pDB.ReinforcementList[i].GetType() == typeof(RebarGroupType)) //rebar group
					{
						nCount++;
						if (Convert.ToInt32(m_pDB.ReinforcementList[i].ObjectID) == ID) //  found ...
							return nCount;
					}
				}
			}
			return 0;
		}
		public virtual void DeleteRebarGroupByPos(int pos)
		{
			int nCount = 0, i;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				for (i = 1; i <= nLength; i++)
					if (m_pDB.ReinforcementList[i - 1] != null &&
						m_pDB.ReinforcementList[i - 1].GetType() == typeof(RebarGroupType) && //rebar group
						++nCount == pos) //found ...
						break;
				if (i <= nLength) //  found ...
				{
					int nNdx = i - 1;
					// The usage count is read through GetRealReinforcement on the group record,
					// the same way plain reinforcement deletes do it.
					IReinforcement pRebar = GetRealReinforcement(m_pDB.ReinforcementList[nNdx]);
					if (GetUsageCount(pRebar) > 1)
					{
						DecUsageCount(pRebar);
					}
					else
					{
						ObjModelTypeDelete(m_pDB.ReinforcementList[nNdx]);
						m_pDB.ReinforcementList[nNdx] = null;
					}
				}
			}
		}
		public virtual void DeleteRebarGroupByID(int ID)
		{
			int nPos = 1;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				for (int i = 0; nPos <= nLength; i++, nPos++)
				{
					// The type check makes this a no-op when the ID belongs to some other kind of
					// reinforcement record.
					if (m_pDB.ReinforcementList[i] != null &&
						m_pDB.ReinforcementList[i].GetType() == typeof(RebarGroupType) && //rebar group
						Convert.ToInt32(m_pDB.ReinforcementList[i].ObjectID) == ID) //  found ...
						break;
				}
			}
			if (m_pDB != null && m_pDB.ReinforcementList != null && nPos <= m_pDB.ReinforcementList.Length) //  found rebar group ...
			{
				int nNdx = nPos - 1;
				IReinforcement pRebar = GetRealReinforcement(m_pDB.ReinforcementList[nNdx]);
				if (GetUsageCount(pRebar) > 1)
				{
					DecUsageCount(pRebar);
				}
				else
				{
					// As in DeleteReinforcementByID, the material goes only when the group record
					// itself is removed.
					if (m_deleteRelatedObjs)
					{
						string pID = m_pDB.ReinforcementList[nNdx].MatRefID;
						if (pID != null && pID.Length > 0)
						{
							int nMatID = Convert.ToInt32(m_pDB.ReinforcementList[nNdx].MatRefID);
							DeleteMaterialByID(nMatID);
						}
					}
					ObjModelTypeDelete(m_pDB.ReinforcementList[nNdx]);
					m_pDB.ReinforcementList[nNdx] = null;
				}
			}
		}

		//web transverse rebar group
		public virtual IWebRebarGroup CreateWebRebarGroup()
		{
			// This follows the same steps as CreateRebarGroup, with the units passed to
			// pCompFac.CreateWebRebarGroup.
			IWebRebarGroup pRebarGrp = pCompFac.CreateWebRebarGroup(this, this.m_LengthUnits, this.m_ForceUnits); //create web rebar group object
			ID(pRebarGrp);
			return pRebarGrp; // return ptr to interface of object created
		}
		public virtual int NumberOfWebRebarGroups()
		{
			int nCount = 0;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// Only slots whose exact type is WebRebarGroupType are counted; plain rebar groups
				// and stirrup groups in the same list are not.
				for (int i = 0; i + 1 <= nLength; i++)
					if (m_pDB.ReinforcementList[i] != null &&
						m_pDB.ReinforcementList[i].GetType() == typeof(WebRebarGroupType)) //web rebar group
						nCount++;

			}
			return nCount;
		}
		public virtual IWebRebarGroup GetWebRebarGroupByPos(int pos)
		{
			int nCount = 0, i;
			IWebRebarGroup pRebarGrp = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// pos counts web rebar groups only. For example, with [rebar group, web rebar
				// group, web rebar group] and pos 2, the third slot is returned.
				for (i = 1; i <= nLength; i++)
					if (m_pDB.ReinforcementList[i - 1] != null &&
						m_pDB.ReinforcementList[i - 1].GetType() == typeof(WebRebarGroupType) && //web rebar group
						++nCount == pos) //found ...
						break;
				if (i <= nLength)
				{
					pRebarGrp = pCompFac.CreateWebRebarGroup(this, m_LengthUnits, m_ForceUnits);
					pRebarGrp = CopyWebRebarGroup((WebRebarGroupType)m_pDB.ReinforcementList[i - 1]);
				}
			}
			return pRebarGrp;
		}
		public virtual IWebRebarGroup GetWebRebarGroupByID(int ID)
		{
			int nPos = 1;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// A match needs both the exact WebRebarGroupType and the ID; the first such slot
				// ends the loop.
				for (int i = 0; nPos <= nLength; i++, nPos++)
				{
					if (m_pDB.ReinforcementList[i] != null &&
						m_pDB.ReinforcementList[i].GetType() == typeof(WebRebarGroupType) && //web rebar group
						Convert.ToInt32(m_pDB.ReinforcementList[i].ObjectID) == ID) break;
				}
			}
			IWebRebarGroup pRebarGrp = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null && nPos <= m_pDB.ReinforcementList.Length)
			{
				pRebarGrp = pCompFac.CreateWebRebarGroup(this, m_LengthUnits, m_ForceUnits);
				pRebarGrp = CopyWebRebarGroup((WebRebarGroupType)m_pDB.ReinforcementList[nPos - 1]);
			}
			return pRebarGrp;
		}
		public virtual IWebRebarGroup GetRealWebRebarGroupByPos(int pos)
		{
			int nCount = 0, i;
			IWebRebarGroup pRebarGrp = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// This search is the same as in GetWebRebarGroupByPos; the record is passed to
				// GetRealWebRebarGroup.
				for (i = 1; i <= nLength; i++)
					if (m_pDB.ReinforcementList[i - 1] != null &&
						m_pDB.ReinforcementList[i - 1].GetType() == typeof(WebRebarGroupType) && //web rebar group
						++nCount == pos)//found ...
						break;
				if (i <= nLength)
				{
					pRebarGrp = pCompFac.CreateWebRebarGroup(this, m_LengthUnits, m_ForceUnits);
					pRebarGrp = GetRealWebRebarGroup((WebRebarGroupType)m_pDB.ReinforcementList[i - 1]);
				}
			}
			return pRebarGrp;
		}
		public virtual IWebRebarGroup GetRealWebRebarGroupByID(int ID)
		{
			int nPos = 1;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// This is the same typed ID search as in GetWebRebarGroupByID, followed by
				// GetRealWebRebarGroup.
				for (int i = 0; nPos <= nLength; i++, nPos++)
				{
					if (m_pDB.ReinforcementList[i] != null &&
						m_pDB.ReinforcementList[i].GetType() == typeof(WebRebarGroupType) && //web rebar group
						Convert.ToInt32(m_pDB.ReinforcementList[i].ObjectID) == ID) break;
				}
			}
			IWebRebarGroup pRebarGrp = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null && nPos <= m_pDB.ReinforcementList.Length)
			{
				pRebarGrp = pCompFac.CreateWebRebarGroup(this, m_LengthUnits, m_ForceUnits);
				pRebarGrp = GetRealWebRebarGroup((WebRebarGroupType)m_pDB.ReinforcementList[nPos - 1]);
			}
			return pRebarGrp;
		}
		/// <summary>
		/// An absent ID returns 0.
		/// </summary>
		public virtual int WebRebarGroupPositionByID(int ID)
		{
			int nCount = 0;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// Only web rebar group slots advance nCount, so the result matches the pos taken
				// by GetWebRebarGroupByPos and DeleteWebRebarGroupByPos.
				for (int i = 0; i + 1 <= nLength; i++)
				{
					if (m_pDB.ReinforcementList[i] != null &&
						m_pDB.ReinforcementList[i].GetType() == typeof(WebRebarGroupType)) //web rebar group
					{
						nCount++;
						if (Convert.ToInt32(m_pDB.ReinforcementList[i].ObjectID) == ID)
							return nCount;
					}
				}
			}
			return 0;
		}
		public virtual void DeleteWebRebarGroupByPos(int pos)
		{
			int nCount = 0, i;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// The slot is located by web-rebar-group-only counting, and the usage count is
				// then checked through GetRealReinforcement.
				for (i = 1; i <= nLength; i++)
					if (m_pDB.ReinforcementList[i - 1] != null &&
						m_pDB.ReinforcementList[i - 1].GetType() == typeof(WebRebarGroupType) && //web rebar group
						++nCount == pos) //found ...
						break;
				if (i <= nLength) //  found ...
				{
					int nNdx = i - 1;
					IReinforcement pRebar = GetRealReinforcement(m_pDB.ReinforcementList[nNdx]);
					if (GetUsageCount(pRebar) > 1)
					{
						DecUsageCount(pRebar);
					}
					else
					{
						ObjModelTypeDelete(m_pDB.ReinforcementList[nNdx]);
						m_pDB.ReinforcementList[nNdx] = null;
					}
				}
			}
		}
		public virtual void DeleteWebRebarGroupByID(int ID)
		{
			int nPos = 1;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// The typed ID search is followed by the usage count rule, and then, with
				// m_deleteRelatedObjs set, the material deletion.
				for (int i = 0; nPos <= nLength; i++, nPos++)
				{
					if (m_pDB.ReinforcementList[i] != null &&
						m_pDB.ReinforcementList[i].GetType() == typeof(WebRebarGroupType) && //web rebar group
						Convert.ToInt32(m_pDB.ReinforcementList[i].ObjectID) == ID) break;
				}
			}
			if (m_pDB != null && m_pDB.ReinforcementList != null && nPos <= m_pDB.ReinforcementList.Length) //  found web rebar group ...
			{
				int nNdx = nPos - 1;
				IReinforcement pRebar = GetRealReinforcement(m_pDB.ReinforcementList[nNdx]);
				if (GetUsageCount(pRebar) > 1)
				{
					DecUsageCount(pRebar);
				}
				else
				{
					if (m_deleteRelatedObjs)
					{
						string pID = m_pDB.ReinforcementList[nNdx].MatRefID;
						if (pID != null && pID.Length > 0)
						{
							int nMatID = Convert.ToInt32(m_pDB.ReinforcementList[nNdx].MatRefID);
							DeleteMaterialByID(nMatID);
						}
					}
					ObjModelTypeDelete(m_pDB.ReinforcementList[nNdx]);
					m_pDB.ReinforcementList[nNdx] = null;
				}
			}
		}

		public virtual IStirrupGroup CreateStirrupGroup()
		{
			// The stirrup group is built through pCompFac with the current units, and ID runs on
			// it before it is returned.
			IStirrupGroup pStirrupGroup = pCompFac.CreateStirrupGroup(this, this.m_LengthUnits, this.m_ForceUnits); //create stirrup group object
			ID(pStirrupGroup);
			return pStirrupGroup; // return ptr to interface of object created
		}
		public virtual int NumberOfStirrupGroups()
		{
			int nCount = 0;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// Only slots whose exact type is StirrupGroupType are counted.
				for (int i = 0; i + 1 <= nLength; i++)
					if (m_pDB.ReinforcementList[i] != null &&
						m_pDB.ReinforcementList[i].GetType() == typeof(StirrupGroupType)) //stirrup group
						nCount++;
			}
			return nCount;
		}
		public virtual IStirrupGroup GetStirrupGroupByPos(int pos)
		{
			int nCount = 0, i;
			IStirrupGroup pStirrupGroup = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// pos counts stirrup group slots only; a pos beyond that count leaves i at Length
				// + 1 and null is returned.
				for (i = 1; i <= nLength; i++)
					if (m_pDB.ReinforcementList[i - 1] != null &&
						m_pDB.ReinforcementList[i - 1].GetType() == typeof(StirrupGroupType) && //stirrup group
						++nCount == pos) //found ...
						break;
				if (i <= nLength)
				{
					pStirrupGroup = pCompFac.CreateStirrupGroup(this, m_LengthUnits, m_ForceUnits);
					pStirrupGroup = CopyStirrupGroup((StirrupGroupType)m_pDB.ReinforcementList[i - 1]);
				}
			}
			return pStirrupGroup;
		}
		public virtual IStirrupGroup GetStirrupGroupByID(int ID)
		{
			int nPos = 1;
			if (m_pDB != null && m_pDB.ReinforcementList != null)
			{
				int nLength = m_pDB.ReinforcementList.Length;
				// The first slot of exact type StirrupGroupType whose ObjectID converts to ID ends
				// the search; the record is then passed to CopyStirrupGroup.
				for (int i = 0; nPos <= nLength; i++, nPos++)
				{
					if (m_pDB.ReinforcementList[i] != null &&
						m_pDB.ReinforcementList[i].GetType() == typeof(StirrupGroupType) && //stirrup group
						Convert.ToInt32(m_pDB.ReinforcementList[i].ObjectID) == ID) break;
				}
			}
			IStirrupGroup pStirrupGroup = null;
			if (m_pDB != null && m_pDB.ReinforcementList != null && nPos <= m_pDB.ReinforcementList.Length) //  found stirrup group ...
			{
				pStirrupGroup = pCompFac.CreateStirrupGroup(this, m_LengthUnits, m_ForceUnits);
				pStirrupGroup = CopyStirrupGroup((StirrupGroupType)m_pDB.ReinforcementList[nPos - 1]);
			}
			return pStirrupGroup;
		}

		#endregion
	}
}
