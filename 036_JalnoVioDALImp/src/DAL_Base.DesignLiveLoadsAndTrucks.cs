/*
 * Gives indexed access to three arrays held by the model in m_pDB: live load distribution factors,
 * design live loads and design trucks, with Cooper trucks kept in the design truck array. Each
 * kind gets a count, lookup by position or by ID, a position-by-ID lookup and deletes, while the
 * create methods build new objects through pCompFac with the current length and force units.
 * Positions are 1-based counts over non-null slots in array order, and for enhanced factors and
 * Cooper trucks over only slots of that exact type. Deletes set slots to null instead of shrinking
 * the array, so a delete shifts the positions of later entries. A missing model or array reads as
 * empty.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : IDAL
	{

		// returns the number of LL Enhanced Distribution Factor
		public virtual int NumberOfLLEnhDistribFactors()
		{
			// Counts only entries whose runtime type is exactly LLEnhDistribFactorType. A
			// subclass, any other factor type in the same array, and null slots left by deletes
			// are all skipped.
			int NumberOfLLEnhDistribFactorsRet = 0;

			int i;
			int upperBound;
			if (m_pDB != null)
			{
				LLDistribFactorType[] tempLoopVar_LLDistribFactorList = m_pDB.LLDistribFactorList;
				if (tempLoopVar_LLDistribFactorList != null)
				{
					upperBound = tempLoopVar_LLDistribFactorList.Length;
					// An empty array skips the loop, and the count stays 0.
					if (1 <= upperBound)
					{
						for (i = 0; i < upperBound; i++)
						{
							if (m_pDB.LLDistribFactorList[i] != null && m_pDB.LLDistribFactorList[i].GetType() == typeof(LLEnhDistribFactorType))
							{
								NumberOfLLEnhDistribFactorsRet++;
							}
						}
					}
				}
			}
			return NumberOfLLEnhDistribFactorsRet;
		}

		// Returns LL Enhanced Distribution Factor by position
		public virtual ILLEnhDistribFactor GetLLEnhDistribFactorByPos(int pos)
		{
			// pos is 1-based over enhanced entries only: with [enh ID 7, other type, null, enh ID
			// 9], pos 1 picks index 0 and pos 2 picks index 3. A pos of 0, a negative pos or one
			// past the count never equals cnt, so the result stays null.
			ILLEnhDistribFactor GetLLEnhDistribFactorByPosRet;
			int i;
			int upperBound;
			int cnt;
			GetLLEnhDistribFactorByPosRet = null;
			cnt = 0;
			if (m_pDB != null)
			{
				LLDistribFactorType[] tempLoopVar_LLDistribFactorList = m_pDB.LLDistribFactorList;
				if (tempLoopVar_LLDistribFactorList != null)
				{
					upperBound = tempLoopVar_LLDistribFactorList.Length;
					// i runs from 1 to Length and the array is read at i - 1, so each slot from 0
					// to Length - 1 is visited once.
					for (i = 1; i <= upperBound; i++)
					{
						if (m_pDB.LLDistribFactorList[i - 1] != null && m_pDB.LLDistribFactorList[i - 1].GetType() == typeof(LLEnhDistribFactorType))
						{
							cnt++;
							if (cnt == pos)
							{
								// The factor comes from the factory with this DAL and the current
								// units. The stored record then goes to LLEnhDistribFactorTypeCopy
								// as the second argument, with the factor's ObjModelData() as the
								// first, whereas the real-mode lookup passes the stored record to
								// ObjModelData itself.
								GetLLEnhDistribFactorByPosRet = pCompFac.CreateLLEnhDistribFactor(this, m_LengthUnits, m_ForceUnits);
								// The cast of the stored entry cannot fail, because the slot
								// passed the exact type test above.
								LLEnhDistribFactorTypeCopy((LLEnhDistribFactorType) GetLLEnhDistribFactorByPosRet.ObjModelData(), (LLEnhDistribFactorType) m_pDB.LLDistribFactorList[i - 1]);
								// break stops at the first match, so later entries are never read.
								break;
							}
						}
					}
				}
			}
			return GetLLEnhDistribFactorByPosRet;
		}


		// Returns LL Enhanced Distribution Factor by ID
		public virtual ILLEnhDistribFactor GetLLEnhDistribFactorByID(int ID)
		{
			// Matches the first non-null enhanced entry whose ObjectID converts to ID. With
			// duplicate IDs the earlier array slot wins, and no match leaves null.
			ILLEnhDistribFactor GetLLEnhDistribFactorByIDRet = null;
			int i;
			int upperBound;
			if (m_pDB != null)
			{
				LLDistribFactorType[] tempLoopVar_LLDistribFactorList = m_pDB.LLDistribFactorList;
				if (tempLoopVar_LLDistribFactorList != null)
				{
					upperBound = tempLoopVar_LLDistribFactorList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						// The && chain short-circuits, so null slots and other factor types are
						// rejected before ObjectID is read. ObjectID goes through Convert.ToInt32
						// for the comparison, and a value it cannot convert throws out of the
						// method instead of being skipped.
						if (m_pDB.LLDistribFactorList[i - 1] != null && m_pDB.LLDistribFactorList[i - 1].GetType() == typeof(LLEnhDistribFactorType) && Convert.ToInt32(m_pDB.LLDistribFactorList[i - 1].ObjectID) == ID)
						{
							//revord found
							GetLLEnhDistribFactorByIDRet = pCompFac.CreateLLEnhDistribFactor(this, m_LengthUnits, m_ForceUnits);
							LLEnhDistribFactorTypeCopy((LLEnhDistribFactorType) GetLLEnhDistribFactorByIDRet.ObjModelData(), (LLEnhDistribFactorType) m_pDB.LLDistribFactorList[i - 1]);
							break;
						}
					}
				}
			}
			return GetLLEnhDistribFactorByIDRet;
		}

		// Returns LL Enhanced Distribution Factor in real mode by position
		public virtual ILLEnhDistribFactor GetRealLLEnhDistribFactorByPos(int pos)
		{
			// Differs from GetLLEnhDistribFactorByPos only in how the result gets its data: the
			// stored record itself is passed to ObjModelData instead of going through
			// LLEnhDistribFactorTypeCopy. The position rules and the null result for an
			// out-of-range pos are the same.
			ILLEnhDistribFactor GetRealLLEnhDistribFactorByPosRet;
			int i;
			int upperBound;
			int cnt;
			GetRealLLEnhDistribFactorByPosRet = null;
			cnt = 0;
			if (m_pDB != null)
			{
				LLDistribFactorType[] tempLoopVar_LLDistribFactorList = m_pDB.LLDistribFactorList;
				if (tempLoopVar_LLDistribFactorList != null)
				{
					upperBound = tempLoopVar_LLDistribFactorList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (m_pDB.LLDistribFactorList[i - 1] != null && m_pDB.LLDistribFactorList[i - 1].GetType() == typeof(LLEnhDistribFactorType))
						{
							cnt++;
							if (cnt == pos)
							{
								GetRealLLEnhDistribFactorByPosRet = pCompFac.CreateLLEnhDistribFactor(this, m_LengthUnits, m_ForceUnits);
								// The setter form of ObjModelData receives the array entry itself.
								GetRealLLEnhDistribFactorByPosRet.ObjModelData((LLEnhDistribFactorType) m_pDB.LLDistribFactorList[i - 1]);
								break;
							}
						}
					}
				}
			}
			return GetRealLLEnhDistribFactorByPosRet;
		}


		// Returns LL Enhanced Distribution Factor in real mode by ID
		public virtual ILLEnhDistribFactor GetRealLLEnhDistribFactorByID(int ID)
		{
			// Uses the same search as GetLLEnhDistribFactorByID, where the first match wins, but
			// the found record is handed straight to ObjModelData rather than through
			// LLEnhDistribFactorTypeCopy.
			ILLEnhDistribFactor GetRealLLEnhDistribFactorByIDRet = null;
			int i;
			int upperBound;
			if (m_pDB != null)
			{
				LLDistribFactorType[] tempLoopVar_LLDistribFactorList = m_pDB.LLDistribFactorList;
				if (tempLoopVar_LLDistribFactorList != null)
				{
					upperBound = tempLoopVar_LLDistribFactorList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (m_pDB.LLDistribFactorList[i - 1] != null && m_pDB.LLDistribFactorList[i - 1].GetType() == typeof(LLEnhDistribFactorType) && Convert.ToInt32(m_pDB.LLDistribFactorList[i - 1].ObjectID) == ID)
						{
							//revord found
							GetRealLLEnhDistribFactorByIDRet = pCompFac.CreateLLEnhDistribFactor(this, m_LengthUnits, m_ForceUnits);
							GetRealLLEnhDistribFactorByIDRet.ObjModelData((LLEnhDistribFactorType) m_pDB.LLDistribFactorList[i - 1]);
							break;
						}
					}
				}
			}
			return GetRealLLEnhDistribFactorByIDRet;
		}

		// Returns LL Enhanced Distribution Factor position by ID
		public virtual int LLEnhDistribFactorPositionByID(int ID)
		{
			// Returns a 1-based position among enhanced factors. When no entry has the ID, the
			// loop runs out and the result is 0, as with no list or no model.
			int LLEnhDistribFactorPositionByIDRet = 0;
			int i;
			int upperBound;
			if (m_pDB != null)
			{
				LLDistribFactorType[] tempLoopVar_LLDistribFactorList = m_pDB.LLDistribFactorList;
				if (tempLoopVar_LLDistribFactorList != null)
				{
					upperBound = tempLoopVar_LLDistribFactorList.Length;
					// Worked case: with [enh ID 7, other type, enh ID 9], index 0 raises the
					// counter to 1 and misses. Index 1 is skipped without counting. Index 2 raises
					// it to 2 and matches, so 2 is returned, the same pos
					// GetLLEnhDistribFactorByPos needs to reach that entry.
					for (i = 0; i < upperBound; i++)
					{
						if (m_pDB.LLDistribFactorList[i] != null && m_pDB.LLDistribFactorList[i].GetType() == typeof(LLEnhDistribFactorType))
						{
							// The counter rises before the ID test, so it already holds the
							// matching entry's own position when the test passes.
							LLEnhDistribFactorPositionByIDRet++;
							if (Convert.ToInt32(m_pDB.LLDistribFactorList[i].ObjectID) == ID)
							{
								//revord found
								return LLEnhDistribFactorPositionByIDRet;
							}
						}
					}
				}
			}
			// Reached only when no enhanced entry matched. The counter may be above 0 by now, so
			// the explicit 0 is what makes an unknown ID read as not found.
			return 0;
		}

		// Deletes LL Enhanced Distribution Factor by position
		public virtual void DeleteLLEnhDistribFactorByPos(int pos)
		{
			// Removes at most one entry. A pos below 1 or past the enhanced count leaves the array
			// untouched and reports nothing.
			int i;
			int upperBound;
			int cnt;
			cnt = 0;
			if (m_pDB != null)
			{
				LLDistribFactorType[] tempLoopVar_LLDistribFactorList = m_pDB.LLDistribFactorList;
				if (tempLoopVar_LLDistribFactorList != null)
				{
					upperBound = tempLoopVar_LLDistribFactorList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (m_pDB.LLDistribFactorList[i - 1] != null && m_pDB.LLDistribFactorList[i - 1].GetType() == typeof(LLEnhDistribFactorType))
						{
							cnt++;
							if (cnt == pos)
							{
								// The record goes to ObjModelTypeDelete while it is still in its
								// slot, and only then is the slot set to null. The array keeps its
								// length, so with [A, B, C] deleting pos 2 leaves [A, null, C],
								// and C moves from pos 3 to pos 2.
								ObjModelTypeDelete(m_pDB.LLDistribFactorList[i - 1]);
								m_pDB.LLDistribFactorList[i - 1] = null;
								break;
							}
						}
					}
				}
			}
		}


		// Deletes LL Enhanced Distribution Factor by ID
		public virtual void DeleteLLEnhDistribFactorByID(int ID)
		{
			// Clears only the first slot whose ObjectID converts to ID, so with duplicates a
			// second call is needed for the next one. An unknown ID changes nothing.
			int i;
			int upperBound;
			int IndDel;
			if (m_pDB != null)
			{
				LLDistribFactorType[] tempLoopVar_LLDistribFactorList = m_pDB.LLDistribFactorList;
				if (tempLoopVar_LLDistribFactorList != null)
				{
					upperBound = tempLoopVar_LLDistribFactorList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (m_pDB.LLDistribFactorList[i - 1] != null && m_pDB.LLDistribFactorList[i - 1].GetType() == typeof(LLEnhDistribFactorType) && Convert.ToInt32(m_pDB.LLDistribFactorList[i - 1].ObjectID) == ID)
						{
							//revord found
							IndDel = i - 1;
							// IndDel holds the zero-based slot, so the delete hook and the null
							// write hit the same entry.
							ObjModelTypeDelete(m_pDB.LLDistribFactorList[IndDel]);
							m_pDB.LLDistribFactorList[IndDel] = null;
							break;
						}
					}
				}
			}
		}

		///Factory method
		public virtual IDesignLL CreateDesignLL()
		{
			// The new load is built by the factory with this DAL and the current length and force
			// units, then passed to ID before it is returned.
			IDesignLL CreateDesignLLRet = pCompFac.CreateDesignLL(this, m_LengthUnits, m_ForceUnits);
			ID(CreateDesignLLRet);
			return CreateDesignLLRet;
		}


		// returns the number of Design Live Load
		public virtual int NumberOfDesignLLs()
		{
			// Counts every non-null slot with no type test, unlike the enhanced factor count. An
			// empty or missing array gives 0.
			int NumberOfDesignLLsRet = 0;

			int i;
			int upperBound;
			if (m_pDB != null)
			{
				DesignLLType[] tempLoopVar_DesignLLList = m_pDB.DesignLLList;
				if (tempLoopVar_DesignLLList != null)
				{
					upperBound = tempLoopVar_DesignLLList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (tempLoopVar_DesignLLList[i - 1] != null)
						{
							NumberOfDesignLLsRet++;
						}
					}
				}
			}
			return NumberOfDesignLLsRet;
		}

		// Returns Design Live Load by position
		public virtual IDesignLL GetDesignLLByPos(int pos)
		{
			// pos is 1-based over non-null slots: with [L1, null, L2], pos 2 reaches index 2.
			// Building the returned object is left to CopyDesignLL, and a pos that never matches
			// leaves null.
			IDesignLL GetDesignLLByPosRet = null;
			int i;
			int upperBound;
			int cnt;
			cnt = 0;
			if (m_pDB != null)
			{
				DesignLLType[] tempLoopVar_DesignLLList = m_pDB.DesignLLList;
				if (tempLoopVar_DesignLLList != null)
				{
					upperBound = tempLoopVar_DesignLLList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (tempLoopVar_DesignLLList[i - 1] != null)
						{
							cnt++;
							if (cnt == pos)
							{
								GetDesignLLByPosRet = CopyDesignLL(tempLoopVar_DesignLLList[i - 1]);
								break;
							}
						}
					}
				}
			}
			return GetDesignLLByPosRet;
		}


		// Returns Design Live Load by ID
		public virtual IDesignLL GetDesignLLByID(int ID)
		{
			// Scans in array order and hands the first load whose ObjectID converts to ID to
			// CopyDesignLL. Duplicates after it are never seen, and no match returns null.
			IDesignLL GetDesignLLByIDRet = null;
			int i;
			int upperBound;
			if (m_pDB != null)
			{
				DesignLLType[] tempLoopVar_DesignLLList;
				tempLoopVar_DesignLLList = m_pDB.DesignLLList;
				if (tempLoopVar_DesignLLList != null)
				{
					upperBound = tempLoopVar_DesignLLList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						DesignLLType tempForEachVar = m_pDB.DesignLLList[i - 1];
						// The null test comes first, so Convert.ToInt32 is never asked to read
						// ObjectID from an empty slot.
						if (tempForEachVar != null && Convert.ToInt32(tempForEachVar.ObjectID) == ID)
						{
							//revord found
							GetDesignLLByIDRet = CopyDesignLL(m_pDB.DesignLLList[i - 1]);
							break;
						}
					}
				}
			}
			return GetDesignLLByIDRet;
		}

		// Returns Design Live Load in real mode by position
		public virtual IDesignLL GetRealDesignLLByPos(int pos)
		{
			// Same walk as GetDesignLLByPos, but the chosen record goes to GetRealDesignLL instead
			// of CopyDesignLL.
			IDesignLL GetRealDesignLLByPosRet = null;
			int i;
			int upperBound;
			int cnt;
			cnt = 0;
			if (m_pDB != null)
			{
				DesignLLType[] tempLoopVar_DesignLLList = m_pDB.DesignLLList;
				if (tempLoopVar_DesignLLList != null)
				{
					upperBound = tempLoopVar_DesignLLList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (tempLoopVar_DesignLLList[i - 1] != null)
						{
							cnt++;
							if (cnt == pos)
							{
								GetRealDesignLLByPosRet = GetRealDesignLL(tempLoopVar_DesignLLList[i - 1]);
								break;
							}
						}
					}
				}
			}
			return GetRealDesignLLByPosRet;
		}


		// Returns Design Live Load in real mode by ID
		public virtual IDesignLL GetRealDesignLLByID(int ID)
		{
			// Same search as GetDesignLLByID, with GetRealDesignLL building the result.
			IDesignLL GetRealDesignLLByIDRet = null;
			int i;
			int upperBound;
			if (m_pDB != null)
			{
				DesignLLType[] tempLoopVar_DesignLLList;
				tempLoopVar_DesignLLList = m_pDB.DesignLLList;
				if (tempLoopVar_DesignLLList != null)
				{
					upperBound = tempLoopVar_DesignLLList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						DesignLLType tempForEachVar = m_pDB.DesignLLList[i - 1];
						if (tempForEachVar != null && Convert.ToInt32(tempForEachVar.ObjectID) == ID)
						{
							//revord found
							GetRealDesignLLByIDRet = GetRealDesignLL(m_pDB.DesignLLList[i - 1]);
							break;
						}
					}
				}
			}
			return GetRealDesignLLByIDRet;
		}

		// Returns Design Live Load position by ID
		public virtual int DesignLLPositionByID(int ID)
		{
			// Same rule as the other position lookups: an unknown ID yields 0.
			int DesignLLPositionByIDRet = 0;
			int i;
			int upperBound;
			if (m_pDB != null)
			{
				DesignLLType[] tempLoopVar_DesignLLList = m_pDB.DesignLLList;
				if (tempLoopVar_DesignLLList != null)
				{
					upperBound = tempLoopVar_DesignLLList.Length;
					// Example: [L ID 4, null, L ID 8] gives 1 for ID 4 and 2 for ID 8, since the
					// null slot does not count. GetDesignLLByPos(2) then reaches the same load.
					for (i = 1; i <= upperBound; i++)
					{
						if (tempLoopVar_DesignLLList[i - 1] != null)
						{
							DesignLLPositionByIDRet++;
							if (Convert.ToInt32(tempLoopVar_DesignLLList[i - 1].ObjectID) == ID)
							{
								//revord found
								return DesignLLPositionByIDRet;
							}
						}
					}
				}
			}
			return 0;
		}

		// Deletes Design Live Load by position
		public virtual void DeleteDesignLLByPos(int pos)
		{
			// Removes at most one load. A pos below 1 or past the number of non-null slots changes
			// nothing.
			int i;
			int upperBound;
			int cnt;
			cnt = 0;
			if (m_pDB != null)
			{
				DesignLLType[] tempLoopVar_DesignLLList = m_pDB.DesignLLList;
				if (tempLoopVar_DesignLLList != null)
				{
					upperBound = tempLoopVar_DesignLLList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (tempLoopVar_DesignLLList[i - 1] != null)
						{
							cnt++;
							if (cnt == pos)
							{
								// After this, every later load's position drops by one. For
								// example, deleting pos 1 and then pos 2 removes the first and
								// third of the original loads.
								ObjModelTypeDelete(tempLoopVar_DesignLLList[i - 1]);
								m_pDB.DesignLLList[i - 1] = null;
								break;
							}
						}
					}
				}
			}
		}


		// Deletes Design Live Load by ID
		public virtual void DeleteDesignLLByID(int ID)
		{
			// Clears only the first load whose ObjectID converts to ID, after passing it to
			// ObjModelTypeDelete. An unknown ID or a missing array leaves everything as it was.
			int i;
			int upperBound;
			int IndDel;
			if (m_pDB != null)
			{
				DesignLLType[] tempLoopVar_DesignLLList;
				tempLoopVar_DesignLLList = m_pDB.DesignLLList;
				if (tempLoopVar_DesignLLList != null)
				{
					upperBound = tempLoopVar_DesignLLList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						DesignLLType tempForEachVar = m_pDB.DesignLLList[i - 1];
						if (tempForEachVar != null && Convert.ToInt32(tempForEachVar.ObjectID) == ID)
						{
							//revord found
							IndDel = i - 1;
							ObjModelTypeDelete(m_pDB.DesignLLList[IndDel]);
							m_pDB.DesignLLList[IndDel] = null;
							break;
						}
					}
				}
			}
		}

		///Factory method
		public virtual IDesignTruck CreateDesignTruck()
		{
			// Built by the factory with the current units and passed to ID, like the other create
			// methods here.
			IDesignTruck CreateDesignTruckRet = pCompFac.CreateDesignTruck(this, m_LengthUnits, m_ForceUnits);
			ID(CreateDesignTruckRet);
			return CreateDesignTruckRet;
		}


		// returns the number of Design Truck
		public virtual int NumberOfDesignTrucks()
		{
			// Counts every non-null slot of DesignTruckList, so Cooper trucks stored in the same
			// array are included. NumberOfCooperDTs counts only those.
			int NumberOfDesignTrucksRet = 0;

			int i;
			int upperBound;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (tempLoopVar_DesignTruckList[i - 1] != null)
						{
							NumberOfDesignTrucksRet++;
						}
					}
				}
			}
			return NumberOfDesignTrucksRet;
		}

		// Returns Design Truck by position
		public virtual IDesignTruck GetDesignTruckByPos(int pos)
		{
			// Positions here run over all non-null truck slots, Cooper ones included, so they
			// differ from the Cooper-only positions. With [T, Cooper, T], the second T is truck
			// pos 3, while the Cooper truck is truck pos 2 and Cooper pos 1.
			IDesignTruck GetDesignTruckByPosRet = null;
			int i;
			int upperBound;
			int cnt;
			cnt = 0;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (tempLoopVar_DesignTruckList[i - 1] != null)
						{
							cnt++;
							if (cnt == pos)
							{
								// CopyDesignTruck builds the returned object from the stored
								// record, whatever its truck type.
								GetDesignTruckByPosRet = CopyDesignTruck(tempLoopVar_DesignTruckList[i - 1]);
								break;
							}
						}
					}
				}
			}
			return GetDesignTruckByPosRet;
		}


		// Returns Design Truck by ID
		public virtual IDesignTruck GetDesignTruckByID(int ID)
		{
			// The first truck of any stored type whose ObjectID converts to ID is passed to
			// CopyDesignTruck. No match gives null.
			IDesignTruck GetDesignTruckByIDRet = null;
			int i;
			int upperBound;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList;
				tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						DesignTruckType tempForEachVar = m_pDB.DesignTruckList[i - 1];
						if (tempForEachVar != null && Convert.ToInt32(tempForEachVar.ObjectID) == ID)
						{
							//revord found
							GetDesignTruckByIDRet = CopyDesignTruck(m_pDB.DesignTruckList[i - 1]);
							break;
						}
					}
				}
			}
			return GetDesignTruckByIDRet;
		}

		// Returns Design Truck in real mode by position
		public virtual IDesignTruck GetRealDesignTruckByPos(int pos)
		{
			// Same walk as GetDesignTruckByPos, with GetRealDesignTruck building the result.
			IDesignTruck GetRealDesignTruckByPosRet = null;
			int i;
			int upperBound;
			int cnt;
			cnt = 0;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (tempLoopVar_DesignTruckList[i - 1] != null)
						{
							cnt++;
							if (cnt == pos)
							{
								GetRealDesignTruckByPosRet = GetRealDesignTruck(tempLoopVar_DesignTruckList[i - 1]);
								break;
							}
						}
					}
				}
			}
			return GetRealDesignTruckByPosRet;
		}


		// Returns Design Truck in real mode by ID
		public virtual IDesignTruck GetRealDesignTruckByID(int ID)
		{
			// Same search as GetDesignTruckByID, with the result built by GetRealDesignTruck.
			IDesignTruck GetRealDesignTruckByIDRet = null;
			int i;
			int upperBound;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList;
				tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						DesignTruckType tempForEachVar = m_pDB.DesignTruckList[i - 1];
						if (tempForEachVar != null && Convert.ToInt32(tempForEachVar.ObjectID) == ID)
						{
							//revord found
							GetRealDesignTruckByIDRet = GetRealDesignTruck(m_pDB.DesignTruckList[i - 1]);
							break;
						}
					}
				}
			}
			return GetRealDesignTruckByIDRet;
		}

		// Returns Design Truck position by ID
		public virtual int DesignTruckPositionByID(int ID)
		{
			// Unknown IDs give 0, as in the other position lookups.
			int DesignTruckPositionByIDRet = 0;
			int i;
			int upperBound;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					// The counter rises for every non-null truck, Cooper or not. The returned
					// position therefore fits GetDesignTruckByPos but not the Cooper-only lookups.
					for (i = 1; i <= upperBound; i++)
					{
						if (tempLoopVar_DesignTruckList[i - 1] != null)
						{
							DesignTruckPositionByIDRet++;
							if (Convert.ToInt32(tempLoopVar_DesignTruckList[i - 1].ObjectID) == ID)
							{
								//revord found
								return DesignTruckPositionByIDRet;
							}
						}
					}
				}
			}
			return 0;
		}

		// Deletes Design Truck by position
		public virtual void DeleteDesignTruckByPos(int pos)
		{
			// A pos counted over all trucks can land on a Cooper truck, which is then deleted like
			// any other.
			int i;
			int upperBound;
			int cnt;
			cnt = 0;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (tempLoopVar_DesignTruckList[i - 1] != null)
						{
							cnt++;
							if (cnt == pos)
							{
								// The hook runs first, then the slot is nulled. The array length
								// stays the same, and later trucks move up one position in the
								// general numbering, and also in the Cooper numbering if they are
								// Cooper trucks.
								ObjModelTypeDelete(tempLoopVar_DesignTruckList[i - 1]);
								m_pDB.DesignTruckList[i - 1] = null;
								break;
							}
						}
					}
				}
			}
		}


		// Deletes Design Truck by ID
		public virtual void DeleteDesignTruckByID(int ID)
		{
			// The ID search ignores the stored type, so a Cooper truck with this ID can be removed
			// here too. Only the first match is cleared.
			int i;
			int upperBound;
			int IndDel;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList;
				tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						DesignTruckType tempForEachVar = m_pDB.DesignTruckList[i - 1];
						if (tempForEachVar != null && Convert.ToInt32(tempForEachVar.ObjectID) == ID)
						{
							//revord found
							IndDel = i - 1;
							ObjModelTypeDelete(m_pDB.DesignTruckList[IndDel]);
							m_pDB.DesignTruckList[IndDel] = null;
							break;
						}
					}
				}
			}
		}

		///Factory method
		public virtual ICooperDT CreateCooperDT()
		{
			// The factory builds the Cooper truck with the current units, and it is passed to ID
			// before returning.
			ICooperDT CreateCooperDTRet = pCompFac.CreateCooperDT(this, m_LengthUnits, m_ForceUnits);
			ID(CreateCooperDTRet);
			return CreateCooperDTRet;
		}


		// returns the number of Cooper Truck
		public virtual int NumberOfCooperDTs()
		{
			// Walks the shared truck array but counts only slots whose runtime type is exactly
			// CooperDTType.
			int NumberOfCooperDTsRet = 0;

			int i;
			int upperBound;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (m_pDB.DesignTruckList[i - 1] != null && m_pDB.DesignTruckList[i - 1].GetType() == typeof(CooperDTType))
						{
							NumberOfCooperDTsRet++;
						}
					}
				}
			}
			return NumberOfCooperDTsRet;
		}

		// Returns Cooper Truck by position
		public virtual ICooperDT GetCooperDTByPos(int pos)
		{
			// pos counts Cooper trucks only: with [T, Cooper A, null, Cooper B], pos 1 is index 1
			// and pos 2 is index 3. An out-of-range pos returns null.
			ICooperDT GetCooperDTByPosRet;
			int i;
			int upperBound;
			int cnt;
			GetCooperDTByPosRet = null;
			cnt = 0;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (m_pDB.DesignTruckList[i - 1] != null && m_pDB.DesignTruckList[i - 1].GetType() == typeof(CooperDTType))
						{
							cnt++;
							if (cnt == pos)
							{
								// The factory-made truck's ObjModelData() and the stored record go
								// to CooperDTTypeCopy. The cast of the stored entry holds because
								// of the exact type test.
								GetCooperDTByPosRet = pCompFac.CreateCooperDT(this, m_LengthUnits, m_ForceUnits);
								CooperDTTypeCopy((CooperDTType) GetCooperDTByPosRet.ObjModelData(), (CooperDTType) m_pDB.DesignTruckList[i - 1]);
								break;
							}
						}
					}
				}
			}
			return GetCooperDTByPosRet;
		}


		// Returns Cooper Truck by ID
		public virtual ICooperDT GetCooperDTByID(int ID)
		{
			// Matches only exact CooperDTType entries, so a plain design truck with the same ID is
			// passed over. The first match wins.
			ICooperDT GetCooperDTByIDRet = null;
			int i;
			int upperBound;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (m_pDB.DesignTruckList[i - 1] != null && m_pDB.DesignTruckList[i - 1].GetType() == typeof(CooperDTType) && Convert.ToInt32(m_pDB.DesignTruckList[i - 1].ObjectID) == ID)
						{
							//revord found
							GetCooperDTByIDRet = pCompFac.CreateCooperDT(this, m_LengthUnits, m_ForceUnits);
							CooperDTTypeCopy((CooperDTType) GetCooperDTByIDRet.ObjModelData(), (CooperDTType) m_pDB.DesignTruckList[i - 1]);
							break;
						}
					}
				}
			}
			return GetCooperDTByIDRet;
		}

		// Returns Cooper Truck in real mode by position
		public virtual ICooperDT GetRealCooperDTByPos(int pos)
		{
			// As GetCooperDTByPos, except the stored record itself is handed to ObjModelData
			// instead of going through CooperDTTypeCopy.
			ICooperDT GetRealCooperDTByPosRet;
			int i;
			int upperBound;
			int cnt;
			GetRealCooperDTByPosRet = null;
			cnt = 0;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (m_pDB.DesignTruckList[i - 1] != null && m_pDB.DesignTruckList[i - 1].GetType() == typeof(CooperDTType))
						{
							cnt++;
							if (cnt == pos)
							{
								GetRealCooperDTByPosRet = pCompFac.CreateCooperDT(this, m_LengthUnits, m_ForceUnits);
								GetRealCooperDTByPosRet.ObjModelData((CooperDTType) m_pDB.DesignTruckList[i - 1]);
								break;
							}
						}
					}
				}
			}
			return GetRealCooperDTByPosRet;
		}


		// Returns Cooper Truck in real mode by ID
		public virtual ICooperDT GetRealCooperDTByID(int ID)
		{
			// As GetCooperDTByID, with the stored record handed to ObjModelData directly.
			ICooperDT GetRealCooperDTByIDRet = null;
			int i;
			int upperBound;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (m_pDB.DesignTruckList[i - 1] != null && m_pDB.DesignTruckList[i - 1].GetType() == typeof(CooperDTType) && Convert.ToInt32(m_pDB.DesignTruckList[i - 1].ObjectID) == ID)
						{
							//revord found
							GetRealCooperDTByIDRet = pCompFac.CreateCooperDT(this, m_LengthUnits, m_ForceUnits);
							GetRealCooperDTByIDRet.ObjModelData((CooperDTType) m_pDB.DesignTruckList[i - 1]);
							break;
						}
					}
				}
			}
			return GetRealCooperDTByIDRet;
		}

		// Returns Cooper Truck position by ID
		public virtual int CooperDTPositionByID(int ID)
		{
			// An unknown ID returns 0, as when there are none or the list is missing.
			int CooperDTPositionByIDRet = 0;
			int i;
			int upperBound;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						// Example: [T ID 5, Cooper ID 6, Cooper ID 7] gives 2 for ID 7 here,
						// because the plain truck is not counted, while DesignTruckPositionByID(7)
						// gives 3.
						if (m_pDB.DesignTruckList[i - 1] != null && m_pDB.DesignTruckList[i - 1].GetType() == typeof(CooperDTType))
						{
							CooperDTPositionByIDRet++;
							if (Convert.ToInt32(m_pDB.DesignTruckList[i - 1].ObjectID) == ID)
							{
								//revord found
								return CooperDTPositionByIDRet;
							}
						}
					}
				}
			}
			return 0;
		}

		// Deletes Cooper Truck by position
		public virtual void DeleteCooperDTByPos(int pos)
		{
			// Counts Cooper trucks only, so pos 1 deletes the first Cooper truck even if plain
			// trucks come before it in the array.
			int i;
			int upperBound;
			int cnt;
			cnt = 0;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (m_pDB.DesignTruckList[i - 1] != null && m_pDB.DesignTruckList[i - 1].GetType() == typeof(CooperDTType))
						{
							cnt++;
							if (cnt == pos)
							{
								ObjModelTypeDelete(m_pDB.DesignTruckList[i - 1]);
								m_pDB.DesignTruckList[i - 1] = null;
								break;
							}
						}
					}
				}
			}
		}


		// Deletes Cooper Truck by ID
		public virtual void DeleteCooperDTByID(int ID)
		{
			// Only an exact CooperDTType entry with this ID is cleared; a plain truck with the
			// same ID stays.
			int i;
			int upperBound;
			int IndDel;
			if (m_pDB != null)
			{
				DesignTruckType[] tempLoopVar_DesignTruckList = m_pDB.DesignTruckList;
				if (tempLoopVar_DesignTruckList != null)
				{
					upperBound = tempLoopVar_DesignTruckList.Length;
					for (i = 1; i <= upperBound; i++)
					{
						if (m_pDB.DesignTruckList[i - 1] != null && m_pDB.DesignTruckList[i - 1].GetType() == typeof(CooperDTType) && Convert.ToInt32(m_pDB.DesignTruckList[i - 1].ObjectID) == ID)
						{
							//revord found
							IndDel = i - 1;
							ObjModelTypeDelete(m_pDB.DesignTruckList[IndDel]);
							m_pDB.DesignTruckList[IndDel] = null;
							break;
						}
					}
				}
			}
		}

		///Factory method
		public virtual ILane CreateLane()
		{
			// The lane is built by the factory with the current units and passed to ID, like the
			// other created objects here.
			ILane CreateLaneRet = pCompFac.CreateLane(this, m_LengthUnits, m_ForceUnits);
			ID(CreateLaneRet);
			return CreateLaneRet;
		}
	}
}
