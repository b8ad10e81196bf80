/*
 * Manages the stirrup-group, ground, face-list, element-load, cubic-spline and distributed
 * element-load entries held in fixed arrays on m_pDB (ReinforcementList, GroundList,
 * ElementLoadList). Deleting an entry sets its slot to null and never shrinks the array, so a
 * "position" is a 1-based count of the non-null entries, and the typed variants count only entries
 * whose exact runtime type matches. The plain Get methods hand the stored entry to CopyGround or
 * CopyElementLoad, or fill a new factory object through a type copy, while the GetReal methods
 * pass the stored entry itself to GetReal* or ObjModelData. Create methods obtain objects from
 * pCompFac with the current units and pass them to ID, but do not put them into any list.
 */
using System;
using System.Windows.Forms;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
    /// <summary>
	/// This is an abstract base class implementing IDAL. This class implements all common methods for IDAL.
	/// Method which is specific to each data underlying database is marked as abstract and needs to be implemented by
	/// specifc class such as DAL_ACCESS.
	/// </summary>
	public abstract partial class DAL_Base: IDAL
	{
		#region Stirrup Groups

		/// <summary>
		/// Returns the pos-th stirrup group, counting only non-null entries whose type is exactly
		/// StirrupGroupType, so other reinforcement kinds and null holes are skipped. For example,
		/// with [Rebar, null, StirrupGroup, StirrupGroup], pos 2 stops at i=4 and wraps index 3
		/// through GetRealStirrupGroup. If pos is 0, negative or larger than the count, the loop
		/// runs to the end, i becomes L+1 and the method returns null.
		/// </summary>
		public virtual IStirrupGroup GetRealStirrupGroupByPos(int pos)
		{
			int i;
			int iCount = 0;
			IStirrupGroup pSPG = null;
			if (m_pDB != null)
				if (m_pDB.ReinforcementList != null)
				{
					int L = m_pDB.ReinforcementList.Length;
					// The loop counter is 1-based so that running off the end leaves i at L+1,
					// which the i <= L test below reads as "not found".
					for (i = 1; i <= L; i++)
						if (m_pDB.ReinforcementList[i - 1] != null && m_pDB.ReinforcementList[i - 1].GetType() == typeof(StirrupGroupType))
						{
							iCount++;
							if (iCount == pos) break;
						}
					if (i <= L)
					{
						pCompFac.CreateStirrupGroup(this, m_LengthUnits, m_ForceUnits);
						pSPG = this.GetRealStirrupGroup((StirrupGroupType) m_pDB.ReinforcementList[i - 1]);
					}
				}
			return pSPG;
		}

		/// <summary>
		/// Finds the first stirrup group whose ObjectID converts to ID. Convert.ToInt32 runs on
		/// every stirrup group it checks, so a non-numeric ObjectID throws before the search ends,
		/// and a null ObjectID converts to 0 and matches ID 0.
		/// </summary>
		public virtual IStirrupGroup GetRealStirrupGroupByID(int ID)
		{
			int pos;
			IStirrupGroup pSPG = null;
			if (m_pDB != null)
				if (m_pDB.ReinforcementList != null)
				{
					int L = m_pDB.ReinforcementList.Length;
					for (pos = 1; pos <= L; pos++)
						if (m_pDB.ReinforcementList[pos - 1] != null && m_pDB.ReinforcementList[pos - 1].GetType() == typeof(StirrupGroupType) && Convert.ToInt32(m_pDB.ReinforcementList[pos - 1].ObjectID) == ID)
							break;
					if (pos <= L)
					{
						pCompFac.CreateStirrupGroup(this, m_LengthUnits, m_ForceUnits);
						pSPG = this.GetRealStirrupGroup((StirrupGroupType) m_pDB.ReinforcementList[pos - 1]);
					}
				}
			return pSPG;
		}

		/// <summary>
		/// Maps an ID to the same 1-based stirrup-group position that the ByPos methods use, so the
		/// result can be passed back to them. The loop is 0-based here, and the count is increased
		/// before the ID is compared. For example, with [StirrupGroup id 5, null, StirrupGroup id
		/// 9], ID 9 gives 2. The method returns 0 when nothing matches or when there is no list.
		/// </summary>
		public virtual int StirrupGroupPositionByID(int ID)
		{
			int pos;
			int iCount = 0;
			if (m_pDB != null)
				if (m_pDB.ReinforcementList != null)
				{
					int L = m_pDB.ReinforcementList.Length;
					for (pos = 0; pos < L; pos++)
						if (m_pDB.ReinforcementList[pos] != null && m_pDB.ReinforcementList[pos].GetType() == typeof(StirrupGroupType))
						{
							iCount++;
							if (System.Convert.ToInt32(m_pDB.ReinforcementList[pos].ObjectID) == ID) return iCount;
						}
				}
			return 0;
		}

		/// <summary>
		/// Removes the pos-th stirrup group. If GetUsageCount reports more than one user, it only
		/// calls DecUsageCount and the entry stays in place. Otherwise the entry is deleted and its
		/// slot becomes null, so every later stirrup group moves down one position while its array
		/// index stays the same.
		/// </summary>
		public virtual void DeleteStirrupGroupByPos(int pos)
		{
			int i;
			int iCount = 0;
			if (m_pDB != null)
				if (m_pDB.ReinforcementList != null)
				{
					int L = m_pDB.ReinforcementList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.ReinforcementList[i - 1] != null && m_pDB.ReinforcementList[i - 1].GetType() == typeof(StirrupGroupType))
						{
							iCount++;
							if (iCount == pos) break;
						}
					if (i <= L)
					{
						int rloc = i - 1;
						IReinforcement pRebar = GetRealReinforcement(m_pDB.ReinforcementList[rloc]);
						if (GetUsageCount(pRebar) > 1)
						{
							// left for data integrity to DLL
							DecUsageCount(pRebar);
						}
						else
						{
                            // ObjModelTypeDelete has to receive the entry before the slot is
                            // cleared. With the two steps in the other order it would receive
                            // null.
                            ObjModelTypeDelete(m_pDB.ReinforcementList[rloc]);
							m_pDB.ReinforcementList[rloc] = null;
						}
					}
				}
		}

		/// <summary>
		/// Matches by ObjectID in the same way as GetRealStirrupGroupByID and applies the same
		/// usage-count rule. When this is the last user and m_deleteRelatedObjs is set, it also
		/// deletes the material named by MatRefID before deleting the group itself.
		/// </summary>
		public virtual void DeleteStirrupGroupByID(int ID)
		{
			int pos;
			if (m_pDB != null)
				if (m_pDB.ReinforcementList != null)
				{
					int L = m_pDB.ReinforcementList.Length;
                    for (pos = 1; pos <= L; pos++)
						if (m_pDB.ReinforcementList[pos - 1] != null && m_pDB.ReinforcementList[pos - 1].GetType() == typeof(StirrupGroupType) && System.Convert.ToInt32(m_pDB.ReinforcementList[pos - 1].ObjectID) == ID)
							break;
                    if (pos <= L)
					{
						int rloc = pos - 1;
						IReinforcement pRebar = GetRealReinforcement(m_pDB.ReinforcementList[rloc]);
						if (GetUsageCount(pRebar) > 1)
						{
							// left for data integrity to DLL
							DecUsageCount(pRebar);
						}
						else
						{
							if (m_deleteRelatedObjs)
							{
								string matStr = m_pDB.ReinforcementList[rloc].MatRefID;
								// A null or empty MatRefID means no material is linked, so the
								// material delete is skipped. A non-numeric MatRefID makes the
								// Convert.ToInt32 below throw, which happens before the group is
								// deleted.
								if (matStr != null && matStr.Length > 0)
								{
									int matID = System.Convert.ToInt32(m_pDB.ReinforcementList[rloc].MatRefID);
									DeleteMaterialByID(matID);
								}
							}
							ObjModelTypeDelete(m_pDB.ReinforcementList[rloc]);
							m_pDB.ReinforcementList[rloc] = null;
						}
					}
				}
		}
		#endregion

		#region Grounds

		/// <summary>
		/// The ground is built with length units only. It is passed to ID and returned, and it is
		/// not added to GroundList here.
		/// </summary>
		public virtual IGround CreateGround()
		{
			IGround pGround = this.pCompFac.CreateGround(this, m_LengthUnits);
            ID(pGround);
            return pGround;
        }

		/// <summary>
		/// Counts only the non-null slots, so the result can be smaller than GroundList.Length
		/// after deletions. It returns 0 when m_pDB or the list is null.
		/// </summary>
		public virtual int NumberOfGrounds()
		{
			int result = 0;
			if (m_pDB != null)
				if (m_pDB.GroundList != null)
				{
					int L = m_pDB.GroundList.Length;
					for (int i = 1; i <= L; i++)
						if (m_pDB.GroundList[i - 1] != null)
							result++;
				}
			return result;
		}

		/// <summary>
		/// Counts every non-null ground, because GroundList holds a single kind of entry. The entry
		/// found is passed to CopyGround, while GetRealGroundByPos passes the same entry to
		/// GetRealGround.
		/// </summary>
		public virtual IGround GetGroundByPos(int pos)
		{
			int i;
			int iCount = 0;
			IGround pGround = null;
			if (m_pDB != null)
				if (m_pDB.GroundList != null)
				{
					int L = m_pDB.GroundList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.GroundList[i - 1] != null)
						{
							iCount++;
							if (iCount == pos) break;
						}
					if (i <= L)
						pGround = this.CopyGround(m_pDB.GroundList[i - 1]);
				}
			return pGround;
		}

		/// <summary>
		/// The first ground in array order whose ObjectID converts to ID is used, so if two grounds
		/// share an ID the one with the lower index is returned.
		/// </summary>
		public virtual IGround GetGroundByID(int ID)
		{
			int i;
			IGround pGround = null;
			if (m_pDB != null)
				if (m_pDB.GroundList != null)
				{
					int L = m_pDB.GroundList.Length;
					for (i = 1; i <= L; i++)
					{
						GroundType t = m_pDB.GroundList[i-1];
						if (t != null && Convert.ToInt32(t.ObjectID) == ID)
							break;
					}
					if (i <= L)
						pGround = this.CopyGround(m_pDB.GroundList[i - 1]);
				}
			return pGround;
		}

		/// <summary>
		/// Names are compared with string.Equals, which is case-sensitive and ordinal. A stored
		/// ground with a null Name throws NullReferenceException, and a null name argument matches
		/// nothing, so the method returns null.
		/// </summary>
		public virtual IGround GetGroundByName(string name)
		{
            int i;
			IGround pGround = null;
			if (m_pDB != null)
				if (m_pDB.GroundList != null)
				{
					int L = m_pDB.GroundList.Length;
					for (i = 1; i <= L; i++)
					{
						GroundType t = m_pDB.GroundList[i-1];
						if (t != null && t.Name.Equals(name))
							break;
					}
					if (i <= L)
						pGround = this.CopyGround(m_pDB.GroundList[i - 1]);
				}
			return pGround;
		}

		/// <summary>
		/// Uses the same name search as GetGroundByName but passes the entry found to GetRealGround
		/// instead of CopyGround.
		/// </summary>
		public virtual IGround GetRealGroundByName(string name)
		{
            int i;
			IGround pGround = null;
			if (m_pDB != null)
				if (m_pDB.GroundList != null)
				{
					int L = m_pDB.GroundList.Length;
		for (i = 1; i <= L; i++)
						{
							GroundType t = m_pDB.GroundList[i-1];
							if (t != null && t.Name.Equals(name))
								break;
						}
					if (i <= L)
						pGround = GetRealGround(m_pDB.GroundList[i - 1]);
				}
			return pGround;
		}

		/// <summary>
		/// Uses the same position counting as GetGroundByPos and passes the entry to GetRealGround.
		/// </summary>
		public virtual IGround GetRealGroundByPos(int pos)
		{
			int i;
			int iCount = 0;
			IGround pGround = null;
			if (m_pDB != null)
				if (m_pDB.GroundList != null)
				{
					int L = m_pDB.GroundList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.GroundList[i - 1] != null)
						{
							iCount++;
							if (iCount == pos) break;
						}
					if (i <= L)
						pGround = this.GetRealGround(m_pDB.GroundList[i - 1]);
				}
			return pGround;
		}

		/// <summary>
		/// Uses the same ID match as GetGroundByID and passes the entry to GetRealGround.
		/// </summary>
		public virtual IGround GetRealGroundByID(int ID)
		{
			int i;
			IGround pGround = null;
			if (m_pDB != null)
				if (m_pDB.GroundList != null)
				{
					int L = m_pDB.GroundList.Length;
					for (i = 1; i <= L; i++)
					{
						GroundType t = m_pDB.GroundList[i-1];
						if (t != null && Convert.ToInt32(t.ObjectID) == ID)
							break;
					}
					if (i <= L)
						pGround = this.GetRealGround(m_pDB.GroundList[i - 1]);
				}
			return pGround;
		}

		/// <summary>
		/// Returns the 1-based position among non-null grounds, matching GetGroundByPos, or 0 when
		/// no ground has this ID.
		/// </summary>
		public virtual int GroundPositionByID(int ID)
		{
			int iCount = 0;
			if (m_pDB != null)
				if (m_pDB.GroundList != null)
				{
					int L = m_pDB.GroundList.Length;
					for (int i = 0; i < L; i++)
					{
						GroundType t = m_pDB.GroundList[i];
						if (t != null)
						{
							iCount++;
							if (System.Convert.ToInt32(t.ObjectID) == ID) return iCount;
						}
					}
				}
			return 0;
		}

		/// <summary>
		/// Only clears the slot. Ground deletion makes no ObjModelTypeDelete or usage-count call.
		/// </summary>
		public virtual void DeleteGroundByPos(int pos)
		{
			int i;
			int iCount = 0;
			if (m_pDB != null)
				if (m_pDB.GroundList != null)
				{
					int L = m_pDB.GroundList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.GroundList[i - 1] != null)
						{
							iCount++;
							if (iCount == pos) break;
						}
					if (i <= L)
						m_pDB.GroundList[i - 1] = null;
				}
		}

		/// <summary>
		/// The first ground whose ObjectID matches is cleared. Later grounds with the same ID stay
		/// in the list.
		/// </summary>
		public virtual void DeleteGroundByID(int ID)
		{
			int i;
			if (m_pDB != null)
				if (m_pDB.GroundList != null)
				{
					int L = m_pDB.GroundList.Length;
					for (i = 1; i <= L; i++)
					{
						GroundType t = m_pDB.GroundList[i - 1];
						if (t != null && Convert.ToInt32(t.ObjectID) == ID)
							break;
					}
					if (i <= L)
						m_pDB.GroundList[i - 1] = null;
				}
		}

		/// <summary>
		/// Sets every slot to null but keeps the array and its length, so NumberOfGrounds returns 0
		/// afterwards.
		/// </summary>
		public virtual void DeleteAllGrounds()
		{
			if (m_pDB != null)
				if (m_pDB.GroundList != null)
				{
					int L = m_pDB.GroundList.Length;
					for (int i = 1; i <= L; i++)
						m_pDB.GroundList[i - 1] = null;
				}
		}
		#endregion

		#region FaceLists

		/// <summary>
		/// The face list is passed to ID and returned, and it is not stored in m_pDB here.
		/// </summary>
		public virtual IFaceList CreateFaceList()
		{
			IFaceList pFaceList = this.pCompFac.CreateFaceList(this);
            ID(pFaceList);
            return pFaceList;
        }

		/// <summary>
		/// A face comes from the factory without units and is not passed to ID.
		/// </summary>
		public virtual IFace CreateFace()
		{
			IFace pFace = this.pCompFac.CreateFace();
            return pFace;
        }

		#endregion

		#region Element Loads

		/// <summary>
		/// The new element load gets the current length and force units and is passed to ID. It is
		/// not added to ElementLoadList here.
		/// </summary>
		public virtual IElementLoad CreateElementLoad()
		{
			IElementLoad pELoad = this.pCompFac.CreateElementLoad(this, m_LengthUnits, m_ForceUnits);
            ID(pELoad);
            return pELoad;
        }

		/// <summary>
		/// Counts every non-null element load of any subtype, so the result includes the entries
		/// counted by NumberOfCubicSplineELs and NumberOfDistributedELs.
		/// </summary>
		public virtual int NumberOfElementLoads()
		{
			int result = 0;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (int i = 1; i <= L; i++)
						if (m_pDB.ElementLoadList[i - 1] != null)
							result++;
				}
			return result;
		}

		/// <summary>
		/// Positions here count every element-load kind, so they differ from the typed positions.
		/// For example, with [DistributedEL, CubicSplineEL], GetElementLoadByPos(2) and
		/// GetCubicSplineELByPos(1) reach the same entry.
		/// </summary>
		public virtual IElementLoad GetElementLoadByPos(int pos)
		{
			int i;
			int iCount = 0;
			IElementLoad pELoad = null;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.ElementLoadList[i - 1] != null)
						{
							iCount++;
							if (iCount == pos) break;
						}
					if (i <= L)
						pELoad = this.CopyElementLoad(m_pDB.ElementLoadList[i - 1]);
				}
			return pELoad;
		}

		public virtual IElementLoad GetElementLoadByID(int ID)
		{
			int i;
			IElementLoad pELoad = null;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (i = 1; i <= L; i++)
					{
						ElementLoadType t = m_pDB.ElementLoadList[i - 1];
						if (t != null && Convert.ToInt32(t.ObjectID) == ID)
							break;
					}
					if (i <= L)
						pELoad = this.CopyElementLoad(m_pDB.ElementLoadList[i - 1]);
				}
			return pELoad;
		}

		/// <summary>
		/// Uses the same position counting as GetElementLoadByPos but passes the entry to
		/// GetRealElementLoad instead of CopyElementLoad.
		/// </summary>
		public virtual IElementLoad GetRealElementLoadByPos(int pos)
		{
			int i;
			int iCount = 0;
			IElementLoad pELoad = null;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.ElementLoadList[i - 1] != null)
						{
							iCount++;
							if (iCount == pos) break;
						}
					if (i <= L)
						pELoad = this.GetRealElementLoad(m_pDB.ElementLoadList[i - 1]);
				}
			return pELoad;
		}

		public virtual IElementLoad GetRealElementLoadByID(int ID)
		{
			int i;
			IElementLoad pELoad = null;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (i = 1; i <= L; i++)
					{
						ElementLoadType t = m_pDB.ElementLoadList[i - 1];
						if (t != null && Convert.ToInt32(t.ObjectID) == ID)
							break;
					}
					if (i <= L)
						pELoad = this.GetRealElementLoad(m_pDB.ElementLoadList[i - 1]);
				}
			return pELoad;
		}

		/// <summary>
		/// Returns a position counted over all element-load kinds, for use with the untyped ByPos
		/// methods. It returns 0 when the ID is not found.
		/// </summary>
		public virtual int ElementLoadPositionByID(int ID)
		{
			int iCount = 0;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (int i = 0; i < L; i++)
					{
						ElementLoadType t = m_pDB.ElementLoadList[i];
						if (t != null)
						{
							iCount++;
							if (System.Convert.ToInt32(t.ObjectID) == ID) return iCount;
						}
					}
				}
			return 0;
		}

		/// <summary>
		/// Calls ObjModelTypeDelete on the entry before clearing the slot. Element loads have no
		/// usage-count check, so the entry is always removed once it is found.
		/// </summary>
		public virtual void DeleteElementLoadByPos(int pos)
		{
			int i;
			int iCount = 0;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.ElementLoadList[i - 1] != null)
						{
							iCount++;
							if (iCount == pos) break;
						}
					if (i <= L)
					{
						int el = i - 1;
						this.ObjModelTypeDelete(m_pDB.ElementLoadList[el]);
						m_pDB.ElementLoadList[el] = null;
					}
				}
		}

		/// <summary>
		/// Removes the first element load whose ObjectID matches, whatever its subtype.
		/// </summary>
		public virtual void DeleteElementLoadByID(int ID)
		{
			int i;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (i = 1; i <= L; i++)
					{
						ElementLoadType t = m_pDB.ElementLoadList[i - 1];
						if (t != null && Convert.ToInt32(t.ObjectID) == ID)
							break;
					}
					if (i <= L)
					{
						int el = i - 1;
						this.ObjModelTypeDelete(m_pDB.ElementLoadList[el]);
						m_pDB.ElementLoadList[el] = null;
					}
				}
		}
		#endregion

		#region CubicSplineEL Element Load

		/// <summary>
		/// The spline load is passed to ID but is not placed in ElementLoadList here.
		/// </summary>
		public virtual ICubicSplineEL CreateCubicSplineEL()
		{
			ICubicSplineEL pCubicSplineEL = this.pCompFac.CreateCubicSplineEL(this, m_LengthUnits, m_ForceUnits);
            ID(pCubicSplineEL);
            return pCubicSplineEL;
        }

		/// <summary>
		/// Counts only entries whose runtime type is exactly CubicSplineELType, using the same test
		/// as the other cubic-spline methods.
		/// </summary>
		public virtual int NumberOfCubicSplineELs()
		{
			int iCount = 0;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					int i = 0;
					while (i < L)
					{
						if (m_pDB.ElementLoadList[i] != null && m_pDB.ElementLoadList[i].GetType() == typeof(CubicSplineELType))
							iCount++;
						i++;
					}
				}
			return iCount;
		}

		/// <summary>
		/// Builds a new factory object and fills it with CubicSplineELTypeCopy, passing the new
		/// object's ObjModelData() and the stored entry. Both casts need the runtime type to be
		/// exactly CubicSplineELType, otherwise they throw InvalidCastException. The type test in
		/// the loop already guarantees this for the stored entry.
		/// </summary>
		public virtual ICubicSplineEL GetCubicSplineELByPos(int pos)
		{
			int i;
			int iCount = 0;
			ICubicSplineEL pCubicSplineEL = null;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.ElementLoadList[i - 1] != null && m_pDB.ElementLoadList[i - 1].GetType() == typeof(CubicSplineELType))
						{
							iCount++;
							if (iCount == pos) break;
						}
					if (i <= L)
					{
						pCubicSplineEL = this.pCompFac.CreateCubicSplineEL(this, m_LengthUnits, m_ForceUnits);
						this.CubicSplineELTypeCopy((CubicSplineELType) pCubicSplineEL.ObjModelData(), (CubicSplineELType)m_pDB.ElementLoadList[i - 1]);
					}
				}
			return pCubicSplineEL;
		}

		/// <summary>
		/// Matches on both the exact CubicSplineELType and the ObjectID, so an element load of
		/// another kind that has the same ID is passed over.
		/// </summary>
		public virtual ICubicSplineEL GetCubicSplineELByID(int ID)
		{
			int i;
			ICubicSplineEL pCubicSplineEL = null;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.ElementLoadList[i - 1] != null && m_pDB.ElementLoadList[i - 1].GetType() == typeof(CubicSplineELType) && Convert.ToInt32(m_pDB.ElementLoadList[i - 1].ObjectID) == ID)
							break;
					if (i <= L)
					{
						pCubicSplineEL = this.pCompFac.CreateCubicSplineEL(this, m_LengthUnits, m_ForceUnits);
						this.CubicSplineELTypeCopy((CubicSplineELType) pCubicSplineEL.ObjModelData(), (CubicSplineELType) m_pDB.ElementLoadList[i - 1]);
					}
				}
			return pCubicSplineEL;
		}

		/// <summary>
		/// Passes the stored entry itself to ObjModelData on the new object, with no
		/// CubicSplineELTypeCopy step.
		/// </summary>
		public virtual ICubicSplineEL GetRealCubicSplineELByPos(int pos)
		{
			int i;
			int iCount = 0;
			ICubicSplineEL pCubicSplineEL = null;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.ElementLoadList[i - 1] != null && m_pDB.ElementLoadList[i - 1].GetType() == typeof(CubicSplineELType))
						{
							iCount++;
							if (iCount == pos) break;
						}
					if (i <= L)
					{
						pCubicSplineEL = this.pCompFac.CreateCubicSplineEL(this, m_LengthUnits, m_ForceUnits);
						pCubicSplineEL.ObjModelData(m_pDB.ElementLoadList[i - 1]);
					}
				}
			return pCubicSplineEL;
		}

		/// <summary>
		/// Uses the same type and ID match as GetCubicSplineELByID and passes the stored entry to
		/// ObjModelData.
		/// </summary>
		public virtual ICubicSplineEL GetRealCubicSplineELByID(int ID)
		{
			int i;
			ICubicSplineEL pCubicSplineEL = null;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.ElementLoadList[i - 1] != null && m_pDB.ElementLoadList[i - 1].GetType() == typeof(CubicSplineELType) && Convert.ToInt32(m_pDB.ElementLoadList[i - 1].ObjectID) == ID)
							break;
					if (i <= L)
					{
						pCubicSplineEL = this.pCompFac.CreateCubicSplineEL(this, m_LengthUnits, m_ForceUnits);
						pCubicSplineEL.ObjModelData(m_pDB.ElementLoadList[i - 1]);
					}
				}
			return pCubicSplineEL;
		}

		/// <summary>
		/// Returns the 1-based position among cubic-spline loads only, for use with the
		/// cubic-spline ByPos methods. It returns 0 when the ID is not found.
		/// </summary>
		public virtual int CubicSplineELPositionByID(int ID)
		{
			int iCount = 0;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (int i = 0; i < L; i++)
						if (m_pDB.ElementLoadList[i] != null && m_pDB.ElementLoadList[i].GetType() == typeof(CubicSplineELType))
						{
							iCount++;
							if (System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID) return iCount;
						}
				}
			return 0;
		}

		/// <summary>
		/// Deleting a spline leaves a null slot in ElementLoadList, so the positions of later loads
		/// shift in both the typed and the untyped counts.
		/// </summary>
		public virtual void DeleteCubicSplineELByPos(int pos)
		{
			int i;
			int iCount = 0;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.ElementLoadList[i - 1] != null && m_pDB.ElementLoadList[i - 1].GetType() == typeof(CubicSplineELType))
						{
							iCount++;
							if (iCount == pos) break;
						}
					if (i <= L)
					{
						int el = i - 1;
						this.ObjModelTypeDelete(m_pDB.ElementLoadList[el]);
						m_pDB.ElementLoadList[el] = null;
					}
				}
		}

		/// <summary>
		/// Only an entry that is a cubic-spline load and has this ID is deleted. A different
		/// element-load kind with the same ID is left alone.
		/// </summary>
		public virtual void DeleteCubicSplineELByID(int ID)
		{
			int i;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					for (i = 1; i <= L; i++)
						if (m_pDB.ElementLoadList[i - 1] != null && m_pDB.ElementLoadList[i - 1].GetType() == typeof(CubicSplineELType) && System.Convert.ToInt32(m_pDB.ElementLoadList[i - 1].ObjectID) == ID)
							break;
					if (i <= L)
					{
						int el = i - 1;
						this.ObjModelTypeDelete(m_pDB.ElementLoadList[el]);
						m_pDB.ElementLoadList[el] = null;
					}
				}
		}
		#endregion

		#region DistributedEL Element Load

		/// <summary>
		/// The distributed load gets length and force units and is passed to ID, and it is not
		/// stored here.
		/// </summary>
		public virtual IDistributedEL CreateDistributedEL()
		{
			IDistributedEL pDistributedEL = pCompFac.CreateDistributedEL(this, m_LengthUnits, m_ForceUnits);
            ID(pDistributedEL);
            return pDistributedEL;
        }

		/// <summary>
		/// Counts entries whose runtime type is exactly DistributedELType, skipping nulls and every
		/// other element-load kind.
		/// </summary>
		public virtual int NumberOfDistributedELs()
		{
			int iCount = 0;
			if (m_pDB != null)
				if (m_pDB.ElementLoadList != null)
				{
					int L = m_pDB.ElementLoadList.Length;
					int i = 0;
					while (i < L)
					{
						if (m_pDB.ElementLoadList[i] != null && m_pDB.ElementLoadList[i].GetType() == typeof(DistributedELType))
							iCount++;
						i++;
					}
				}
			return iCount;
		}
		#endregion
    }
}
