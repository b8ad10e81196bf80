/*
 * Stores and retrieves four kinds of component loads (wear-surface dead loads, diaphragm dead
 * loads, prestress loads and transient loads), which all live together in the one shared array
 * m_pDB.ComponentLoadList and are told apart only by each entry's exact runtime type. A position
 * is a 1-based count of the non-null entries of one kind, in array order, and 0 means not found;
 * an ID is matched by converting an entry's ObjectID with Convert.ToInt32. Plain Get methods hand
 * the copy routine the factory wrapper's own data object together with the stored entry, while
 * GetReal methods attach the stored entry itself to the wrapper, so edits made through the result
 * change the list. Delete methods pass the entry to ObjModelTypeDelete and then null its slot
 * without shifting the array, so the positions of later entries of that kind drop by one while
 * their array indices stay the same. Create methods build a wrapper through pCompFac with the
 * current length and force units and pass it to ID.
 */
using System;

namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
	{
		// SUBROUTINE LAYER
		// subroutine for Wearing surface
		public virtual JalnoVio.DAL.IWearSurfDL GetRealWearSurfDLByID(int ID)
		{
			// Attaches the matched stored wear-surface entry itself to the returned wrapper, so
			// changes made through it land in ComponentLoadList; returns null when the store, the
			// list or a matching ID is missing.
			int index, count;
			JalnoVio.DAL.IWearSurfDL merge_dl = null;

			// A missing store or load list is treated as an empty one: the result is null and no
			// exception is raised.
			if (m_pDB == null)
			{
				return merge_dl;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return merge_dl;
			}

			count = m_pDB.ComponentLoadList.Length;

			// The counter is 1-based and every access subtracts one, so all slots from 0 to
			// Length-1 are visited.
			for (index = 1; index <= count; index++)
			{
				// The null check must come first, because the && short-circuit stops GetType from
				// being called on an empty slot. The test compares the type exactly, so a class
				// derived from WearSurfDLType would not match. If ObjectID is null,
				// Convert.ToInt32 returns 0, so an ID of 0 can match an entry that has no
				// ObjectID.
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(WearSurfDLType)
					&& Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
				{
					merge_dl = pCompFac.CreateWearSurfDL(this, m_LengthUnits, m_ForceUnits);
					merge_dl.ObjModelData((WearSurfDLType)m_pDB.ComponentLoadList[index - 1]);
					// The scan stops at the first match, so if IDs are duplicated only the
					// earliest entry in array order is returned.
					break;
				}
			}
			return merge_dl;
		}

		public virtual int WearSurfDLPositionByID(int ID)
		{
			// Gives the 1-based rank of the entry with this ID among wear-surface entries only.
			// For example, with [WearSurf id 7, null, Diaphragm, WearSurf id 9], ID 9 returns 2. A
			// result of 0 cannot be mistaken for a real position.
			int index, count;
			int pos;

			if (m_pDB == null)
			{
				return 0;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return 0;
			}

			count = m_pDB.ComponentLoadList.Length;
			pos = 0;
			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(WearSurfDLType))
				{
					// The rank goes up before the ID test, so the matching entry counts itself and
					// the first wear surface gets 1, not 0.
					pos = pos + 1;
					if (Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
					{
						return pos;
					}
				}
			}
			// Reached when no wear-surface entry has this ID, or when there are none at all.
			return 0;
		}

		public virtual void DeleteWearSurfDLByPos(int pos)
		{
			// Removes the pos-th wear-surface entry using the same 1-based counting as
			// WearSurfDLPositionByID. A pos of 0 or less, or one greater than the number of wear
			// surfaces, changes nothing.
			int index, count;
			int my_pos = 0;
			bool found = false;

			if (m_pDB == null)
			{
				return;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(WearSurfDLType))
				{
					my_pos = my_pos + 1;
					if (my_pos == pos)
					{
						found = true;
						// The break leaves index on the matching slot, and the delete after the
						// loop relies on that value.
						break;
					}
				}
			}

			// Without this flag, a full loop would leave index at Length+1, and index-1 would then
			// read past the end of the array.
			if (found == false)
			{
				return;
			}

			// The slot is nulled and not removed, so later wear surfaces move up one position. For
			// example, after deleting position 1, the entry that was at position 2 is now at
			// position 1.
			ObjModelTypeDelete(m_pDB.ComponentLoadList[index - 1]);
			m_pDB.ComponentLoadList[index - 1] = null;
		}

		public virtual void DeleteWearSurfDLByID(int ID)
		{
			// Deletes only the first wear-surface entry whose ID matches. If nothing matches, the
			// list is left as it was.
			int index, count;
			int pos;

			if (m_pDB == null)
			{
				return;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(WearSurfDLType)
					&& Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
				{
					// pos here holds a 0-based array index, not a 1-based position like the pos in
					// the ByPos methods.
					pos = index - 1;
					ObjModelTypeDelete(m_pDB.ComponentLoadList[pos]);
					m_pDB.ComponentLoadList[pos] = null;
					break;
				}
			}
		}

		// this function creates a diaphragm dl and passes it out
		// the caller is responsible for filling out the dl before saving it
		public virtual JalnoVio.DAL.IDiaphragmDL CreateDiaphragmDL()
		{
			// Nothing in this method puts the new diaphragm into ComponentLoadList, so the count,
			// lookup and delete methods here won't see it yet.
			JalnoVio.DAL.IDiaphragmDL dl = pCompFac.CreateDiaphragmDL(this, m_LengthUnits, m_ForceUnits);
			ID(dl);
			// these comp structures already have default id's, so the specialized ID function is needed

			return dl;
		}

		public virtual int NumberOfDiaphragmDLs()
		{
			// Counts the non-null entries whose exact type is DiaphragmDLType. The result is the
			// highest valid position for the ByPos methods, so valid positions run from 1 to this
			// total.
			int index, count;
			int total;

			total = 0; // default

			if (m_pDB == null)
			{
				return total;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return total;
			}

			count = m_pDB.ComponentLoadList.Length;

			// The scan runs from the end of the array to the start, which has no effect on a
			// count.
			for (index = count; index >= 1; index--)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(DiaphragmDLType))
				{
					total = total + 1;
				}
			}

			return total;
		}

		public virtual JalnoVio.DAL.IDiaphragmDL GetDiaphragmDLByPos(int pos)
		{
			// Returns a wrapper for the pos-th diaphragm. Unlike GetRealDiaphragmDLByPos, the
			// wrapper keeps the data object the factory gave it, and DiaphragmDLTypeCopy receives
			// that object first and the stored entry second, instead of the stored entry being
			// attached.
			JalnoVio.DAL.IDiaphragmDL myDL = null;
			int index, count;

			int my_pos;

			myDL = null; // dot.net wants this here per default, etc

			if (m_pDB == null)
			{
				return myDL;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return myDL;
			}

			// my_pos counts the diaphragms seen so far. Because positions start at 1, a pos of 0
			// or less never matches and the method returns null.
			my_pos = 0;
			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(DiaphragmDLType))
				{
					my_pos = my_pos + 1;
					if (my_pos == pos)
					{
						// The wrapper is made only when a match is found, so a position past the
						// end gives null rather than an empty diaphragm.
						myDL = pCompFac.CreateDiaphragmDL(this, m_LengthUnits, m_ForceUnits);
						DiaphragmDLTypeCopy((DiaphragmDLType)myDL.ObjModelData(),
											(DiaphragmDLType)m_pDB.ComponentLoadList[index - 1]);
						break;
					}
				}
			}

			return myDL;
		}

		public virtual JalnoVio.DAL.IDiaphragmDL GetDiaphragmDLByID(int ID)
		{
			// This is the ID-keyed version of GetDiaphragmDLByPos and uses the same copy call. The
			// first diaphragm whose converted ObjectID equals ID wins.
			JalnoVio.DAL.IDiaphragmDL myDL = null;
			int index, count;

			myDL = null; // dot.net wants this here per default, etc

			if (m_pDB == null)
			{
				return myDL;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return myDL;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(DiaphragmDLType)
					&& Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
				{
					myDL = pCompFac.CreateDiaphragmDL(this, m_LengthUnits, m_ForceUnits);
					DiaphragmDLTypeCopy((DiaphragmDLType)myDL.ObjModelData(),
										(DiaphragmDLType)m_pDB.ComponentLoadList[index - 1]);
					break;
				}
			}

			return myDL;
		}

		public virtual JalnoVio.DAL.IDiaphragmDL GetRealDiaphragmDLByPos(int pos)
		{
			// Finds the pos-th diaphragm in the same way as GetDiaphragmDLByPos. The difference is
			// that the stored entry itself is given to the new wrapper, so the caller works on the
			// live list data.
			JalnoVio.DAL.IDiaphragmDL myDL = null;
			int index, count;

			int my_pos;

			myDL = null; // dot.net wants this here per default, etc

			if (m_pDB == null)
			{
				return myDL;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return myDL;
			}

			my_pos = 0;
			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(DiaphragmDLType))
				{
					my_pos = my_pos + 1;
					if (my_pos == pos)
					{
						myDL = pCompFac.CreateDiaphragmDL(this, m_LengthUnits, m_ForceUnits);
						// Casting is safe only because the type test above has already matched
						// exactly DiaphragmDLType.
						myDL.ObjModelData((DiaphragmDLType)m_pDB.ComponentLoadList[index - 1]);
						break;
					}
				}
			}

			return myDL;
		}

		public virtual JalnoVio.DAL.IDiaphragmDL GetRealDiaphragmDLByID(int ID)
		{
			// Returns a wrapper attached to the first stored diaphragm with this ID. It returns
			// null if the store or list is missing or if no diaphragm has this ID.
			JalnoVio.DAL.IDiaphragmDL myDL = null;
			int index, count;

			myDL = null; // dot.net wants this here per default, etc

			if (m_pDB == null)
			{
				return myDL;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return myDL;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(DiaphragmDLType)
					&& Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
				{
					myDL = pCompFac.CreateDiaphragmDL(this, m_LengthUnits, m_ForceUnits);
					myDL.ObjModelData((DiaphragmDLType)m_pDB.ComponentLoadList[index - 1]);
					break;
				}
			}

			return myDL;
		}

		public virtual int DiaphragmDLPositionByID(int ID)
		{
			int index, count;
			int pos;

			if (m_pDB == null)
			{
				return 0;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return 0;
			}

			count = m_pDB.ComponentLoadList.Length;
			pos = 0;
			for (index = 1; index <= count; index++)
			{
				if ((m_pDB.ComponentLoadList[index - 1] != null)
					&& (m_pDB.ComponentLoadList[index - 1].GetType() == typeof(DiaphragmDLType)))
				{
					// Only diaphragm entries advance the rank, so entries of other kinds placed
					// between them do not change it.
					pos = pos + 1;
					if (Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
					{
						return pos;
					}
				}
			}
			return 0;
		}

		public virtual void DeleteDiaphragmDLByPos(int pos)
		{
			// Deletes the pos-th diaphragm. A pos that matches no diaphragm returns without
			// calling ObjModelTypeDelete.
			int index, count;
			int my_pos = 0;
			bool found = false;

			if (m_pDB == null)
			{
				return;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(DiaphragmDLType))
				{
					my_pos = my_pos + 1;
					if (my_pos == pos)
					{
						found = true;
						break;
					}
				}
			}

			// This guard stops index-1 from pointing past the array after a loop that finished
			// without a match.
			if (found == false)
			{
				return;
			}

			// ObjModelTypeDelete gets the entry before its slot is cleared. Doing it the other way
			// round would pass it null.
			ObjModelTypeDelete(m_pDB.ComponentLoadList[index - 1]);
			m_pDB.ComponentLoadList[index - 1] = null;
		}

		public virtual void DeleteDiaphragmDLByID(int ID)
		{
			// Deletes the first diaphragm whose ObjectID converts to ID. Other diaphragms with the
			// same ID stay in the list.
			int index, count;
			int pos;

			if (m_pDB == null)
			{
				return;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(DiaphragmDLType)
					&& Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
				{
					pos = index - 1;
					ObjModelTypeDelete(m_pDB.ComponentLoadList[pos]);
					m_pDB.ComponentLoadList[pos] = null;
					break;
				}
			}
		}

		public virtual JalnoVio.DAL.IPrestressPL CreatePrestressPL()
		{
			// Builds a prestress load with the DAL's current length and force units and passes it
			// to ID. As with diaphragms, it is not added to ComponentLoadList here.
			JalnoVio.DAL.IPrestressPL PL = pCompFac.CreatePrestressPL(this, m_LengthUnits, m_ForceUnits);
			ID(PL);
			// these comp structures already have default id's, so the specialized ID function is needed

			return PL;
		}

		public virtual int NumberOfPrestressPLs()
		{
			// Counts the non-null slots whose exact type is PrestressPLType. Slots nulled by a
			// delete are not counted, so the result can be smaller than the number of slots ever
			// used.
			int index, count;
			int total;

			total = 0; // default

			if (m_pDB == null)
			{
				return total;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return total;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = count; index >= 1; index--)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(PrestressPLType))
				{
					total = total + 1;
				}
			}

			return total;
		}

		public virtual JalnoVio.DAL.IPrestressPL GetPrestressPLByPos(int pos)
		{
			// Returns a wrapper for the pos-th prestress load. It calls PrestressPLTypeCopy with
			// the wrapper's factory data and the stored entry, instead of attaching the stored
			// entry.
			JalnoVio.DAL.IPrestressPL myPL = null;
			int index, count;

			int my_pos;

			myPL = null; // dot.net wants this here per default, etc

			if (m_pDB == null)
			{
				return myPL;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return myPL;
			}

			my_pos = 0;
			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(PrestressPLType))
				{
					// The counter moves only on prestress entries, so pos counts among prestress
					// loads alone.
					my_pos = my_pos + 1;
					if (my_pos == pos)
					{
						myPL = pCompFac.CreatePrestressPL(this, m_LengthUnits, m_ForceUnits);
						PrestressPLTypeCopy((PrestressPLType)myPL.ObjModelData(),
											(PrestressPLType)m_pDB.ComponentLoadList[index - 1]);
						break;
					}
				}
			}

			return myPL;
		}

		public virtual JalnoVio.DAL.IPrestressPL GetPrestressPLByID(int ID)
		{
			// This is the ID-keyed version of GetPrestressPLByPos. It stops at the first matching
			// prestress entry and returns null on any miss.
			JalnoVio.DAL.IPrestressPL myPL = null;
			int index, count;

			myPL = null; // dot.net wants this here per default, etc

			if (m_pDB == null)
			{
				return myPL;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return myPL;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(PrestressPLType)
					&& Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
				{
					myPL = pCompFac.CreatePrestressPL(this, m_LengthUnits, m_ForceUnits);
					PrestressPLTypeCopy((PrestressPLType)myPL.ObjModelData(),
										(PrestressPLType)m_pDB.ComponentLoadList[index - 1]);
					break;
				}
			}

			return myPL;
		}

		public virtual JalnoVio.DAL.IPrestressPL GetRealPrestressPLByPos(int pos)
		{
			// Returns a wrapper that holds the stored pos-th prestress entry itself, so edits
			// through it change ComponentLoadList.
			JalnoVio.DAL.IPrestressPL myPL = null;
			int index, count;

			int my_pos;

			myPL = null; // dot.net wants this here per default, etc

			if (m_pDB == null)
			{
				return myPL;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return myPL;
			}

			my_pos = 0;
			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(PrestressPLType))
				{
					my_pos = my_pos + 1;
					if (my_pos == pos)
					{
						myPL = pCompFac.CreatePrestressPL(this, m_LengthUnits, m_ForceUnits);
						myPL.ObjModelData((PrestressPLType)m_pDB.ComponentLoadList[index - 1]);
						break;
					}
				}
			}

			return myPL;
		}

		public virtual JalnoVio.DAL.IPrestressPL GetRealPrestressPLByID(int ID)
		{
			// Finds the first prestress entry with this ID and attaches it to the new wrapper. It
			// returns null when the store, the list or the ID is missing.
			JalnoVio.DAL.IPrestressPL myPL = null;
			int index, count;

			myPL = null; // dot.net wants this here per default, etc

			if (m_pDB == null)
			{
				return myPL;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return myPL;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(PrestressPLType)
					&& Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
				{
					myPL = pCompFac.CreatePrestressPL(this, m_LengthUnits, m_ForceUnits);
					myPL.ObjModelData((PrestressPLType)m_pDB.ComponentLoadList[index - 1]);
					break;
				}
			}

			return myPL;
		}

		public virtual int PrestressPLPositionByID(int ID)
		{
			int index, count;
			int pos;

			if (m_pDB == null)
			{
				return 0;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return 0;
			}

			count = m_pDB.ComponentLoadList.Length;
			pos = 0;
			for (index = 1; index <= count; index++)
			{
				if ((m_pDB.ComponentLoadList[index - 1] != null)
					&& (m_pDB.ComponentLoadList[index - 1].GetType() == typeof(PrestressPLType)))
				{
					// The rank is raised before the ID test, so the rank returned includes the
					// matching entry itself.
					pos = pos + 1;
					if (Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
					{
						return pos;
					}
				}
			}
			return 0;
		}

		public virtual void DeletePrestressPLByPos(int pos)
		{
			// Deletes the pos-th prestress load. The found flag keeps a pos that does not match
			// from reaching the delete with an out-of-range index.
			int index, count;
			int my_pos = 0;
			bool found = false;

			if (m_pDB == null)
			{
				return;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(PrestressPLType))
				{
					my_pos = my_pos + 1;
					if (my_pos == pos)
					{
						found = true;
						break;
					}
				}
			}

			if (found == false)
			{
				return;
			}

			// The slot is cleared instead of being compacted, so the array indices of other
			// entries stay valid but prestress positions after this one drop by one.
			ObjModelTypeDelete(m_pDB.ComponentLoadList[index - 1]);
			m_pDB.ComponentLoadList[index - 1] = null;
		}

		public virtual void DeletePrestressPLByID(int ID)
		{
			// Deletes only the earliest prestress entry whose converted ObjectID equals ID.
			int index, count;
			int pos;

			if (m_pDB == null)
			{
				return;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(PrestressPLType)
					&& Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
				{
					pos = index - 1;
					ObjModelTypeDelete(m_pDB.ComponentLoadList[pos]);
					m_pDB.ComponentLoadList[pos] = null;
					break;
				}
			}
		}

		public virtual JalnoVio.DAL.ITransientLoad CreateTransientLoad()
		{
			// Builds a transient load with the current units and passes it to ID. The new load is
			// not put into ComponentLoadList here.
			JalnoVio.DAL.ITransientLoad myTL = pCompFac.CreateTransientLoad(this, m_LengthUnits, m_ForceUnits);
			ID(myTL);
			// these comp structures already have default id's, so the specialized ID function is needed

			return myTL;
		}

		public virtual int NumberOfTransientLoads()
		{
			// Counts the non-null entries whose exact type is TransientLoadType. Valid positions
			// for the transient ByPos methods run from 1 to this total.
			int index, count;
			int total;

			total = 0; // default

			if (m_pDB == null)
			{
				return total;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return total;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = count; index >= 1; index--)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(TransientLoadType))
				{
					total = total + 1;
				}
			}

			return total;
		}

		public virtual JalnoVio.DAL.ITransientLoad GetTransientLoadByPos(int pos)
		{
			// Returns a wrapper for the pos-th transient load. It calls TransientLoadTypeCopy with
			// the wrapper's factory data and the stored entry, instead of attaching the stored
			// entry.
			JalnoVio.DAL.ITransientLoad myTL = null;
			int index, count;

			int my_pos;

			myTL = null; // dot.net wants this here per default, etc

			if (m_pDB == null)
			{
				return myTL;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return myTL;
			}

			my_pos = 0;
			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(TransientLoadType))
				{
					// The counter moves only on transient entries, so pos counts among transient
					// loads alone. For example, with [Transient, Prestress, Transient], pos 2 is
					// array slot 2.
					my_pos = my_pos + 1;
					if (my_pos == pos)
					{
						myTL = pCompFac.CreateTransientLoad(this, m_LengthUnits, m_ForceUnits);
						TransientLoadTypeCopy((TransientLoadType)myTL.ObjModelData(),
											(TransientLoadType)m_pDB.ComponentLoadList[index - 1]);
						break;
					}
				}
			}

			return myTL;
		}

		public virtual JalnoVio.DAL.ITransientLoad GetTransientLoadByID(int ID)
		{
			// Looks up a transient load by ID, handling it the same way as GetTransientLoadByPos.
			// The first match wins and a miss returns null.
			JalnoVio.DAL.ITransientLoad myTL = null;
			int index, count;

			myTL = null; // dot.net wants this here per default, etc

			if (m_pDB == null)
			{
				return myTL;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return myTL;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(TransientLoadType)
					&& Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
				{
					myTL = pCompFac.CreateTransientLoad(this, m_LengthUnits, m_ForceUnits);
					TransientLoadTypeCopy((TransientLoadType)myTL.ObjModelData(),
										(TransientLoadType)m_pDB.ComponentLoadList[index - 1]);
					break;
				}
			}

			return myTL;
		}

		public virtual JalnoVio.DAL.ITransientLoad GetRealTransientLoadByPos(int pos)
		{
			// Returns a wrapper attached to the stored pos-th transient entry itself. A pos of 0
			// or less, or past the count, returns null.
			JalnoVio.DAL.ITransientLoad myTL = null;
			int index, count;

			int my_pos;

			myTL = null; // dot.net wants this here per default, etc

			if (m_pDB == null)
			{
				return myTL;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return myTL;
			}

			my_pos = 0;
			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(TransientLoadType))
				{
					my_pos = my_pos + 1;
					if (my_pos == pos)
					{
						myTL = pCompFac.CreateTransientLoad(this, m_LengthUnits, m_ForceUnits);
						myTL.ObjModelData((TransientLoadType)m_pDB.ComponentLoadList[index - 1]);
						break;
					}
				}
			}

			return myTL;
		}

		public virtual JalnoVio.DAL.ITransientLoad GetRealTransientLoadByID(int ID)
		{
			// Attaches the first transient entry whose ObjectID converts to ID to a new wrapper,
			// so edits reach the shared list.
			JalnoVio.DAL.ITransientLoad myTL = null;
			int index, count;

			myTL = null; // dot.net wants this here per default, etc

			if (m_pDB == null)
			{
				return myTL;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return myTL;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(TransientLoadType)
					&& Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
				{
					myTL = pCompFac.CreateTransientLoad(this, m_LengthUnits, m_ForceUnits);
					myTL.ObjModelData((TransientLoadType)m_pDB.ComponentLoadList[index - 1]);
					break;
				}
			}

			return myTL;
		}

		public virtual int TransientLoadPositionByID(int ID)
		{
			int index, count;
			int pos;

			if (m_pDB == null)
			{
				return 0;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return 0;
			}

			count = m_pDB.ComponentLoadList.Length;
			pos = 0;
			for (index = 1; index <= count; index++)
			{
				if ((m_pDB.ComponentLoadList[index - 1] != null)
					&& (m_pDB.ComponentLoadList[index - 1].GetType() == typeof(TransientLoadType)))
				{
					pos = pos + 1;
					if (Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
					{
						return pos;
					}
				}
			}
			return 0;
		}

		public virtual void DeleteTransientLoadByPos(int pos)
		{
			// Deletes the pos-th transient load. If no transient load has that position, the
			// method returns without changing the list.
			int index, count;
			int my_pos = 0;
			bool found = false;

			if (m_pDB == null)
			{
				return;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(TransientLoadType))
				{
					my_pos = my_pos + 1;
					if (my_pos == pos)
					{
						found = true;
						break;
					}
				}
			}

			if (found == false)
			{
				return;
			}

			// After this call the slot is null, so every count and position scan in this file
			// skips it from then on.
			ObjModelTypeDelete(m_pDB.ComponentLoadList[index - 1]);
			m_pDB.ComponentLoadList[index - 1] = null;
		}

		public virtual void DeleteTransientLoadByID(int ID)
		{
			// Deletes the first transient load with this ID and stops. If nothing matches, nothing
			// happens.
			int index, count;
			int pos;

			if (m_pDB == null)
			{
				return;
			}
			else if (m_pDB.ComponentLoadList == null)
			{
				return;
			}

			count = m_pDB.ComponentLoadList.Length;

			for (index = 1; index <= count; index++)
			{
				if (m_pDB.ComponentLoadList[index - 1] != null
					&& m_pDB.ComponentLoadList[index - 1].GetType() == typeof(TransientLoadType)
					&& Convert.ToInt32(m_pDB.ComponentLoadList[index - 1].ObjectID) == ID)
				{
					pos = index - 1;
					ObjModelTypeDelete(m_pDB.ComponentLoadList[pos]);
					m_pDB.ComponentLoadList[pos] = null;
					break;
				}
			}
		}

		public virtual JalnoVio.DAL.ILiveLoad CreateLiveLoad()
		{
			// Builds a live load with the DAL's current length and force units and passes it to
			// ID, following the same pattern as the other Create methods.
			JalnoVio.DAL.ILiveLoad myLive = pCompFac.CreateLiveLoad(this, m_LengthUnits, m_ForceUnits);
			ID(myLive);
			// these comp structures already have default id's, so the specialized ID function is needed

			return myLive;
		}
	}
}
