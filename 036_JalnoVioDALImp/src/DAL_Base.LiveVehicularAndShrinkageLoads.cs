// This is a class that contains functions for the business layer of the ADINA LoadController which is used to create and
// analyze different loads acting on bridges.
#region Using Directives

using System;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

#endregion

namespace JalnoVio.DAL_Imp
{
	/* Componet Creation
	 * A component consists of two sides, an X-DAL side and an ObjModel side. The
	 * X-DAL side is a combination of a public class and an interface of the same
	 * base name. The interface defines the external view of the data component,
	 * the operations and property fields. The class provides the implementation
	 * for the interface. The ObjModel side is simply an Object Model type defined
	 * in the library ObjModel.
	 * 
	 * This type provides a structure for clients of the Object Model to link/load,
	 * access and persist the Object Model.
	 * 
	 * Because every ObjMedel type needs to the translated to/from its X-DAL 
	 * representation by parsing and unparsing functions, the DataState is 
	 * initialized to Stale so that the type will be filled with default values
	 * whenever the X-DAL interface is needed.
	 */
	public abstract partial class DAL_Base : IDAL
	{
		/// <summary>
		/// Counts the entries of m_pDB.ComponentLoadList whose runtime type is exactly
		/// LiveLoadType, skipping null slots. The result is the upper bound for the pos argument of
		/// GetLiveLoadByPos and DeleteLiveLoadByPos. A missing m_pDB or a missing list gives 0
		/// rather than an exception.
		/// </summary>
		public virtual int NumberOfLiveLoads ()
		{
			int result = 0;
			int i, j;
			int cnt;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					// i climbs from 0 while j falls from cnt, so every index 0..cnt-1 is visited
					// exactly once; j only counts the remaining slots.
					for (i = 0, j = cnt; j > 0; ++i, --j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							// GetType() == typeof compares exact runtime types, so an object of a
							// class derived from LiveLoadType is not counted here and is not
							// reachable through any of the live load methods in this class.
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (LiveLoadType))
							{
								result += 1;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Finds the pos-th live load in list order, counting from 1 and ignoring null slots and
		/// other load types. It returns a new wrapper from pCompFac built with the current length
		/// and force units, or null when pos is below 1 or beyond the live load count.
		/// </summary>
		public virtual ILiveLoad GetLiveLoadByPos (int pos)
		{
			ILiveLoad result;
			int count = 0;
			int cnt;
			int i, j;

			result = null;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;
					// j runs from 1 to cnt in step with i, so j - 1 always equals i and both name
					// the same slot.
					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (LiveLoadType))
							{
								count += 1;
								// Worked example: for a list [Live, null, Pedestrian, Live], pos 2
								// is reached at index 3; the null and the Pedestrian entry do not
								// advance count.
								if (count == pos)
								{
									result = pCompFac.CreateLiveLoad (this, m_LengthUnits, m_ForceUnits);
									// The stored entry is handed to LiveLoadTypeCopy together with
									// the new wrapper's own model data, rather than being attached
									// to the wrapper. Compare GetRealLiveLoadByPos, which attaches
									// the stored entry itself.
									LiveLoadTypeCopy ((LiveLoadType)result.ObjModelData (), (LiveLoadType)m_pDB.ComponentLoadList[j - 1]);
									break;
								}
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Searches for a live load whose ObjectID, converted with Convert.ToInt32, equals ID. The
		/// first match in list order wins. Matching is done on the converted number, and null when
		/// nothing matches, the same way GetLiveLoadByPos builds its result.
		/// </summary>
		public virtual ILiveLoad GetLiveLoadByID (int ID)
		{
			ILiveLoad result = null;
			int cnt;
			int i, j;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							// The type test comes first in the && expression, so ObjectID is
							// converted only for live loads; other load types are never converted
							// here.
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (LiveLoadType) && Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
							{
								result = pCompFac.CreateLiveLoad (this, m_LengthUnits, m_ForceUnits);
								LiveLoadTypeCopy ((LiveLoadType)result.ObjModelData (), (LiveLoadType)m_pDB.ComponentLoadList[j - 1]);
								break;
							}
						}
					}
				}
			}

			return result;
		}

