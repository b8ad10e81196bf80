/*
 * Looks up, counts, creates and deletes the entries held in the m_pDB database object's arrays:
 * open-girder superstructure types, girders, box girders, PSGirders and abutments. A "position" is
 * a 1-based rank among the non-null slots of an array, sometimes limited to one exact runtime
 * type, so it is not an array index. Deleting an entry passes it to ObjModelTypeDelete and then
 * sets its slot to null. Array length and the indices of other entries stay the same, but later
 * scans skip the hole, so the ranks of later entries drop by one. Lookups, counts and deletes
 * return null or 0, or do nothing, when m_pDB or the array is null or nothing matches.
 */
using System;
using System.Linq;

using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
	{
    // 12/9/2004
    // Abstract base class from which the actual data providers for data access layer derive.
    public abstract partial class DAL_Base : IDAL
    {

        #region Direct wrappers

        /// <summary>
        /// Only entries whose runtime type is exactly OpenGirderSuperstructureType advance the
        /// rank; null slots, other superstructure kinds and derived types are skipped. Example:
        /// with the list [open ID 3, other type, null, open ID 8], ID 8 gives 2. If two open-girder
        /// entries share an ID, the first one's rank is returned.
        /// </summary>
        public virtual int OpenGirderSuperstructureTypePositionByID(int ID)
        {
            int i;	// counter

            int TypeCount = 0;

            if (m_pDB != null)
            {
                SuperstructureType[] spstTypes = m_pDB.SuperstructureList;
                if (spstTypes != null)
                {
                    int len = spstTypes.Length;
                    for (i = 0; i < len; ++i)
                    {
                        if (m_pDB.SuperstructureList[i] != null)
                        {
                            if (m_pDB.SuperstructureList[i].GetType() == typeof (OpenGirderSuperstructureType))
                            {
                                TypeCount++;
                                // ObjectID is run through Convert.ToInt32 before it is compared
                                // with the int ID.
                                if (Convert.ToInt32(m_pDB.SuperstructureList[i].ObjectID) == ID)
                                {
                                    return TypeCount;
                                }
                            }
                        }
                    }
                }
            }

            // Returns the 1-based rank of the matching entry among the open-girder types. If no ID
            // matches, or the database or list is missing, it returns 0.
            return 0;
        }// OpenGirderSuperstructureTypePositionByID()

        /// <summary>
        /// pos is the same 1-based rank that OpenGirderSuperstructureTypePositionByID returns. A
        /// pos of 0 or less, or one above the number of open-girder entries, never matches, so
        /// nothing is deleted.
        /// </summary>
        public virtual void DeleteOpenGirderSuperstructureTypeByPos(int pos)
        {
            int i, pos_index;	// counter
            int TypeCount = 0;

            if (m_pDB != null)
            {
                SuperstructureType[] spstTypes = m_pDB.SuperstructureList;
                if (spstTypes != null)
                {
                    int len = spstTypes.Length;
                    pos_index = 1;
                    // pos_index stays one ahead of i, so after a break pos_index - 1 is the
                    // matched array index. Without a break the loop ends with pos_index = len + 1,
                    // which the check below treats as not found.
                    for (i = 0; pos_index <= len; ++i, ++pos_index)
                    {
                        if (m_pDB.SuperstructureList[i] != null)
                        {
                            if (m_pDB.SuperstructureList[i].GetType() == typeof (OpenGirderSuperstructureType))
                            {
                                TypeCount++;
                                if (TypeCount == pos)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    if (pos_index <= len)
                    {
                        int index = pos_index - 1;

                        // The entry goes to ObjModelTypeDelete while the slot still holds it; only
                        // then is the slot cleared. Later open-girder entries then rank one lower,
                        // so a caller deleting several by position must take this shift into
                        // account.
                        ObjModelTypeDelete(m_pDB.SuperstructureList[index]);
                        m_pDB.SuperstructureList[index] = null;
                    }
                }
            }
        }// DeleteOpenGirderSuperstructureTypeByPos()

        /// <summary>
        /// Only the first open-girder entry with a matching ID is removed. An entry of another
        /// superstructure type with the same ID is left in place.
        /// </summary>
        public virtual void DeleteOpenGirderSuperstructureTypeByID(int ID)
        {
            int i, pos;	// counter

            if (m_pDB != null)
            {
                SuperstructureType[] spstTypes = m_pDB.SuperstructureList;
                if (spstTypes != null)
                {
                    int len = spstTypes.Length;
                    pos = 1;
                    for (i = 0; pos <= len; ++i, ++pos)
                    {
                        if (m_pDB.SuperstructureList[i] != null)
                        {
                            if (m_pDB.SuperstructureList[i].GetType() == typeof (OpenGirderSuperstructureType))
                            {
                                if (Convert.ToInt32(m_pDB.SuperstructureList[i].ObjectID) == ID)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    if (pos <= len)
                    {
                        int index = pos - 1;

                        ObjModelTypeDelete(m_pDB.SuperstructureList[index]);
                        m_pDB.SuperstructureList[index] = null;
                    }
                }
            }
        }// DeleteOpenGirderSuperstructureTypeByID()

        #endregion

        #region Direct wrappers
		
		public virtual IGirder CreateGirder()
		{
			IGirder pGirder;
			// The girder is built by pCompFac with this provider and its current length and force
			// units. It is passed to ID before it is returned.
			pGirder = pCompFac.CreateGirder( this, m_LengthUnits, m_ForceUnits );
			ID(pGirder);
			return pGirder;
		}

		/// <summary>
		/// Counts every non-null slot in GirderList whatever its runtime type, so box girders and
		/// PSGirders stored there are included. NumberOfBoxgirders and NumberOfPSGirders count
		/// subsets of this total, and deleted (null) slots are not counted.
		/// </summary>
		public virtual int NumberOfGirders()
		{
			int i;	// counter
			int len;	// length/count pointer
			int Count = 0;

			if (m_pDB == null)
				return Count;

			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return Count;
			len = girders.Length;
			for (i=1; i<=len; ++i)
				if (girders[i - 1] != null)
					++Count;

			return Count;
		}

		/// <summary>
		/// pos ranks all non-null girder slots regardless of subtype, so it agrees with
		/// GirderPositionByID but not with the box or PSGirder positions. Example: with GirderList
		/// [G, null, Box, G] and pos 3, the loop stops at i = 4 and a copy of the last entry is
		/// returned.
		/// </summary>
		public virtual IGirder GetGirderByPos(int pos)
		{
			int i;
			int TypeCount = 0;
			int len;
			MelleVik pDB;
			IGirder retPtr = null;

			pDB = m_pDB;
			if (pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			// i is 1-based here and girders[i - 1] is the slot. If the loop runs off the end, i is
			// left at len + 1, which the check below turns into a null result.
			for (i=1; i<=len; ++i)
				if (girders[i - 1] != null)
				{
					++TypeCount;
					if (TypeCount == pos)
						break;
				}

			if (i > len)
				return retPtr;

			// The result comes from CopyGirder applied to the stored entry, whereas
			// GetRealGirderByPos uses GetRealGirder.
			retPtr = CopyGirder(girders[i - 1]);

			return retPtr;
		
		}

		/// <summary>
		/// Searches every non-null slot, of any girder subtype, for the first whose ObjectID,
		/// converted with Convert.ToInt32, equals ID.
		/// </summary>
		public virtual IGirder GetGirderByID(int ID)
		{
			int hitIndex;
			int i;
			int len;
			GirderType pGirder;
			IGirder retPtr = null;

			if (m_pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			// hitIndex stays one ahead of i, so hitIndex - 1 below is the matched array index, and
			// hitIndex = len + 1 means no match.
			for (i=0, hitIndex=1; hitIndex<=len; ++hitIndex, ++i)
			{
				pGirder = m_pDB.GirderList[i];
				if (pGirder != null)
					if (Convert.ToInt32(pGirder.ObjectID) == ID)
						break;
			}
			if (hitIndex > len)
				return retPtr;
			retPtr = CopyGirder(m_pDB.GirderList[hitIndex - 1]);

			return retPtr;
		}

		/// <summary>
		/// Name is compared with string.Equals, an ordinal, case-sensitive match, and the first
		/// non-null entry with that name wins.
		/// </summary>
		public virtual IGirder GetGirderByName(string name)
		{
			int hitIndex;
			int i;
			int len;
			GirderType pGirder;
			IGirder retPtr = null;

			if (m_pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			for (i=0, hitIndex=1; hitIndex<=len; ++hitIndex, ++i)
			{
				pGirder = m_pDB.GirderList[i];
				if (pGirder != null)
					if (pGirder.Name.Equals(name))
						break;
			}
			if (hitIndex > len)
				return retPtr;

			// The wrapper is created by the factory first. Its own data object, cast to
			// GirderType, is then filled from the stored entry by GirderTypeCopy, rather than by
			// CopyGirder as in GetGirderByPos.
			retPtr = pCompFac.CreateGirder( this, m_LengthUnits, m_ForceUnits);
			GirderTypeCopy((GirderType) retPtr.ObjModelData(), m_pDB.GirderList[hitIndex - 1]);

			return retPtr;

		}// GetGirderByName()

		/// <summary>
		/// Uses the same name search as GetGirderByName. The stored GirderType object itself is
		/// then passed to the new wrapper's ObjModelData instead of being copied into the wrapper's
		/// own data.
		/// </summary>
		public virtual IGirder GetRealGirderByName(string name)
		{
			int hitIndex;
			int i;
			int len;
			GirderType pGirder;
			IGirder retPtr = null;

			if (m_pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			for (i = 0, hitIndex = 1; hitIndex <= len; ++hitIndex, ++i)
			{
				pGirder = m_pDB.GirderList[i];
				if (pGirder != null)
					if (pGirder.Name.Equals(name))
						break;
			}
			if (hitIndex > len)
				return retPtr;

			retPtr = pCompFac.CreateGirder(this, m_LengthUnits, m_ForceUnits);
			retPtr.ObjModelData(m_pDB.GirderList[hitIndex - 1]);

			return retPtr;
		}

		public virtual IGirder GetRealGirderByPos(int pos)
		{
			int i;
			int TypeCount = 0;
			int len;
			MelleVik pDB;
			IGirder retPtr = null;

			pDB = m_pDB;
			if (pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			// GetLowerBound(0) of a single-dimension C# array is 0, so this scans indices 0 to len
			// - 1 like the 1-based loops elsewhere. Here i is the array index directly, so i >=
			// len below means no match.
			for (i = ( m_pDB.GirderList.GetLowerBound(0) - 0 ); i < len; ++i)
				if (girders[i] != null)
				{
					++TypeCount;
					if (TypeCount == pos)
						break;
				}

			if (i >= len)
				return retPtr;

			// The result is built by GetRealGirder from the stored entry, unlike the CopyGirder
			// path in GetGirderByPos.
			retPtr = GetRealGirder(girders[i]);

			return retPtr;

		}// GetRealGirderByPos()

		/// <summary>
		/// Uses the same first-match ID search as GetGirderByID, but builds the result with
		/// GetRealGirder instead of CopyGirder.
		/// </summary>
		public virtual IGirder GetRealGirderByID(int ID)
		{
			int hitIndex;
			int i;
			int len;
			GirderType pGirder;
			IGirder retPtr = null;

			if (m_pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			for (i = 0, hitIndex = 1; hitIndex <= len; ++hitIndex, ++i)
			{
				pGirder = m_pDB.GirderList[i];
				if (pGirder != null)
					if (Convert.ToInt32(pGirder.ObjectID) == ID)
						break;
			}
			if (hitIndex > len)
				return retPtr;

			retPtr = GetRealGirder(m_pDB.GirderList[hitIndex - 1]);

			return retPtr;

		}// GetRealGirderByID()

		/// <summary>
		/// Ranks all non-null slots regardless of subtype. Example: with [G ID 7, null, Box ID 9, G
		/// ID 4], ID 4 gives 3; after DeleteGirderByPos(1) clears slot 0, the same call gives 2.
		/// </summary>
		public virtual int GirderPositionByID(int ID)
		{
			int i;	// counter;
			int TypeCount = 0;
			int len;
			GirderType pGirder;

			if (m_pDB == null)
				return TypeCount;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return TypeCount;
			len = girders.Length;
			for (i = 0; i < len; ++i)
			{
				pGirder = m_pDB.GirderList[i];
				if (pGirder != null)
				{
					++TypeCount;
					if (Convert.ToInt32(pGirder.ObjectID) == ID)
						return TypeCount;
				}
			}

			// As with the open-girder version, an unmatched ID or a missing list returns 0.
			return 0;
		}

		/// <summary>
		/// Finds the slot by the same all-subtype rank as the overload below, then passes
		/// bDelXSects on to ObjModelTypeDelete. The MarshalAs U1 attribute makes the bool cross an
		/// interop boundary as a single byte.
		/// </summary>
		public virtual void	DeleteGirderByPos(int pos, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDelXSects)
		{
			int i, pos_index;	// counter
			int TypeCount = 0;
			int len;

			if (m_pDB == null)
				return;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return;
			len = girders.Length;
			for (i=1, pos_index=1; pos_index<=len; ++i, ++pos_index)
				if (girders[i - 1] != null)
				{
					++TypeCount;
					if (TypeCount == pos)
						break;
				}

			if (pos_index > len)
				return;

			int index = pos_index - 1;

			ObjModelTypeDelete(girders[index], bDelXSects);
			m_pDB.GirderList[index] = null;

		}// DeleteGirderByPos()

		/// <summary>
		/// Because pos ranks every girder subtype, this can delete a box girder or a PSGirder. The
		/// entry goes to the one-argument ObjModelTypeDelete before its slot is nulled.
		/// </summary>
		public virtual void	DeleteGirderByPos(int pos)
		{
			int i, pos_index;	// counter
			int TypeCount = 0;
			int len;

			if (m_pDB == null)
				return;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return;
			len = girders.Length;
			for (i=1, pos_index=1; pos_index<=len; ++i, ++pos_index)
				if (girders[i - 1] != null)
				{
					++TypeCount;
					if (TypeCount == pos)
						break;
				}

			if (pos_index > len)
				return;

			int index = pos_index - 1;

			ObjModelTypeDelete(girders[index]);
			m_pDB.GirderList[index] = null;

		}// DeleteGirderByPos()

		/// <summary>
		/// Deletes the first non-null entry of any subtype whose ObjectID matches. Entries after it
		/// keep their array index but rank one lower.
		/// </summary>
		public virtual void	DeleteGirderByID(int ID)
		{
			int		pos, i;
			int		len;
			GirderType pGirder;

			if ( m_pDB == null )  return;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if ( girders == null ) return; 
			len = girders.Length;
			for ( i=0, pos=1; pos<=len; ++pos, ++i )
				{
				pGirder = m_pDB.GirderList[i];
				if ( pGirder != null )
					if ( Convert.ToInt32(pGirder.ObjectID) == ID )
						break;
				}
			// A full scan without a match leaves pos at len + 1, so nothing is deleted.
			if ( pos > len ) return;

			int index = pos - 1;

			ObjModelTypeDelete(m_pDB.GirderList[index]);
			m_pDB.GirderList[index] = null;

		}// DeleteGirderByID()

		#region Direct wrappers: derived classes

		public virtual IBoxgirder CreateBoxgirder()
		{
			IBoxgirder pBoxgirder;
			// The box girder is built by pCompFac with this provider's length and force units,
			// then passed to ID.
			pBoxgirder = pCompFac.CreateBoxgirder( this, m_LengthUnits, m_ForceUnits );
			ID(pBoxgirder);
			return pBoxgirder;
		}

		/// <summary>
		/// Matches on exact runtime type, so an entry whose type merely derives from BoxgirderType
		/// is not counted.
		/// </summary>
		public virtual int NumberOfBoxgirders()
		{
			int i;	// counter
			int len;	// length/count pointer
			int Count = 0;

			if (m_pDB == null)
				return Count;

			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return Count;
			len = girders.Length;
			for (i=1; i<=len; ++i)
				if (girders[i - 1] != null)
					if ( girders[i-1].GetType() == typeof(BoxgirderType) )
						++Count;

			return Count;
		}

		/// <summary>
		/// pos ranks BoxgirderType entries only. Example: with [Box, G, Box] and pos 2, the loop
		/// stops at i = 3.
		/// </summary>
		public virtual IBoxgirder GetBoxgirderByPos(int pos)
		{
			int i;
			int TypeCount = 0;
			int len;
			MelleVik pDB;
			IBoxgirder retPtr = null;

			pDB = m_pDB;
			if (pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			for (i=1; i<=len; ++i)
				if (girders[i - 1] != null && girders[i-1].GetType() == typeof(BoxgirderType))
				{
					++TypeCount;
					if (TypeCount == pos)
						break;
				}

			if (i > len)
				return retPtr;

			retPtr = pCompFac.CreateBoxgirder( this, m_LengthUnits, m_ForceUnits);
			// The cast to BoxgirderType always succeeds here, because the loop stops only on an
			// entry whose runtime type is exactly BoxgirderType.
			BoxgirderTypeCopy((BoxgirderType)( retPtr.ObjModelData() ), (BoxgirderType) m_pDB.GirderList[i - 1]);
		
			return retPtr;
		}

		/// <summary>
		/// A girder of another subtype carrying the same ID is skipped, so the result is null
		/// unless a BoxgirderType entry has that ID.
		/// </summary>
		public virtual IBoxgirder GetBoxgirderByID(int ID)
		{
			int hitIndex;
			int i;
			int len;
			IBoxgirder retPtr = null;

			if (m_pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			for (i=0, hitIndex=1; hitIndex<=len; ++hitIndex, ++i)
			{
                if (m_pDB.GirderList[i] != null && m_pDB.GirderList[i].GetType() == typeof(BoxgirderType))
                    if (Convert.ToInt32(m_pDB.GirderList[i].ObjectID) == ID)
						break;
			}
			if (hitIndex > len)
				return retPtr;

			retPtr = pCompFac.CreateBoxgirder( this, m_LengthUnits, m_ForceUnits);
			BoxgirderTypeCopy((BoxgirderType)( retPtr.ObjModelData() ), (BoxgirderType) m_pDB.GirderList[hitIndex - 1]);

			return retPtr;
		}

		/// <summary>
		/// Uses the same rank search as GetBoxgirderByPos, but passes the stored entry itself to
		/// the new wrapper's ObjModelData instead of BoxgirderTypeCopy.
		/// </summary>
		public virtual IBoxgirder GetRealBoxgirderByPos(int pos)
		{
			int i;
			int TypeCount = 0;
			int len;
			MelleVik pDB;
			IBoxgirder retPtr = null;

			pDB = m_pDB;
			if (pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			for (i=1; i<=len; ++i)
				if (girders[i - 1] != null && girders[i-1].GetType() == typeof(BoxgirderType))
				{
					++TypeCount;
					if (TypeCount == pos)
						break;
				}

			if (i > len)
				return retPtr;

			retPtr = pCompFac.CreateBoxgirder( this, m_LengthUnits, m_ForceUnits);
			retPtr.ObjModelData((BoxgirderType) m_pDB.GirderList[i - 1]);

			return retPtr;
		}

		/// <summary>
		/// Uses the same ID search as GetBoxgirderByID and hands the stored entry to ObjModelData
		/// rather than copying it.
		/// </summary>
		public virtual IBoxgirder GetRealBoxgirderByID(int ID)
		{
			int hitIndex;
			int i;
			int len;
			IBoxgirder retPtr = null;

			if (m_pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			for (i=0, hitIndex=1; hitIndex<=len; ++hitIndex, ++i)
			{
                if (m_pDB.GirderList[i] != null && m_pDB.GirderList[i].GetType() == typeof(BoxgirderType))
                    if (Convert.ToInt32(m_pDB.GirderList[i].ObjectID) == ID)
						break;
			}
			if (hitIndex > len)
				return retPtr;

			retPtr = pCompFac.CreateBoxgirder( this, m_LengthUnits, m_ForceUnits);
			retPtr.ObjModelData((BoxgirderType) m_pDB.GirderList[hitIndex - 1]);

			return retPtr;
		}

		/// <summary>
		/// Counts only BoxgirderType entries, so for the same object it can differ from
		/// GirderPositionByID. Example: with [G ID 7, Box ID 9], ID 9 gives 1 here but 2 from
		/// GirderPositionByID.
		/// </summary>
		public virtual int BoxgirderPositionByID(int ID)
		{
			int i;	// counter;
			int TypeCount = 0;
			int len;

			if (m_pDB == null)
				return TypeCount;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return TypeCount;
			len = girders.Length;
			for (i = 0; i < len; ++i)
			{
                if (m_pDB.GirderList[i] != null && m_pDB.GirderList[i].GetType() == typeof(BoxgirderType))
				{
					++TypeCount;
                    if (Convert.ToInt32(m_pDB.GirderList[i].ObjectID) == ID)
						return TypeCount;
				}
			}

			// Also reached when a girder of another subtype has the ID, because such entries are
			// never compared.
			return 0;
		}

		/// <summary>
		/// pos is the rank among BoxgirderType entries, and the matching entry goes to
		/// ObjModelTypeDelete before its slot is nulled. Box girders after it then rank one lower.
		/// </summary>
		public virtual void	DeleteBoxgirderByPos(int pos)
		{
			int i, pos_index;	// counter
			int TypeCount = 0;
			int len;

			if (m_pDB == null)
				return;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return;
			len = girders.Length;
			for (i=1, pos_index = 1; pos_index <= len; ++i, ++pos_index)
                if (m_pDB.GirderList[i - 1] != null && m_pDB.GirderList[i - 1].GetType() == typeof(BoxgirderType))
				{
					++TypeCount;
					if (TypeCount == pos)
						break;
				}

			if (pos_index > len)
				return;

			int index = pos_index - 1;

			ObjModelTypeDelete(m_pDB.GirderList[index]);
			m_pDB.GirderList[index] = null;
		}

		/// <summary>
		/// Only a BoxgirderType entry with a matching ID is deleted. A plain girder or PSGirder
		/// with that ID stays.
		/// </summary>
		public virtual void	DeleteBoxgirderByID(int ID)
		{
			int		pos, i;
			int		len;

			if ( m_pDB == null )  return;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if ( girders == null ) return; 
			len = girders.Length;
			for ( i=0, pos=1; pos<=len; ++pos, ++i )
                if (m_pDB.GirderList[i] != null && m_pDB.GirderList[i].GetType() == typeof(BoxgirderType))
                    if (Convert.ToInt32(m_pDB.GirderList[i].ObjectID) == ID)
						break;
			if ( pos > len ) return;

			int index = pos - 1;

			ObjModelTypeDelete(m_pDB.GirderList[index]);
			m_pDB.GirderList[index] = null;
		}// DeleteBoxgirderByID()

		public virtual IPSGirder CreatePSGirder()
		{
			IPSGirder pPSGirder;
			// Built like CreateGirder, but through pCompFac.CreatePSGirder.
			pPSGirder = pCompFac.CreatePSGirder( this, m_LengthUnits, m_ForceUnits );
			ID(pPSGirder);
			return pPSGirder;
		}

		/// <summary>
		/// Counts slots whose runtime type is exactly PSGirderType. Derived types and other girders
		/// are left out.
		/// </summary>
		public virtual int NumberOfPSGirders()
		{
			int i;	// counter
			int len;	// length/count pointer
			int Count = 0;

			if (m_pDB == null)
				return Count;

			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return Count;
			len = girders.Length;
			for (i=1; i<=len; ++i)
				if (girders[i - 1] != null)
					if ( girders[i-1].GetType() == typeof(PSGirderType) )
						++Count;

			return Count;
		}

		/// <summary>
		/// pos ranks PSGirderType entries only, and the exact type match makes the later cast to
		/// PSGirderType succeed. The result is a factory wrapper filled by PSGirderTypeCopy.
		/// </summary>
		public virtual IPSGirder GetPSGirderByPos(int pos)
		{
			int i;
			int TypeCount = 0;
			int len;
			MelleVik pDB;
			IPSGirder retPtr = null;

			pDB = m_pDB;
			if (pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			for (i=1; i<=len; ++i)
				if (girders[i - 1] != null && girders[i-1].GetType() == typeof(PSGirderType))
				{
					++TypeCount;
					if (TypeCount == pos)
						break;
				}

			if (i > len)
				return retPtr;

			retPtr = pCompFac.CreatePSGirder( this, m_LengthUnits, m_ForceUnits);
			PSGirderTypeCopy((PSGirderType)( retPtr.ObjModelData() ), (PSGirderType) m_pDB.GirderList[i - 1]);

			return retPtr;
		}

		/// <summary>
		/// Skips entries of other girder subtypes, so an ID held only by a plain girder or box
		/// girder yields null.
		/// </summary>
		public virtual IPSGirder GetPSGirderByID(int ID)
		{
			int hitIndex;
			int i;
			int len;
			IPSGirder retPtr = null;

			if (m_pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			for (i=0, hitIndex=1; hitIndex<=len; ++hitIndex, ++i)
			{
                if (m_pDB.GirderList[i] != null && m_pDB.GirderList[i].GetType() == typeof(PSGirderType))
                    if (Convert.ToInt32(m_pDB.GirderList[i].ObjectID) == ID)                    
                        break;
			}
			if (hitIndex > len)
				return retPtr;

			retPtr = pCompFac.CreatePSGirder( this, m_LengthUnits, m_ForceUnits);
			PSGirderTypeCopy((PSGirderType)( retPtr.ObjModelData() ), (PSGirderType) m_pDB.GirderList[hitIndex - 1]);

			return retPtr;
		}

		/// <summary>
		/// Uses the same PSGirder rank search as GetPSGirderByPos, but hands the stored entry
		/// itself to ObjModelData instead of copying it.
		/// </summary>
		public virtual IPSGirder GetRealPSGirderByPos(int pos)
		{
			int i;
			int TypeCount = 0;
			int len;
			MelleVik pDB;
			IPSGirder retPtr = null;

			pDB = m_pDB;
			if (pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			for (i=1; i<=len; ++i)
				if (girders[i - 1] != null && girders[i-1].GetType() == typeof(PSGirderType))
				{
					++TypeCount;
					if (TypeCount == pos)
						break;
				}

			if (i > len)
				return retPtr;

			retPtr = pCompFac.CreatePSGirder( this, m_LengthUnits, m_ForceUnits);
			retPtr.ObjModelData((PSGirderType) m_pDB.GirderList[i - 1]);

			return retPtr;
		}

		/// <summary>
		/// Uses the same ID search as GetPSGirderByID, then passes the stored PSGirderType to the
		/// new wrapper's ObjModelData.
		/// </summary>
		public virtual IPSGirder GetRealPSGirderByID(int ID)
		{
			int hitIndex;
			int i;
			int len;
			IPSGirder retPtr = null;

			if (m_pDB == null)
				return retPtr;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return retPtr;
			len = girders.Length;
			for (i=0, hitIndex=1; hitIndex<=len; ++hitIndex, ++i)
			{
                if (m_pDB.GirderList[i] != null && m_pDB.GirderList[i].GetType() == typeof(PSGirderType))
                    if (Convert.ToInt32(m_pDB.GirderList[i].ObjectID) == ID)
						break;
			}
			if (hitIndex > len)
				return retPtr;

			retPtr = pCompFac.CreatePSGirder( this, m_LengthUnits, m_ForceUnits);
			retPtr.ObjModelData((PSGirderType) m_pDB.GirderList[hitIndex - 1]);

			return retPtr;
		}

		/// <summary>
		/// Ranks only PSGirderType entries. With [PS ID 5, G, PS ID 6], ID 6 gives 2 here but 3
		/// from GirderPositionByID.
		/// </summary>
		public virtual int PSGirderPositionByID(int ID)
		{
			int i;	// counter;
			int TypeCount = 0;
			int len;

			if (m_pDB == null)
				return TypeCount;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return TypeCount;
			len = girders.Length;
			for (i = 0; i < len; ++i)
			{
                if (m_pDB.GirderList[i] != null && m_pDB.GirderList[i].GetType() == typeof(PSGirderType))
				{
					++TypeCount;
                    // An unmatched ID or a missing list returns 0.
                    if (Convert.ToInt32(m_pDB.GirderList[i].ObjectID) == ID)
						return TypeCount;
				}
			}

			return 0;
		}

		/// <summary>
		/// pos ranks PSGirderType entries only, and bDelXSects is passed through to
		/// ObjModelTypeDelete. The bool is marshalled as one byte, as in DeleteGirderByPos.
		/// </summary>
		public virtual void DeletePSGirderByPos(int pos, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDelXSects)
		{
			int i, pos_index;	// counter
			int TypeCount = 0;
			int len;

			if (m_pDB == null)
				return;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return;
			len = girders.Length;
			for (i = 1, pos_index = 1; pos_index <= len; ++i, ++pos_index)
                if (m_pDB.GirderList[i - 1] != null && m_pDB.GirderList[i - 1].GetType() == typeof(PSGirderType))
				{
					++TypeCount;
					if (TypeCount == pos)
						break;
				}

			if (pos_index > len)
				return;

			int index = pos_index - 1;

			ObjModelTypeDelete(m_pDB.GirderList[index], bDelXSects);
			m_pDB.GirderList[index] = null;
		}

		/// <summary>
		/// Same PSGirder rank search as the overload above, but it calls the one-argument
		/// ObjModelTypeDelete.
		/// </summary>
		public virtual void	DeletePSGirderByPos(int pos)
		{
			int i, pos_index;	// counter
			int TypeCount = 0;
			int len;

			if (m_pDB == null)
				return;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if (girders == null)
				return;
			len = girders.Length;
			for (i = 1, pos_index = 1; pos_index <= len; ++i, ++pos_index)
                if (m_pDB.GirderList[i - 1] != null && m_pDB.GirderList[i - 1].GetType() == typeof(PSGirderType))
				{
					++TypeCount;
					if (TypeCount == pos)
						break;
				}

			if (pos_index > len)
				return;

			int index = pos_index - 1;

			ObjModelTypeDelete(m_pDB.GirderList[index]);
			m_pDB.GirderList[index] = null;

		}

		/// <summary>
		/// Only an entry that is exactly PSGirderType with a matching ObjectID is removed. Its slot
		/// is nulled, so later PSGirders rank one lower.
		/// </summary>
		public virtual void	DeletePSGirderByID(int ID)
		{
			int		pos, i;
			int		len;

			if ( m_pDB == null )  return;
			GirderType[] girders;
			girders = m_pDB.GirderList;
			if ( girders == null ) return; 
			len = girders.Length;
			for ( i=0, pos=1; pos<=len; ++pos, ++i )
                if (m_pDB.GirderList[i] != null && m_pDB.GirderList[i].GetType() == typeof(PSGirderType))
                    if (Convert.ToInt32(m_pDB.GirderList[i].ObjectID) == ID)
						break;
			if ( pos > len ) return;

			int index = pos - 1;

			ObjModelTypeDelete(m_pDB.GirderList[index]);
			m_pDB.GirderList[index] = null;
		}

		#endregion
		#endregion

		public virtual IAbutment CreateAbutment()
		{
			IAbutment pAbutment;
			// The abutment is built by pCompFac with this provider's length and force units, then
			// passed to ID.
			pAbutment = pCompFac.CreateAbutment( this, m_LengthUnits, m_ForceUnits );
			ID(pAbutment);
			return pAbutment;
		}

		/// <summary>
		/// Counts non-null slots in AbutmentList with no type filter; deleted (null) slots are
		/// skipped.
		/// </summary>
		public virtual int NumberOfAbutments()
		{
			int i;	// counter
			int len;	// length/count pointer
			int Count = 0;

			if (m_pDB == null)
				return Count;

            AbutmentType[] abuts;
			abuts = m_pDB.AbutmentList;
			if (abuts == null)
				return Count;
			len = abuts.Length;
			for (i=1; i<=len; ++i)
				if (abuts[i - 1] != null)
					++Count;

			return Count;
		}

		/// <summary>
		/// pos ranks all non-null abutment slots, and a pos of 0 or less, or above that count,
		/// gives null. The match goes through CopyAbutment rather than being returned as stored.
		/// </summary>
		public virtual IAbutment GetAbutmentByPos(int pos)
		{
			int i;
			int TypeCount = 0;
			int len;
			MelleVik pDB;
			IAbutment retPtr = null;

			pDB = m_pDB;
			if (pDB == null)
				return retPtr;
            AbutmentType[] abuts;
			abuts = pDB.AbutmentList;
			if (abuts == null)
				return retPtr;
			len = abuts.Length;
			for (i=1; i<=len; ++i)
				if (abuts[i - 1] != null)
				{
					++TypeCount;
					if (TypeCount == pos)
						break;
				}

			// i = len + 1 means the loop ended without reaching rank pos.
			if (i > len)
				return retPtr;

			retPtr = CopyAbutment(abuts[i - 1]);

			return retPtr;
		}

    }// public abstract class DAL_Base : IDAL

}// namespace
