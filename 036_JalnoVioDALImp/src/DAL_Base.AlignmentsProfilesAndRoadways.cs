/*
 * Gives the data layer access to four arrays held in m_pDB: alignments, profiles, roadway cross
 * sections and roadways. A deleted entry is set to null in its slot rather than removed, so every
 * "position" is 1-based and counts only non-null slots, and deleting an entry moves each later
 * entry down one position. Lookups by ID compare Convert.ToInt32(ObjectID), lookups by name use
 * Name.Equals, and both stop at the first match. The plain Get methods build the result with
 * AlignmentTypeCopy, CopyProfile, CopyRdwyCrossSect or CopyRoadway, while the GetReal methods pass
 * the stored entry itself to ObjModelData, GetRealProfile, GetRealRdwyCrossSect or GetRealRoadway.
 * When m_pDB or the relevant list is null, counts are 0, lookups return null and deletes do
 * nothing.
 */
using System;
using System.Windows.Forms;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
    {
        /// <summary>
        /// Walks the array counting only non-null slots, and the slot where the count reaches pos
        /// is used. For [A, null, B], pos 2 skips the null and builds the result from B. A pos of
        /// 0, a negative pos, or one above the live count never matches, so the result stays null.
        /// </summary>
        public virtual JalnoVio.DAL.IAlignment GetAlignmentByPos(int pos)		{
            int i;
            AlignmentType[] AlignmentList;
            int Size;
			int CheckPos = 0;
			JalnoVio.DAL.IAlignment pAlignment = null;

			if(m_pDB == null || m_pDB.AlignmentList == null)	// no Alignment
				return pAlignment;

			AlignmentList = m_pDB.AlignmentList;
			Size = AlignmentList.Length;

			// Running i from 1 to Size and reading [i - 1] visits slots 0 to Size - 1, the same as
			// a 0-based scan.
			for(i = 1; i <= Size; i++ )
			{
				if(AlignmentList[i - 1] != null )
				{
					CheckPos = CheckPos + 1;
					if (CheckPos == pos)
					{
						// A new wrapper comes from the factory with this DAL and m_LengthUnits.
						// AlignmentTypeCopy then receives the wrapper's ObjModelData() and the
						// stored entry, so the stored entry is never given to the wrapper itself,
						// unlike in GetRealAlignmentByPos.
						pAlignment = pCompFac.CreateAlignment(this, m_LengthUnits );
						AlignmentTypeCopy((AlignmentType)pAlignment.ObjModelData(), m_pDB.AlignmentList[i - 1]);

						break;
					}
				}
			}

			return pAlignment;
		}
		/// <summary>
		/// Returns the first non-null entry whose ObjectID, run through Convert.ToInt32, equals ID.
		/// Later entries with the same ID are never reached, and no match gives null. An ObjectID
		/// that Convert.ToInt32 cannot convert makes the call throw instead of skipping that entry.
		/// </summary>
		public virtual JalnoVio.DAL.IAlignment GetAlignmentByID(int ID)	{
			int i;
            int Size;
			AlignmentType pAlignment;

			JalnoVio.DAL.IAlignment pLeapAlignment = null;

			if(m_pDB == null || m_pDB.AlignmentList == null)	// no Alignment
				return pLeapAlignment;

			Size = m_pDB.AlignmentList.Length;
			
			for( i = 1; i <= Size; i++ )
			{
				pAlignment = m_pDB.AlignmentList[i - 1];
				if( pAlignment != null )
					if( Convert.ToInt32( pAlignment.ObjectID ) == ID )
					{ 
						pLeapAlignment = pCompFac.CreateAlignment( this, m_LengthUnits );
						AlignmentTypeCopy((AlignmentType)pLeapAlignment.ObjModelData(), m_pDB.AlignmentList[i - 1]);
						break;
					}
			}
			return pLeapAlignment;
		}
		/// <summary>
		/// The stored Name is the receiver of Equals, so each live entry is compared in array order
		/// and the first equal name wins. No match, or an empty list, gives null.
		/// </summary>
		public virtual JalnoVio.DAL.IAlignment GetAlignmentByName( string name )	{
			int i;
            int Size;
			AlignmentType pAlignment;
			JalnoVio.DAL.IAlignment pLeapAlignment = null;

			if(m_pDB == null || m_pDB.AlignmentList == null)	// no Alignment
				return pLeapAlignment;

			Size = m_pDB.AlignmentList.Length;
			
			for( i = 1; i <= Size; i++ )
			{
				pAlignment = m_pDB.AlignmentList[i - 1];
				if( pAlignment != null )
					if( pAlignment.Name.Equals( name ) )
					{ 
						pLeapAlignment = pCompFac.CreateAlignment( this, m_LengthUnits );
						AlignmentTypeCopy((AlignmentType)pLeapAlignment.ObjModelData(), m_pDB.AlignmentList[i - 1]);
						break;
					}
			}
			return pLeapAlignment;
		}
		/// <summary>
		/// Same search as GetAlignmentByName, but the result is built the way GetRealAlignmentByPos
		/// builds it.
		/// </summary>
		public virtual JalnoVio.DAL.IAlignment GetRealAlignmentByName( string name)	{
			int i;
            int Size;
			AlignmentType pAlignment;
			JalnoVio.DAL.IAlignment pLeapAlignment = null;

			if(m_pDB == null || m_pDB.AlignmentList == null)	// no Alignment
				return pLeapAlignment;

			Size = m_pDB.AlignmentList.Length;
			
			for( i = 1; i <= Size; i++ )
			{
				pAlignment = m_pDB.AlignmentList[i - 1];
				if( pAlignment != null )
					if( pAlignment.Name.Equals( name ) )
					{ 
						pLeapAlignment = pCompFac.CreateAlignment( this, m_LengthUnits );
						// Here the stored entry itself goes to the wrapper's ObjModelData overload
						// that takes an argument, rather than through AlignmentTypeCopy.
						pLeapAlignment.ObjModelData(m_pDB.AlignmentList[i - 1]);
						break;
					}
			}
			return pLeapAlignment;
		}
		/// <summary>
		/// Counts positions exactly as GetAlignmentByPos does, so the same pos names the same entry
		/// in both methods.
		/// </summary>
		public virtual JalnoVio.DAL.IAlignment GetRealAlignmentByPos(int pos)	{
            int i;
            AlignmentType[] AlignmentList;
            int Size;
			int CheckPos = 0;
			JalnoVio.DAL.IAlignment pAlignment = null;
			if ( m_pDB == null || m_pDB.AlignmentList == null )	// no Alignment
				return pAlignment;

			AlignmentList = m_pDB.AlignmentList;
			Size = AlignmentList.Length;

			for ( i = 1; i <= Size; i++ )
			{
				if (AlignmentList[i - 1] != null ) 
				{
					CheckPos = CheckPos + 1;
					if (CheckPos == pos) 
					{
						pAlignment = pCompFac.CreateAlignment( this, m_LengthUnits );
						// Passing the slot's entry to ObjModelData is the only step that differs
						// from GetAlignmentByPos.
						pAlignment.ObjModelData(m_pDB.AlignmentList[i - 1]);
						break;
					}
				}
			}
			return pAlignment;
		}
		/// <summary>
		/// ID match by Convert.ToInt32(ObjectID), first match only, with the result built as in
		/// GetRealAlignmentByName.
		/// </summary>
		public virtual JalnoVio.DAL.IAlignment GetRealAlignmentByID(int ID)	{
			int i;
            int Size;
			AlignmentType pAlignment;
			JalnoVio.DAL.IAlignment pLeapAlignment = null;

			if ( m_pDB == null || m_pDB.AlignmentList == null )	// no Alignment
				return pLeapAlignment;

			Size = m_pDB.AlignmentList.Length;
			
			for ( i = 1; i <= Size; i++ )
			{
				pAlignment = m_pDB.AlignmentList[i - 1];
				if( pAlignment != null )
					if( Convert.ToInt32( pAlignment.ObjectID ) == ID )
					{ 
						pLeapAlignment = pCompFac.CreateAlignment( this, m_LengthUnits );
						pLeapAlignment.ObjModelData(m_pDB.AlignmentList[i - 1]);
						break;
					}
			}
			return pLeapAlignment;
		}
		/// <summary>
		/// The result is the 1-based position of the first live entry with this ID, using the same
		/// counting as the ...ByPos methods. If no ID matches, the result is 0, as it is when
		/// there is no list or no live entry. For example, with [A, null, B] and no match, the
		/// result is 0.
		/// </summary>
		public virtual int AlignmentPositionByID( int ID )	{
			int i;
			int Position = 0;
            int Size;
			AlignmentType pAlignment;

			if(m_pDB == null || m_pDB.AlignmentList == null )	// no Alignment
				return 0;

			Size = m_pDB.AlignmentList.Length; 
			// Unlike the other loops, i is 0-based here, so a break leaves i below Size and a full
			// pass leaves i equal to Size.
			for( i = 0; i < Size; i++ )
			{
				pAlignment = m_pDB.AlignmentList[i];
				if( pAlignment != null )
				{
					Position = Position + 1;
					if( Convert.ToInt32( pAlignment.ObjectID ) == ID )
						break;
				}
			}

			// A match in the last slot leaves i at Size - 1, so it still returns its position.
			// Example: [ID 7, null, ID 9] with ID 9 counts positions 1 and 2, breaks at i = 2, and
			// since 2 is not 3, returns 2.
			if( i == Size )
				return 0;
			return Position;
		}
		/// <summary>
		/// Clears the slot of the pos-th live entry. The array keeps its length and each later
		/// entry's position drops by one: with [A, B, C], deleting pos 2 leaves [A, null, C], and
		/// pos 2 then names C. An out-of-range pos changes nothing.
		/// </summary>
		public virtual void DeleteAlignmentByPos( int pos )	{
			int i;
            int Size;
			AlignmentType[] AlignmentList; 
			int CheckPos = 0; 
            
            if( m_pDB == null || m_pDB.AlignmentList == null )	// no Alignment
				return;

			AlignmentList = m_pDB.AlignmentList;
			Size = AlignmentList.Length;

			for( i = 1; i <= Size; i++ )
			{
				if(AlignmentList[i - 1] != null )
				{
					CheckPos = CheckPos + 1;
					if (CheckPos == pos) 
					{
						AlignmentList[i - 1] = null;
						break;
					}
				}
			}

		}
		/// <summary>
		/// Only the first live entry with this ID is cleared; a second entry with the same ID stays
		/// and would be found by the next call.
		/// </summary>
		public virtual void DeleteAlignmentByID( int ID )	{
			int i;
            int Size;
			AlignmentType pAlignment;

			if( m_pDB == null || m_pDB.AlignmentList == null )	// no Alignment
				return;	

			Size = m_pDB.AlignmentList.Length;

			for( i = 1; i <= Size; i++ )
			{
				pAlignment = m_pDB.AlignmentList[i - 1];
				if (pAlignment != null && Convert.ToInt32( pAlignment.ObjectID ) == ID)		
				{ 
						m_pDB.AlignmentList[i - 1] = null; 
						break;
				}
			}
		}
		/// <summary>
		/// Nulls every slot but keeps the array, so position lookups find nothing afterwards and
		/// later deletes do nothing.
		/// </summary>
		public virtual void DeleteAllAlignments() {
			int i,Size;
			AlignmentType[] AlignmentList;

			if( m_pDB == null || m_pDB.AlignmentList == null )	// no Alignment
				return;	

			AlignmentList = m_pDB.AlignmentList;
			Size = AlignmentList.Length;

			for( i = 1; i <= Size; i++ )
			{ 
				m_pDB.AlignmentList[i - 1] = null;
			}
		}

		// Profile
		public virtual JalnoVio.DAL.IProfile CreateProfile( )		{
			// Built with this DAL and its current m_LengthUnits, as every wrapper in this file is,
			// then passed to ID before it is returned.
			JalnoVio.DAL.IProfile pProfile = pCompFac.CreateProfile( this, m_LengthUnits );
			ID(pProfile);
			return pProfile;
		}
		/// <summary>
		/// Counts non-null slots rather than Length, which makes it the highest pos that
		/// GetProfileByPos and DeleteProfileByPos accept. For [P, null, Q], it is 2 while Length is
		/// 3.
		/// </summary>
		public virtual int NumberOfProfiles( ) {
            int i;
            ProfileType[] ProfileList;
            int Count = 0;
            int Size;

			if( m_pDB == null || m_pDB.ProfileList == null )	// no Profile
				return Count;
			
			ProfileList = m_pDB.ProfileList;
			Size = ProfileList.Length;
			for( i = 1; i <= Size; i++ )
			{
				if( ProfileList[i - 1] != null )
				{
					Count = Count + 1;
				}
			}
			return Count;
		}
		/// <summary>
		/// Same live-slot counting as GetAlignmentByPos. The result is whatever CopyProfile returns
		/// for the matched entry.
		/// </summary>
		public virtual JalnoVio.DAL.IProfile GetProfileByPos(int pos) {
			int i;
			ProfileType[] ProfileList;
			int Size;
			int CheckPos = 0;
			JalnoVio.DAL.IProfile pProfile = null;

			if(m_pDB == null || m_pDB.ProfileList == null)	// no Profile
				return pProfile;

			ProfileList = m_pDB.ProfileList;
			Size = ProfileList.Length;

			for(i = 1; i <= Size; i++ )
			{
				if(ProfileList[i - 1] != null )
				{
					CheckPos = CheckPos + 1;
					if (CheckPos == pos)
					{
						// CopyProfile receives the array slot, while GetRealProfileByPos sends the
						// same slot to GetRealProfile instead.
						pProfile = CopyProfile( ProfileList[i - 1] );
						break;
					}
				}
			}

			return pProfile;
		}
		/// <summary>
		/// First live entry whose converted ObjectID equals ID, handed to CopyProfile. Duplicates
		/// after it are ignored.
		/// </summary>
		public virtual JalnoVio.DAL.IProfile GetProfileByID(int ID) {
			int i;
            int Size;
			ProfileType pProfile;

			JalnoVio.DAL.IProfile pLeapProfile = null;

			if(m_pDB == null || m_pDB.ProfileList  == null)	// no Profile
				return pLeapProfile;

			Size = m_pDB.ProfileList.Length;
			
			for( i = 1; i <= Size; i++ )
			{
				pProfile = m_pDB.ProfileList[i - 1];
				if( pProfile != null )
					if( Convert.ToInt32( pProfile.ObjectID ) == ID )
					{ 
						pLeapProfile = CopyProfile( m_pDB.ProfileList[i - 1] );
						break;
					}
			}
			return pLeapProfile;
		}
		/// <summary>
		/// Name match with the stored Name as the receiver of Equals. The first match goes to
		/// CopyProfile, and no match gives null.
		/// </summary>
		public virtual JalnoVio.DAL.IProfile GetProfileByName( string name )
		{
			int i;
            int Size;
			ProfileType pProfile;
			JalnoVio.DAL.IProfile pLeapProfile = null;

			if(m_pDB == null || m_pDB.ProfileList == null)	// no Profile
				return pLeapProfile;

			Size = m_pDB.ProfileList.Length;
			
			for( i = 1; i <= Size; i++ )
			{
				pProfile = m_pDB.ProfileList[i - 1];
				if( pProfile != null )
					if( pProfile.Name.Equals( name ) )
					{ 
						pLeapProfile = CopyProfile( m_pDB.ProfileList[i - 1] );
						break;
					}
			}
			return pLeapProfile;
		}
        /// <summary>
        /// Same name search as GetProfileByName, but the matched entry goes to GetRealProfile.
        /// </summary>
        public virtual JalnoVio.DAL.IProfile GetRealProfileByName(string name)
		{
			int i;
            int Size;
			ProfileType pProfile;
			JalnoVio.DAL.IProfile pLeapProfile = null;

			if(m_pDB == null || m_pDB.ProfileList == null)	// no Profile
				return pLeapProfile;

			Size = m_pDB.ProfileList.Length;
			
			for( i = 1; i <= Size; i++ )
			{
				pProfile = m_pDB.ProfileList[i - 1];
				if( pProfile != null )
					if( pProfile.Name.Equals( name ) )
					{ 
						pLeapProfile = GetRealProfile( m_pDB.ProfileList[i - 1] );
						break;
					}
			}
			return pLeapProfile;
		}
		/// <summary>
		/// Position counting matches GetProfileByPos, so pos 1 is the first non-null slot even if
		/// slot 0 is null.
		/// </summary>
		public virtual JalnoVio.DAL.IProfile GetRealProfileByPos(int pos) {
            int i;
            ProfileType[] ProfileList;
            int Size;
			int CheckPos = 0;
			JalnoVio.DAL.IProfile pProfile = null;
			if ( m_pDB == null || m_pDB.ProfileList == null )	// no Profile
				return pProfile;

			ProfileList = m_pDB.ProfileList;
			Size = ProfileList.Length;

			for ( i = 1; i <= Size; i++ )
			{
				if (ProfileList[i - 1] != null ) 
				{
					CheckPos = CheckPos + 1;
					if (CheckPos == pos) 
					{
						pProfile = GetRealProfile( ProfileList[i - 1]);
						break;
					}
				}
			}
			return pProfile;
		}
		/// <summary>
		/// ID search as in GetProfileByID, with the match handed to GetRealProfile.
		/// </summary>
		public virtual JalnoVio.DAL.IProfile GetRealProfileByID(int ID) {
			int i;
            int Size;
			ProfileType pProfile;
			JalnoVio.DAL.IProfile pLeapProfile = null;

			if ( m_pDB == null || m_pDB.ProfileList == null )	// no Profile
				return pLeapProfile;

			Size = m_pDB.ProfileList.Length;
			
			for ( i = 1; i <= Size; i++ )
			{
				pProfile = m_pDB.ProfileList[i - 1];
				if( pProfile != null )
					if( Convert.ToInt32( pProfile.ObjectID ) == ID )
					{ 
						pLeapProfile = GetRealProfile( m_pDB.ProfileList[i - 1] );
						break;
					}
			}
			return pLeapProfile;
		}
		public virtual int ProfilePositionByID( int ID ){
			int i;
			int Position = 0;
            int Size;
			ProfileType pProfile;

			if(m_pDB == null || m_pDB.ProfileList == null)	// no Profile
				return 0;

			Size = m_pDB.ProfileList.Length; 
			// If no ID matches, the result is 0, as in
			// AlignmentPositionByID.
			for( i = 0; i < Size; i++ )
			{
				pProfile = m_pDB.ProfileList[i];
				if( pProfile != null )
				{
					Position = Position + 1;
					if( Convert.ToInt32( pProfile.ObjectID ) == ID )
						break;
				}
			}

			// Reached with i == Size only when the loop ran out without a break, which covers both
			// no match and no live entries.
			if( i == Size )
				return 0;
			return Position;
		}
		/// <summary>
		/// Clearing a slot shifts the positions of every later live profile down by one, so a
		/// caller deleting several by position from low to high must allow for that shift.
		/// </summary>
		public virtual void DeleteProfileByPos( int pos ) {
			int i;
            int Size;
			ProfileType[] ProfileList;
			int CheckPos = 0;

			if( m_pDB == null || m_pDB.ProfileList == null )	// no Profile
				return;

			ProfileList = m_pDB.ProfileList;
			Size = ProfileList.Length;

			for( i = 1; i <= Size; i++ )
			{
				if(ProfileList[i - 1] != null )
				{
					CheckPos = CheckPos + 1;
					if (CheckPos == pos) 
					{
						ProfileList[i - 1] = null;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Clears only the first live profile whose converted ObjectID equals ID; an unmatched ID
		/// leaves the array unchanged.
		/// </summary>
		public virtual void DeleteProfileByID( int ID ){
			int i;
            int Size;
			ProfileType pProfile;

			if( m_pDB == null || m_pDB.ProfileList == null )	// no Profile
				return;	
			
			Size = m_pDB.ProfileList.Length;

			for( i = 1; i <= Size; i++ )
			{
				pProfile = m_pDB.ProfileList[i - 1];
				if (pProfile != null && Convert.ToInt32( pProfile.ObjectID ) == ID)		
				{ 
                    m_pDB.ProfileList[i - 1] = null; 
					break;
				}
			}
		}
		/// <summary>
		/// Every slot becomes null and the array length is kept, so NumberOfProfiles returns 0
		/// afterwards.
		/// </summary>
		public virtual void DeleteAllProfiles() {
			int i,Size;
			ProfileType[] ProfileList;

			if(m_pDB == null || m_pDB.ProfileList == null)	// no Profile
				return;	

			ProfileList = m_pDB.ProfileList;
			Size = ProfileList.Length;

			for( i = 1; i <= Size; i++ )
			{ 
				m_pDB.ProfileList[i - 1] = null;
			}
		}

		// RdwyCrossSect
		public virtual JalnoVio.DAL.IRdwyCrossSect CreateRdwyCrossSect( )		{
			// Same pattern as CreateProfile: a factory call with this DAL and m_LengthUnits, then
			// ID on the new object.
			JalnoVio.DAL.IRdwyCrossSect pRdwyCrossSect = pCompFac.CreateRdwyCrossSect( this, m_LengthUnits );
            ID(pRdwyCrossSect);
			return pRdwyCrossSect;
		}
		/// <summary>
		/// Counts only non-null slots. After deletions this is less than Length, and it is the
		/// upper bound for the position-based calls.
		/// </summary>
		public virtual int NumberOfRdwyCrossSects( ) {
			int i;
			RdwyCrossSectType[] RdwyCrossSectList;
			int Count = 0;
            int Size;

			if( m_pDB == null || m_pDB.RdwyCrossSectList == null)	// no RdwyCrossSect
				return Count;
			
			RdwyCrossSectList = m_pDB.RdwyCrossSectList;
			Size = RdwyCrossSectList.Length;
			for( i = 1; i <= Size; i++ )
			{
				if( RdwyCrossSectList[i - 1] != null )
				{
					Count = Count + 1;
				}
			}
			return Count;
		}
		/// <summary>
		/// The pos-th live entry goes to CopyRdwyCrossSect, and an out-of-range pos returns null.
		/// </summary>
		public virtual JalnoVio.DAL.IRdwyCrossSect GetRdwyCrossSectByPos(int pos) {
			int i;
			RdwyCrossSectType[] RdwyCrossSectList;
			int Size;
			int CheckPos = 0;
			JalnoVio.DAL.IRdwyCrossSect pRdwyCrossSect = null;

			if( m_pDB == null || m_pDB.RdwyCrossSectList == null )	// no RdwyCrossSect
				return pRdwyCrossSect;

			RdwyCrossSectList = m_pDB.RdwyCrossSectList;
			Size = RdwyCrossSectList.Length;

			for( i = 1; i <= Size; i++ )
			{
				if(RdwyCrossSectList[i - 1] != null )
				{
					CheckPos = CheckPos + 1;
					if (CheckPos == pos)
					{
						pRdwyCrossSect = CopyRdwyCrossSect( RdwyCrossSectList[i - 1] );
						break;
					}
				}
			}

			return pRdwyCrossSect;
		}
		/// <summary>
		/// Matches on Convert.ToInt32(ObjectID). The first live match is passed to
		/// CopyRdwyCrossSect and the scan stops there.
		/// </summary>
		public virtual JalnoVio.DAL.IRdwyCrossSect GetRdwyCrossSectByID(int ID) {
			int i;
            int Size;
			RdwyCrossSectType pRdwyCrossSect;

			JalnoVio.DAL.IRdwyCrossSect pLeapRdwyCrossSect = null;
			
			if( m_pDB == null || m_pDB.RdwyCrossSectList == null )	// no RdwyCrossSect
				return pLeapRdwyCrossSect;

			Size = m_pDB.RdwyCrossSectList.Length;
			
			for( i = 1; i <= Size; i++ )
			{
				pRdwyCrossSect = m_pDB.RdwyCrossSectList[i - 1];
				if( pRdwyCrossSect != null )
					if( Convert.ToInt32( pRdwyCrossSect.ObjectID ) == ID )
					{ 
						pLeapRdwyCrossSect = CopyRdwyCrossSect( m_pDB.RdwyCrossSectList[i - 1] );
						break;
					}
			}
			return pLeapRdwyCrossSect;
		}
		/// <summary>
		/// Compares Name.Equals(name) on each live entry in array order; the first hit goes to
		/// CopyRdwyCrossSect.
		/// </summary>
		public virtual JalnoVio.DAL.IRdwyCrossSect GetRdwyCrossSectByName(string name) {
			int i;
            int Size;
			RdwyCrossSectType pRdwyCrossSect;

			JalnoVio.DAL.IRdwyCrossSect pLeapRdwyCrossSect = null;
			
			if( m_pDB == null || m_pDB.RdwyCrossSectList == null )	// no RdwyCrossSect
				return pLeapRdwyCrossSect;

			Size = m_pDB.RdwyCrossSectList.Length;
			
			for( i = 1; i <= Size; i++ )
			{
				pRdwyCrossSect = m_pDB.RdwyCrossSectList[i - 1];
				if( pRdwyCrossSect != null )
					if( pRdwyCrossSect.Name.Equals( name ) )
					{ 
						pLeapRdwyCrossSect = CopyRdwyCrossSect( m_pDB.RdwyCrossSectList[i - 1] );
						break;
					}
			}
			return pLeapRdwyCrossSect;
		}
        /// <summary>
        /// Name search as in GetRdwyCrossSectByName, with the match passed to GetRealRdwyCrossSect.
        /// </summary>
        public virtual JalnoVio.DAL.IRdwyCrossSect GetRealRdwyCrossSectByName(string name)
		{
			int i;
            int Size;
			RdwyCrossSectType pRdwyCrossSect;
			JalnoVio.DAL.IRdwyCrossSect pLeapRdwyCrossSect = null;

			if(m_pDB == null || m_pDB.RdwyCrossSectList == null)	// no RdwyCrossSect
				return pLeapRdwyCrossSect;

			Size = m_pDB.RdwyCrossSectList.Length;
			
			for( i = 1; i <= Size; i++ )
			{
				pRdwyCrossSect = m_pDB.RdwyCrossSectList[i - 1];
				if( pRdwyCrossSect != null )
					if( pRdwyCrossSect.Name.Equals( name ) )
					{ 
						pLeapRdwyCrossSect = GetRealRdwyCrossSect( m_pDB.RdwyCrossSectList[i - 1] );
						break;
					}
			}
			return pLeapRdwyCrossSect;
		}
        /// <summary>
        /// Position counting matches GetRdwyCrossSectByPos; the matched entry goes to
        /// GetRealRdwyCrossSect.
        /// </summary>
        public virtual JalnoVio.DAL.IRdwyCrossSect GetRealRdwyCrossSectByPos(int pos)
		{
			int i;
			RdwyCrossSectType[] RdwyCrossSectList;
			int Size;
			int CheckPos = 0;
			JalnoVio.DAL.IRdwyCrossSect pRdwyCrossSect = null;

			if ( m_pDB == null || m_pDB.RdwyCrossSectList == null)	// no RdwyCrossSect
				return pRdwyCrossSect;

			RdwyCrossSectList = m_pDB.RdwyCrossSectList;
			Size = RdwyCrossSectList.Length;

			for ( i = 1; i <= Size; i++ )
			{
				if (RdwyCrossSectList[i - 1] != null ) 
				{
					CheckPos = CheckPos + 1;
					if (CheckPos == pos) 
					{
						pRdwyCrossSect = GetRealRdwyCrossSect( RdwyCrossSectList[i - 1]);
						break;
					}
				}
			}
			return pRdwyCrossSect;
		}
		/// <summary>
		/// ID search as in GetRdwyCrossSectByID, with the matched entry passed to
		/// GetRealRdwyCrossSect.
		/// </summary>
		public virtual JalnoVio.DAL.IRdwyCrossSect GetRealRdwyCrossSectByID(int ID) {
			int i;
            int Size;
			RdwyCrossSectType pRdwyCrossSect;

			JalnoVio.DAL.IRdwyCrossSect pLeapRdwyCrossSect = null;
			
			if ( m_pDB == null || m_pDB.RdwyCrossSectList == null)	// no RdwyCrossSect
				return pLeapRdwyCrossSect;

			Size = m_pDB.RdwyCrossSectList.Length;
			
			for ( i = 1; i <= Size; i++ )
			{
				pRdwyCrossSect = m_pDB.RdwyCrossSectList[i - 1];
				if( pRdwyCrossSect != null )
					if( Convert.ToInt32( pRdwyCrossSect.ObjectID ) == ID )
					{ 
						pLeapRdwyCrossSect = GetRealRdwyCrossSect( m_pDB.RdwyCrossSectList[i - 1] );
						break;
					}
			}
			return pLeapRdwyCrossSect;
		}
		public virtual int RdwyCrossSectPositionByID( int ID )	{
			int i;
			int Position = 0;
            int Size;
			RdwyCrossSectType pRdwyCrossSect;

			if( m_pDB == null || m_pDB.RdwyCrossSectList == null )	// no RdwyCrossSect
				return 0;

			Size = m_pDB.RdwyCrossSectList.Length; 
			// If no ID matches, the result is 0.
			for( i = 0; i < Size; i++ )
			{
				pRdwyCrossSect = m_pDB.RdwyCrossSectList[i];
				if( pRdwyCrossSect != null )
				{
					Position = Position + 1;
					if( Convert.ToInt32( pRdwyCrossSect.ObjectID ) == ID )
						break;
				}
			}

			// A break leaves i below Size, so only a full pass with no match ends up here and
			// yields 0.
			if( i == Size )
				return 0;
			return Position;
		}
		/// <summary>
		/// Nulls the pos-th live slot. With [X, null, Y, Z], pos 2 clears Y's slot, and Z then
		/// becomes pos 2.
		/// </summary>
		public virtual void DeleteRdwyCrossSectByPos( int pos )	{
			int i;
            int Size;
			RdwyCrossSectType[] RdwyCrossSectList;
			int CheckPos = 0;

			if( m_pDB == null || m_pDB.RdwyCrossSectList == null)	// no RdwyCrossSect
				return;
			
			RdwyCrossSectList = m_pDB.RdwyCrossSectList;
			Size = RdwyCrossSectList.Length;

			for( i = 1; i <= Size; i++ )
			{
				if(RdwyCrossSectList[i - 1] != null )
				{
					CheckPos = CheckPos + 1;
					if (CheckPos == pos)
					{
						RdwyCrossSectList[i - 1] = null;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Stops after clearing the first live entry with the matching ID.
		/// </summary>
		public virtual void DeleteRdwyCrossSectByID( int ID )	{
			int i;
            int Size;
			RdwyCrossSectType pRdwyCrossSect;

			if( m_pDB == null || m_pDB.RdwyCrossSectList == null)	// no RdwyCrossSect
				return;	

			Size = m_pDB.RdwyCrossSectList.Length;
			for( i = 1; i <= Size; i++ )
			{
				pRdwyCrossSect = m_pDB.RdwyCrossSectList[i - 1];
				if (pRdwyCrossSect != null && Convert.ToInt32( pRdwyCrossSect.ObjectID ) == ID)		
				{ 
						 m_pDB.RdwyCrossSectList[i - 1] = null;
						 break;
				}
			}
		}
		/// <summary>
		/// Nulls all slots and keeps the array, so every position lookup afterwards returns null.
		/// </summary>
		public virtual void DeleteAllRdwyCrossSects() {
			int i,Size;
			RdwyCrossSectType[] RdwyCrossSectList;

			if( m_pDB == null || m_pDB.RdwyCrossSectList == null)	// no RdwyCrossSect
				return;	

			RdwyCrossSectList = m_pDB.RdwyCrossSectList;
			Size = RdwyCrossSectList.Length;

			for( i = 1; i <= Size; i++ )
			{ 
				m_pDB.RdwyCrossSectList[i - 1] = null;
			}
		}

		// Roadway

		public virtual JalnoVio.DAL.IRoadway CreateRoadway( ) {
			// Roadway wrapper from the factory with this DAL's m_LengthUnits, passed to ID before
			// it is returned.
			JalnoVio.DAL.IRoadway pRoadway = pCompFac.CreateRoadway( this, this.m_LengthUnits );
			ID(pRoadway);
			return pRoadway;
		}
		/// <summary>
		/// Number of non-null roadway slots. GetRoadwayByPos and GetRealRoadwayByPos accept
		/// positions from 1 up to this value.
		/// </summary>
		public virtual int NumberOfRoadways() {
			int i;
			RoadwayType[] RoadwayList;
			int Count = 0;
			int Size;

			if(m_pDB == null || m_pDB.RoadwayList == null)	// no Roadway
				return Count;

			RoadwayList = m_pDB.RoadwayList;
			Size = RoadwayList.Length;
			for(i = 1; i <= Size; i++ )
			{
				if(RoadwayList[i - 1] != null )
				{
					Count = Count + 1;
				}
			}
			return Count;
		}
		/// <summary>
		/// Counts live slots up to pos, and CopyRoadway builds the result from that slot.
		/// </summary>
		public virtual JalnoVio.DAL.IRoadway GetRoadwayByPos(int pos) {
			int i;
			RoadwayType[] RoadwayList;
			int Size;
			int CheckPos = 0;
			JalnoVio.DAL.IRoadway pRoadway = null;

			if(m_pDB == null || m_pDB.RoadwayList == null)	// no Roadway
				return pRoadway;

			RoadwayList = m_pDB.RoadwayList;
			Size = RoadwayList.Length;

			for(i = 1; i <= Size; i++ )
			{
				if(RoadwayList[i - 1] != null )
				{
					CheckPos = CheckPos + 1;
					if (CheckPos == pos)
					{
						pRoadway = CopyRoadway(RoadwayList[i - 1]);
						break;
					}
				}
			}

			return pRoadway;
		}
		/// <summary>
		/// The first live roadway whose converted ObjectID equals ID goes to CopyRoadway. No match
		/// gives null.
		/// </summary>
		public virtual JalnoVio.DAL.IRoadway GetRoadwayByID(int ID) {
			int i;
			int Size;
			RoadwayType pRoadway;

			JalnoVio.DAL.IRoadway pLeapRoadway = null;

			if(m_pDB == null || m_pDB.RoadwayList == null)	// no Roadway
				return pLeapRoadway;

			Size = m_pDB.RoadwayList.Length;

			for( i = 1; i <= Size; i++ )
			{
				pRoadway = m_pDB.RoadwayList[i - 1];
				if( pRoadway != null )
					if( Convert.ToInt32( pRoadway.ObjectID ) == ID )
					{ 
						pLeapRoadway = CopyRoadway( m_pDB.RoadwayList[i - 1] );
						break;
					}
			}
			return pLeapRoadway;
		}
		/// <summary>
		/// Name lookup that stops at the first live roadway whose Name equals the argument, built
		/// through CopyRoadway.
		/// </summary>
		public virtual JalnoVio.DAL.IRoadway GetRoadwayByName(string name) {
			int i;
			int Size;
			RoadwayType pRoadway;
			JalnoVio.DAL.IRoadway pLeapRoadway = null;

			if(m_pDB == null || m_pDB.RoadwayList == null)	// no Roadway
				return pLeapRoadway;

			Size = m_pDB.RoadwayList.Length;

			for( i = 1; i <= Size; i++ )
			{
				pRoadway = m_pDB.RoadwayList[i - 1];
				if( pRoadway != null )
					if(pRoadway.Name.Equals(name))
					{ 
						pLeapRoadway = CopyRoadway( m_pDB.RoadwayList[i - 1] );
						break;
					}
			}
			return pLeapRoadway;
		}
        /// <summary>
        /// Same name search as GetRoadwayByName, but the matched entry goes to GetRealRoadway.
        /// </summary>
        public virtual JalnoVio.DAL.IRoadway GetRealRoadwayByName(string name)
		{
			int i;
			int Size;
			RoadwayType pRoadway;
			JalnoVio.DAL.IRoadway pLeapRoadway = null;

			if(m_pDB == null || m_pDB.RoadwayList == null)	// no Roadway
				return pLeapRoadway;

			Size = m_pDB.RoadwayList.Length;

			for( i = 1; i <= Size; i++ )
			{
				pRoadway = m_pDB.RoadwayList[i - 1];
				if( pRoadway != null )
					if(pRoadway.Name.Equals(name))
					{ 
						pLeapRoadway = GetRealRoadway( m_pDB.RoadwayList[i - 1] );
						break;
					}
			}
			return pLeapRoadway;
		}
        /// <summary>
        /// Same position counting as GetRoadwayByPos, so both methods agree on which slot a given
        /// pos names; the match goes to GetRealRoadway.
        /// </summary>
        public virtual JalnoVio.DAL.IRoadway GetRealRoadwayByPos(int pos)
		{
			int i;
			RoadwayType[] RoadwayList;
			int Size;
			int CheckPos = 0;
			JalnoVio.DAL.IRoadway pRoadway = null;

			if( m_pDB == null || m_pDB.RoadwayList == null )	// no Roadway
				return pRoadway;

			RoadwayList = m_pDB.RoadwayList;
			Size = RoadwayList.Length;

			for( i = 1; i <= Size; i++ )
			{
				if(RoadwayList[i - 1] != null )
				{
					CheckPos = CheckPos + 1;
					if (CheckPos == pos)
					{
						// Only this call differs from GetRoadwayByPos, which sends the same slot
						// to CopyRoadway.
						pRoadway = GetRealRoadway(RoadwayList[i - 1]);
						break;
					}
				}
			}

			return pRoadway;
		}
    }
}