		// Called in DAL_ImpManager only.
		public virtual ILiveLoad GetRealLiveLoadByPos (int pos)
		{
			// Uses the same 1-based position walk as GetLiveLoadByPos; only the way the found
			// entry is handed to the wrapper differs.
			ILiveLoad result;
			int i, j;
			int cnt;
			int count = 0;

			result = null;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (LiveLoadType))
							{
								count += 1;
								if (count == pos)
								{
									result = pCompFac.CreateLiveLoad (this, m_LengthUnits, m_ForceUnits);
									// The stored list element itself is passed to ObjModelData,
									// with no LiveLoadTypeCopy step in between, so the wrapper is
									// built on the entry that sits in m_pDB.ComponentLoadList.
									result.ObjModelData (m_pDB.ComponentLoadList[j - 1] as LiveLoadType);
									break;
								}
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Combines the ID search of GetLiveLoadByID with the direct attachment of
		/// GetRealLiveLoadByPos. Returns null when m_pDB, the list or a matching live load is
		/// missing.
		/// </summary>
		public virtual ILiveLoad GetRealLiveLoadByID (int ID)
		{
			ILiveLoad result = null;
			int cnt;
			int i, j;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (LiveLoadType) && Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
							{
								result = pCompFac.CreateLiveLoad (this, m_LengthUnits, m_ForceUnits);
								result.ObjModelData (m_pDB.ComponentLoadList[j - 1] as LiveLoadType);
								break;
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Returns the 1-based position that GetLiveLoadByPos would take for the same load. When no
		/// ID matches, the loop runs to the end and the result is 0.
		/// </summary>
		public virtual int LiveLoadPositionByID (int ID)
		{
			int count = 0;
			int cnt;
			int i;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					// The test i + 1 <= cnt is the same bound as i < cnt, so every slot is visited
					// once.
					for (i = 0; i + 1 <= cnt; ++i)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (LiveLoadType))
							{
								// count is raised before the ID test, so a match returns its own
								// 1-based rank. Example: for [Live id 7, Pedestrian, Live id 9],
								// ID 9 returns 2. If two live loads share an ID, the earlier one's
								// rank is returned.
								count += 1;
								if (Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
									return count;
							}
						}
					}
				}
			}

