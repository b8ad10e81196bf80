/*
 * Keeps a GirderRangeListType whose GirderRange array may hold null gaps, and exposes it as an
 * IGirderRange collection. Positions are 1-based and count only non-null entries, while IDs come
 * from each entry's ObjectID. Add copies the caller's range into the first null slot or grows the
 * array by one, and rejects a duplicate ObjectID. Delete nulls a slot without shrinking the array.
 * GetBy* returns an adapter holding a DAL copy, while GetRealBy* wraps the stored entry itself;
 * Update and SelectAll rely on the Real form so their changes reach the stored data.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	public class GirderRangeList_Adapter: IGirderRangeList
	{
		// make sure the order of class members matches the order in the constructor

		private GirderRangeListType m_obj;

		/// <summary>
		/// Used to copy and compare entries, read IDs, write change-log entries and record
		/// selection.
		/// </summary>
		private IDAL m_pDAL;
		
		/// <summary>
		/// Passed to every GirderRange_Adapter this list creates.
		/// </summary>
		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;

		/// <summary>
		/// Meters in one caller length unit, computed the same way as in the other adapters.
		/// </summary>
		private double m_LengthFac;

		/********************************************************
		* COMP_CLASS::COMP_CLASS
		*********************************************************/
		public GirderRangeList_Adapter( IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits ) 
		{
			// A new list starts with no array at all. The first Add creates it.
			GirderRangeListType section = new GirderRangeListType();
			m_obj = section;
	
			section.Name = null;
			section.PgmGen = false;
			section.Selected = false;
			section.SelectedSpecified = false;
			section.ObjectID = null;
			section.Health = OM_HealthType.Broken;
			section.ChangeLog = null;
			section.Any = null;
			section.OBMSyncID = null;
			section.GirderRange = null;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = JalnoVio.EngrUnits.Length.As( 1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter ); // length is stored in meters
		}

		/********************************************************
		* COMP_CLASS::Name
		*********************************************************/
		public virtual string Name()
		{
			string sRetVal = "";
			string s = m_obj.Name;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void Name( string name )
		{
			m_obj.Name = name;
		}

		/********************************************************
		* COMP_CLASS::NumberOfGirderRanges
		*********************************************************/
		public virtual int NumberOfGirderRanges()
		{
			int i;
			int iRetVal = 0;

			// Null gaps left by deletes are skipped, so for the array [A, null, B] the count is 2.
			if (m_obj!=null && m_obj.GirderRange != null) 
			{
				for (i=1; i <= m_obj.GirderRange.Length; i++) 
				{
					if (m_obj.GirderRange[i-1] != null) 
						iRetVal++;
				}
			}

			return iRetVal;
		}
		
		/********************************************************
		* COMP_CLASS::Add
		*********************************************************/
		public virtual int Add( IGirderRange pGirderRange )
		{
			int i;
			int iRetVal = 0;

			// don't allow duplicate objectIDs
			GirderRangeType newGirderRange = null;

			if (m_obj != null) 
			{
				// The list stores a DAL copy, so later changes to the caller's object do not reach
				// it.
				newGirderRange = new GirderRangeType();
				m_pDAL.GirderRangeTypeCopy( newGirderRange, (GirderRangeType)(pGirderRange.ObjModelData() ) );
				// The return value is the copy's ObjectID read as an integer.
				iRetVal = Convert.ToInt32( newGirderRange.ObjectID );

				// With no array yet there is nothing to clash with, so a one-element array is
				// created without a duplicate check.
				if (m_obj.GirderRange==null) 
				{
					m_obj.GirderRange = new GirderRangeType[1];
					m_obj.GirderRange[0] = newGirderRange;
				} 
				else if (!GirderRangeIDExists(pGirderRange)) 
				{
					// find an empty index in the array
					GirderRangeType[] original_seg = m_obj.GirderRange;
					int original_length = original_seg.Length;
					// The first null gap is reused. For [A, null, B], a new range goes into index
					// 1 and the array keeps length 3.
					for (i=1; i<=original_length; i++) 
					{
						if (original_seg[i-1] == null) 
						{
							break;
						}
					}
					if (i<=original_length) 
					{
						original_seg[i-1] = newGirderRange;
					} 
					else 
					{
						// No gap was found, so the entries are copied into an array one longer and
						// the new range is placed last.
						GirderRangeType[] sav_seg = new GirderRangeType[original_length+1];

						original_seg.CopyTo(sav_seg,0);
						sav_seg[original_length] = newGirderRange;

						m_obj.GirderRange = sav_seg;
					}
				} 
				else 
				{
					throw new ApplicationException("Girder Range ID already exists");
				}
			}

			// The change-log entry is written for the stored copy, not for the caller's object.
			m_pDAL.DoCreateChangeLogEntry(newGirderRange);

			return iRetVal;
		}

		/********************************************************
		* COMP_CLASS::GetByPos
		*********************************************************/
		public virtual IGirderRange GetByPos( int pos )
		{
			int i;
			int iPos = 0;
			IGirderRange pGirderRange = null; 
			
			if (m_obj!=null && m_obj.GirderRange!=null) 
			{
				// Only non-null entries are counted. For [A, null, B], pos 2 stops at i = 3 (B).
				// If pos is 3, 0 or negative, the loop runs to i = Length + 1 and null is
				// returned.
				for (i=1; i <= m_obj.GirderRange.Length; i++) 
				{
					if (m_obj.GirderRange[i-1] != null) 
					{
						iPos++;
						if (iPos == pos ) break;
					}
				}
				if (i <= m_obj.GirderRange.Length) 
				{
					pGirderRange = new GirderRange_Adapter( m_pDAL, m_LengthUnits );

					// The stored entry is copied into the new adapter's own object, so edits to
					// the result do not change the list until Update is called.
					m_pDAL.GirderRangeTypeCopy( (GirderRangeType)(pGirderRange.ObjModelData()), m_obj.GirderRange[i-1] );
					
				}
			}

			return pGirderRange;
		}
		
		/********************************************************
		* COMP_CLASS::GetByID
		*********************************************************/
		public virtual IGirderRange GetByID( int ID )
		{
			int count, i;
			IGirderRange pGirderRange = null;
			GirderRangeType pGirderRangeType;

			if (m_obj!=null && m_obj.GirderRange!=null) 
			{
				for (count=1, i=0; count <= m_obj.GirderRange.Length; count++, i++) 
				{
					pGirderRangeType = m_obj.GirderRange[i];
					// Each ObjectID is converted to an integer for comparison. If IDs repeat, the
					// first matching slot wins.
					if (pGirderRangeType != null && Convert.ToInt32(pGirderRangeType.ObjectID) == ID) 
					{
						break;
					}
				}
				if (count <= m_obj.GirderRange.Length) 
				{
					pGirderRange = new GirderRange_Adapter( m_pDAL, m_LengthUnits );

					m_pDAL.GirderRangeTypeCopy( (GirderRangeType)(pGirderRange.ObjModelData()), m_obj.GirderRange[count-1] );
					
				}
			}

			return pGirderRange;
		}
		
		/********************************************************
		* COMP_CLASS::GetRealByPos
		*********************************************************/
		public virtual IGirderRange GetRealByPos( int pos )
		{
			int i;
			int iPos = 0;
			IGirderRange pGirderRange = null; 
			
			if (m_obj!=null && m_obj.GirderRange!=null) 
			{
				for (i=1; i <= m_obj.GirderRange.Length; i++) 
				{
					if (m_obj.GirderRange[i-1] != null) 
					{
						iPos++;
						if (iPos == pos ) break;
					}
				}
				if (i <= m_obj.GirderRange.Length) 
				{
					pGirderRange = new GirderRange_Adapter( m_pDAL, m_LengthUnits );

					// The adapter wraps the stored entry itself, so changes made through it write
					// straight into this list.
					pGirderRange.ObjModelData(m_obj.GirderRange[i-1]);
					
				}
			}

			return pGirderRange;
		}
		
		/********************************************************
		* COMP_CLASS::GetRealByID
		*********************************************************/
		public virtual IGirderRange GetRealByID( int ID )
		{
			int count, i;
			IGirderRange pGirderRange = null;
			GirderRangeType pGirderRangeType;

			if (m_obj!=null && m_obj.GirderRange!=null) 
			{
				for (count=1, i=0; count <= m_obj.GirderRange.Length; count++, i++) 
				{
					pGirderRangeType = m_obj.GirderRange[i];
					if (pGirderRangeType != null && Convert.ToInt32(pGirderRangeType.ObjectID) == ID) 
					{
						break;
					}
				}
				if (count <= m_obj.GirderRange.Length) 
				{
					pGirderRange = new GirderRange_Adapter( m_pDAL, m_LengthUnits );

					// As with GetRealByPos, the stored entry is shared rather than copied.
					pGirderRange.ObjModelData(m_obj.GirderRange[count-1]);
					
				}
			}

			return pGirderRange;
		}
		
		/********************************************************
		* COMP_CLASS::DeleteByPos
		*********************************************************/
		public virtual void DeleteByPos( int pos )
		{
			int i;
			int iPos = 0;
			
			if (m_obj!=null && m_obj.GirderRange!=null) 
			{
				for (i=1; i <= m_obj.GirderRange.Length; i++) 
				{
					if (m_obj.GirderRange[i-1] != null) 
					{
						iPos++;
						if (iPos == pos ) break;
					}
				}
				if (i <= m_obj.GirderRange.Length) 
				{
					// Nulling the slot leaves a gap, so later positions shift down by one while
					// IDs stay the same.
					m_obj.GirderRange[i-1] = null;
				}
			}
		}

		/********************************************************
		* COMP_CLASS::DeleteByID
		*********************************************************/
		public virtual void DeleteByID( int ID )
		{
			int count, i;
			GirderRangeType pGirderRangeType;

			if (m_obj!=null && m_obj.GirderRange!=null) 
			{
				for (count=1, i=0; count <= m_obj.GirderRange.Length; count++, i++) 
				{
					pGirderRangeType = m_obj.GirderRange[i];
					if (pGirderRangeType != null && Convert.ToInt32(pGirderRangeType.ObjectID) == ID) 
					{
						break;
					}
				}
				if (count <= m_obj.GirderRange.Length) 
				{
					// Nothing happens when the ID is not found.
					m_obj.GirderRange[count-1] = null;
				}
			}
		}

		/********************************************************
		* COMP_CLASS::Update
		*********************************************************/
		public virtual void Update( IGirderRange pGirderRange )
		{
			if (m_obj != null && pGirderRange != null) 
			{
				// Finds the stored entry whose ID the DAL reports for the argument. The Real
				// lookup is needed so the copy below lands in the list's own data.
				IGirderRange pGirderRange_KeyObj = GetRealByID(m_pDAL.GetID(pGirderRange));
				if (pGirderRange_KeyObj != null) 
				{
					// The data is copied and the change logged only when the stored entry differs,
					// so an unchanged update writes no log entry.
					if (!m_pDAL.GirderRangeType_op_Equality( 
						(GirderRangeType)(pGirderRange_KeyObj.ObjModelData() ), 
						(GirderRangeType)(pGirderRange.ObjModelData() ) )) 
					{
						m_pDAL.GirderRangeTypeCopy( 
							(GirderRangeType)(pGirderRange_KeyObj.ObjModelData() ), 
							(GirderRangeType)(pGirderRange.ObjModelData() ) );
						m_pDAL.DoUpdateChangeLogEntry( pGirderRange_KeyObj.ObjModelData() );
					}
				} 
				else 
				{
					// Update never adds an entry; a range must go in through Add first.
					throw new ApplicationException("Girder Range ID does not exist");
				}
			}
		}

		/********************************************************
		* COMP_CLASS::SelectAll
		*********************************************************/
		public virtual void SelectAll( [MarshalAs(UnmanagedType.U1)] bool TF )
		{
			if (m_pDAL != null) 
			{
				int i, count;

				m_pDAL.Selected(this, TF);

				// Counting and then walking positions 1..count skips null gaps. GetRealByPos is
				// used so the selection applies to the stored entries.
				count = NumberOfGirderRanges();
				for (i=1; i<=count; i++) 
				{
					IGirderRange pGirderRange = GetRealByPos(i);
					if (pGirderRange != null) 
						 pGirderRange.SelectAll(TF);
				}
			}	
		}

		/********************************************************
		* COMP_CLASS::ObjModelData
		*********************************************************/	
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}

		public virtual void ObjModelData( BaseType pObj )
		{
			// Replaces the whole list. A non-GirderRangeListType argument throws
			// InvalidCastException.
			m_obj = (GirderRangeListType) pObj;
		}
		
		// *********************** PROTECTED SECTION *************************
		
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool GirderRangeIDExists(IGirderRange obj)
		{
			int count;
			GirderRangeType pGirderRange;
			bool bRetVal = false;
			// The ID is compared as a string here, while the ID lookups convert ObjectIDs to
			// integers.
			string id = obj.ObjModelData().ObjectID;

			if (m_obj != null && m_obj.GirderRange != null) 
			{
				for (count=0; count+1<=m_obj.GirderRange.Length; count++) 
				{
					pGirderRange = m_obj.GirderRange[count];
					// An entry with a null ObjectID never matches.
					if (pGirderRange != null && pGirderRange.ObjectID != null && pGirderRange.ObjectID.Equals(id)) 
					{
						bRetVal = true;
						break;
					}
				}
			}

			return bRetVal;
		}
		
	}
}