			return 0;
		}

		/// <summary>
		/// Removes the pos-th live load, counted as in GetLiveLoadByPos. Out-of-range positions and
		/// a missing list do nothing, and no error is reported.
		/// </summary>
		public virtual void DeleteLiveLoadByPos (int pos)
		{
			int cnt, i, j;
			int found = 0;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;
					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (LiveLoadType))
							{
								found += 1;
								if (found == pos)
								{
									// j is one ahead of i, so stepping it back lands on the slot
									// of the load just counted.
									j = j - 1;
									// Delete the item from the worksheet.
									ObjModelTypeDelete (m_pDB.ComponentLoadList[j]);
									// ObjModelTypeDelete is called first because the slot
									// reference is lost once it is nulled. The array keeps its
									// length; the slot simply becomes a null that every counter
									// and lookup skips. Later live loads therefore move down one
									// position: after deleting pos 1 of two, the old pos 2 becomes
									// pos 1.
									m_pDB.ComponentLoadList[j] = null;
									break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Deletes only the first live load whose converted ObjectID equals ID; a second load with
		/// the same ID stays in the list. An unknown ID leaves the list unchanged.
		/// </summary>
		public virtual void DeleteLiveLoadByID (int ID)
		{
			int cnt, i, j, k;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;
					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (LiveLoadType) && Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
							{
								k = j - 1;
								// Delete the item from the worksheet.
								ObjModelTypeDelete (m_pDB.ComponentLoadList[k]);
								m_pDB.ComponentLoadList[k] = null;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds a pedestrian load wrapper from pCompFac with the current units and passes it to
		/// ID before returning it. Nothing in this method puts the new object into
		/// ComponentLoadList, so the counters and lookups here do not see it.
		/// </summary>
		public virtual IPedestrianLoad CreatePedestrianLoad ()
		{
			IPedestrianLoad result = pCompFac.CreatePedestrianLoad (this,
																	m_LengthUnits, m_ForceUnits);
			ID (result);
			return result;
		}

		/// <summary>
		/// Pedestrian counterpart of NumberOfLiveLoads. Only entries whose exact runtime type is
		/// PedestrianLoadType count, and null slots left by deletions are skipped.
		/// </summary>
		public virtual int NumberOfPedestrianLoads ()
		{
			int result = 0;
			int i;
			int j;
			int cnt;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = cnt; j > 0; ++i, --j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (PedestrianLoadType))
								result += 1;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the pos-th PedestrianLoadType entry, counting from 1 and skipping null slots and
		/// other load types. The result is a new wrapper with the current units, or null if pos is
		/// out of range.
		/// </summary>
		public virtual IPedestrianLoad GetPedestrianLoadByPos (int pos)
		{
			IPedestrianLoad result = null;
			int count = 0;
			int cnt;
			int i, j;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;
					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (PedestrianLoadType))
							{
								count += 1;
								if (count == pos)
								{
									result = pCompFac.CreatePedestrianLoad (this, m_LengthUnits, m_ForceUnits);
									// As in GetLiveLoadByPos, the stored entry goes through
									// PedestrianLoadTypeCopy with the wrapper's own model data
									// instead of being attached directly.
									PedestrianLoadTypeCopy ((PedestrianLoadType)result.ObjModelData (), (PedestrianLoadType)m_pDB.ComponentLoadList[j - 1]);
									break;
								}
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Returns the first pedestrian load whose ObjectID converts to ID, or null. Entries of
		/// other types with the same ID are not considered.
		/// </summary>
		public virtual IPedestrianLoad GetPedestrianLoadByID (int ID)
		{
			IPedestrianLoad result = null;
			int cnt;
			int i, j;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (PedestrianLoadType) && Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
							{
								result = pCompFac.CreatePedestrianLoad (this, m_LengthUnits, m_ForceUnits);
								PedestrianLoadTypeCopy ((PedestrianLoadType)result.ObjModelData (), (PedestrianLoadType)m_pDB.ComponentLoadList[j - 1]);
								break;
							}
						}
					}
				}
			}

			return result;
		}

		// Called in DAL_ImpManager only.
		public virtual IPedestrianLoad GetRealPedestrianLoadByPos (int pos)
		{
			// Same walk as GetPedestrianLoadByPos, but the found entry is attached to the wrapper
			// rather than passed through PedestrianLoadTypeCopy.
			IPedestrianLoad result;
			int i, j;
			int cnt;
			int count = 0;

			result = null;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (PedestrianLoadType))
							{
								count += 1;
								if (count == pos)
								{
									result = pCompFac.CreatePedestrianLoad (this, m_LengthUnits, m_ForceUnits);
									// The "as" cast cannot yield null here, because the exact-type
									// check above already guaranteed a PedestrianLoadType.
									result.ObjModelData (m_pDB.ComponentLoadList[j - 1] as PedestrianLoadType);
									break;
								}
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// ID lookup that attaches the stored pedestrian entry itself to the new wrapper. Returns
		/// null when no pedestrian load has that ID.
		/// </summary>
		public virtual IPedestrianLoad GetRealPedestrianLoadByID (int ID)
		{
			IPedestrianLoad result = null;
			int cnt;
			int i, j;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (PedestrianLoadType) && Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
							{
								result = pCompFac.CreatePedestrianLoad (this, m_LengthUnits, m_ForceUnits);
								result.ObjModelData (m_pDB.ComponentLoadList[j - 1] as PedestrianLoadType);
								break;
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// A missing ID yields 0.
		/// </summary>
		public virtual int PedestrianLoadPositionByID (int ID)
		{
			int count = 0;
			int cnt;
			int i;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0; i + 1 <= cnt; ++i)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (PedestrianLoadType))
							{
								// The rank counts only pedestrian entries seen so far, so it lines
								// up with the pos argument of GetPedestrianLoadByPos and
								// DeletePedestrianLoadByPos.
								count += 1;
								if (Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
									return count;
							}
						}
					}
				}
			}

			return 0;
		}

		/// <summary>
		/// Removes the pos-th pedestrian load. The slot is nulled in place, so the positions of
		/// later pedestrian loads drop by one and NumberOfPedestrianLoads falls by one.
		/// </summary>
		public virtual void DeletePedestrianLoadByPos (int pos)
		{
			int cnt, i, j;
			int found = 0;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;
					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (PedestrianLoadType))
							{
								found += 1;
								if (found == pos)
								{
									j = j - 1;
									// Delete the item from the worksheet.
									ObjModelTypeDelete (m_pDB.ComponentLoadList[j]);
									// The slot is cleared only after ObjModelTypeDelete has
									// received the entry.
									m_pDB.ComponentLoadList[j] = null;
									break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Removes the first pedestrian load with a matching converted ObjectID. An unmatched ID, a
		/// missing list or a missing m_pDB leaves everything as it was.
		/// </summary>
		public virtual void DeletePedestrianLoadByID (int ID)
		{
			int cnt, i, j, k;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;
					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (PedestrianLoadType) && Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
							{
								k = j - 1;
								// Delete the item from the worksheet.
								ObjModelTypeDelete (m_pDB.ComponentLoadList[k]);
								m_pDB.ComponentLoadList[k] = null;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Creates a vehicular load wrapper with the current length and force units and passes it
		/// to ID. As with CreatePedestrianLoad, this method does not add the result to
		/// ComponentLoadList.
		/// </summary>
		public virtual IVehicularLoad CreateVehicularLoad ()
		{
			IVehicularLoad result = pCompFac.CreateVehicularLoad (this,
																  m_LengthUnits, m_ForceUnits);
			ID (result);
			return result;
		}

		/// <summary>
		/// Counts the exact VehicularLoadType entries, skipping null slots. This count bounds the
		/// pos values that GetVehicularLoadByPos and DeleteVehicularLoadByPos accept.
		/// </summary>
		public virtual int NumberOfVehicularLoads ()
		{
			int result = 0;
			int i, j;
			int cnt;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = cnt; j > 0; ++i, --j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (VehicularLoadType))
							{
								result += 1;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// 1-based positional lookup over vehicular loads only. pos 0 or a negative pos never
		/// equals count, which starts at 1, so the result is null.
		/// </summary>
		public virtual IVehicularLoad GetVehicularLoadByPos (int pos)
		{
			IVehicularLoad result;
			int count = 0;
			int cnt;
			int i, j;

			result = null;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;
					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (VehicularLoadType))
							{
								count += 1;
								if (count == pos)
								{
									result = pCompFac.CreateVehicularLoad (this, m_LengthUnits, m_ForceUnits);
									// Uses VehicularLoadTypeCopy between the stored entry and the
									// wrapper's own model data, in contrast to
									// GetRealVehicularLoadByPos.
									VehicularLoadTypeCopy ((VehicularLoadType)result.ObjModelData (), (VehicularLoadType)m_pDB.ComponentLoadList[j - 1]);
									break;
								}
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Returns the first vehicular load whose ObjectID, through Convert.ToInt32, equals ID, or
		/// null when there is none.
		/// </summary>
		public virtual IVehicularLoad GetVehicularLoadByID (int ID)
		{
			IVehicularLoad result = null;
			int cnt;
			int i, j;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (VehicularLoadType) && Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
							{
								result = pCompFac.CreateVehicularLoad (this, m_LengthUnits, m_ForceUnits);
								VehicularLoadTypeCopy ((VehicularLoadType)result.ObjModelData (), (VehicularLoadType)m_pDB.ComponentLoadList[j - 1]);
								break;
							}
						}
					}
				}
			}

			return result;
		}

		// Called in DAL_ImpManager only.
		public virtual IVehicularLoad GetRealVehicularLoadByPos (int pos)
		{
			// Positional lookup whose result is built on the stored vehicular entry itself, not on
			// a copy step.
			IVehicularLoad result;
			int i, j;
			int cnt;
			int count = 0;

			result = null;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (VehicularLoadType))
							{
								count += 1;
								if (count == pos)
								{
									result = pCompFac.CreateVehicularLoad (this, m_LengthUnits, m_ForceUnits);
									// The stored entry is passed directly to ObjModelData, with no
									// VehicularLoadTypeCopy step.
									result.ObjModelData (m_pDB.ComponentLoadList[j - 1] as VehicularLoadType);
									break;
								}
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// ID lookup whose result is built on the stored vehicular entry itself. The first match in
		/// list order wins.
		/// </summary>
		public virtual IVehicularLoad GetRealVehicularLoadByID (int ID)
		{
			IVehicularLoad result = null;
			int cnt;
			int i, j;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (VehicularLoadType) && Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
							{
								result = pCompFac.CreateVehicularLoad (this, m_LengthUnits, m_ForceUnits);
								result.ObjModelData (m_pDB.ComponentLoadList[j - 1] as VehicularLoadType);
								break;
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// When the ID is not found, the result is 0.
		/// </summary>
		public virtual int VehicularLoadPositionByID (int ID)
		{
			int count = 0;
			int cnt;
			int i;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0; i + 1 <= cnt; ++i)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (VehicularLoadType))
							{
								// Example: for [Vehicular id 3, Live id 5, Vehicular id 5], ID 5
								// returns 2, because the live load with the same ID is not
								// counted.
								count += 1;
								if (Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
									return count;
							}
						}
					}
				}
			}

			return 0;
		}

		/// <summary>
		/// Deletes the pos-th vehicular load after ObjModelTypeDelete has processed it, leaving a
		/// null slot in place. The array is never compacted or resized.
		/// </summary>
		public virtual void DeleteVehicularLoadByPos (int pos)
		{
			int cnt, i, j;
			int found = 0;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;
					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (VehicularLoadType))
							{
								found += 1;
								if (found == pos)
								{
									j = j - 1;
									// Delete the item from the worksheet.
									ObjModelTypeDelete (m_pDB.ComponentLoadList[j]);
									// Nulling the slot is what removes the load from every count
									// and lookup in this class.
									m_pDB.ComponentLoadList[j] = null;
									break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Deletes the first vehicular load with the given ID. It stops at the first match, so a
		/// duplicate ID needs another call.
		/// </summary>
		public virtual void DeleteVehicularLoadByID (int ID)
		{
			int cnt, i, j, k;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;
					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (VehicularLoadType) && Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
							{
								k = j - 1;
								// Delete the item from the worksheet.
								ObjModelTypeDelete (m_pDB.ComponentLoadList[k]);
								m_pDB.ComponentLoadList[k] = null;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Creates a shrinkage wrapper from pCompFac using the current units and passes it to ID
		/// before returning it.
		/// </summary>
		public virtual IShrinkageTL CreateShrinkageTL ()
		{
			IShrinkageTL result = pCompFac.CreateShrinkageTL (this,
															  m_LengthUnits, m_ForceUnits);
			ID (result);
			return result;
		}

		/// <summary>
		/// Counts the exact ShrinkageTLType entries in ComponentLoadList, skipping null slots.
		/// </summary>
		public virtual int NumberOfShrinkageTLs ()
		{
			int result = 0;
			int i, j;
			int cnt;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = cnt; j > 0; ++i, --j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (ShrinkageTLType))
							{
								result += 1;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the pos-th shrinkage entry, counting from 1, as a new wrapper, or null when pos
		/// is outside 1..NumberOfShrinkageTLs().
		/// </summary>
		public virtual IShrinkageTL GetShrinkageTLByPos (int pos)
		{
			IShrinkageTL result;
			int count = 0;
			int cnt;
			int i, j;

			result = null;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;
					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (ShrinkageTLType))
							{
								count += 1;
								if (count == pos)
								{
									result = pCompFac.CreateShrinkageTL (this, m_LengthUnits, m_ForceUnits);
									// ShrinkageTLTypeCopy receives the wrapper's own model data
									// and the stored entry; the stored object is not attached to
									// the wrapper.
									ShrinkageTLTypeCopy ((ShrinkageTLType)result.ObjModelData (), (ShrinkageTLType)m_pDB.ComponentLoadList[j - 1]);
									break;
								}
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Returns the first shrinkage entry whose converted ObjectID equals ID, or null when no
		/// shrinkage entry has that ID.
		/// </summary>
		public virtual IShrinkageTL GetShrinkageTLByID (int ID)
		{
			IShrinkageTL result = null;
			int cnt;
			int i, j;

			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (ShrinkageTLType) && Convert.ToInt32 (m_pDB.ComponentLoadList[i].ObjectID) == ID)
							{
								result = pCompFac.CreateShrinkageTL (this, m_LengthUnits, m_ForceUnits);
								ShrinkageTLTypeCopy ((ShrinkageTLType)result.ObjModelData (), (ShrinkageTLType)m_pDB.ComponentLoadList[j - 1]);
								break;
							}
						}
					}
				}
			}

			return result;
		}

		// Called in DAL_ImpManager only.
		public virtual IShrinkageTL GetRealShrinkageTLByPos (int pos)
		{
			// Same walk as GetShrinkageTLByPos, but the found shrinkage entry itself is attached
			// to the wrapper through ObjModelData.
			IShrinkageTL result;
			int i, j;
			int cnt;
			int count = 0;

			result = null;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					cnt = m_pDB.ComponentLoadList.Length;

					for (i = 0, j = 1; j <= cnt; ++i, ++j)
					{
						if (m_pDB.ComponentLoadList[i] != null)
						{
							if (m_pDB.ComponentLoadList[i].GetType () == typeof (ShrinkageTLType))
							{
								count += 1;
								if (count == pos)
								{
									result = pCompFac.CreateShrinkageTL (this, m_LengthUnits, m_ForceUnits);
									// Because of the exact-type check above, the "as" cast always
									// succeeds, so the wrapper never receives null from this line.
									result.ObjModelData (m_pDB.ComponentLoadList[j - 1] as ShrinkageTLType);
									break;
								}
							}
						}
					}
				}
			}

			return result;
		}
	}
}
