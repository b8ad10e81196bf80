/*
 * Wraps a LoadCombinationListType record so callers manage its LoadCombination array through
 * ILoadCombinationList. Every copy, equality test, deletion, change-log entry and selection goes
 * through the IDAL given at construction. Members are reached either by a 1-based position that
 * counts only non-null slots, or by the integer value of their ObjectID. Deleting nulls a slot
 * rather than shrinking the array, and Add fills the first such hole before growing the array by
 * one. The Get methods return adapters filled through LoadCombinationTypeCopy, while the GetReal
 * methods wrap the stored record itself; Update and SelectAll rely on the latter to change data in
 * place.
 */
using System;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class LoadCombinationList_Adapter: ILoadCombinationList
    {
        /// <summary>
        /// The wrapped record. Its LoadCombination array may hold null slots left by deletions, and
        /// every method here treats a null entry as absent.
        /// </summary>
        LoadCombinationListType m_obj;
        IDAL                    m_pDAL;
        /// <summary>
        /// These units are passed to each LoadCombination_Adapter this list creates, so members
        /// report in the same units as the list.
        /// </summary>
        Length.Type             m_LengthUnits;
        /// <summary>
        /// Set once in the constructor from Length.As(1.0, LengthUnits, Foot); for LengthUnits of
        /// Foot it is 1.0. m_ForceFac is the same conversion against pounds.
        /// </summary>
        double                  m_LengthFac;
        Force.Type              m_ForceUnits;
        double                  m_ForceFac;

        public LoadCombinationList_Adapter( IDAL pDAL,
                                            Length.Type LengthUnits,
                                            Force.Type ForceUnits 
                                            )
        {
            // The list starts with a null LoadCombination array, so NumberOfLoadCombinations
            // returns 0 and the first Add allocates a one-slot array.
            this.m_obj = new LoadCombinationListType();

            this.m_obj.Name              = null;
            this.m_obj.PgmGen            = false;
            this.m_obj.Selected          = false;
            this.m_obj.SelectedSpecified = false;
            this.m_obj.ObjectID          = null;
            this.m_obj.Health            = OM_HealthType.Healthy;
            this.m_obj.ChangeLog         = null;
            this.m_obj.Any               = null;
            this.m_obj.OBMSyncID         = null;
            this.m_obj.LoadCombination   = null;

            this.m_pDAL        = pDAL;
            this.m_LengthUnits = LengthUnits;
            this.m_LengthFac   = Length.As(1.0,LengthUnits,Length.Type.Foot);
            this.m_ForceUnits  = ForceUnits;
            this.m_ForceFac    = Force.As(1.0,ForceUnits,Force.Type.Pound);
        }

        public string Name() 
        {
            // A null Name is reported as an empty string, so callers never get null from this
            // getter.
            string value = "";

            string s = this.m_obj.Name;
            if ( s != null )
                value = s;

            return value;
        }
        public void Name(string name) { this.m_obj.Name = name; }

        /// <summary>
        /// Counts only non-null slots, so after deletions the count can be less than the array
        /// length; for example [A, null, B] gives 2. The positions accepted by GetByPos,
        /// GetRealByPos and DeleteByPos run from 1 to this count.
        /// </summary>
        public int NumberOfLoadCombinations()
        {
            int value = 0;

            LoadCombinationListType LoadCombinationList = this.m_obj;
            if ( LoadCombinationList != null )
            {
                LoadCombinationType[] a = LoadCombinationList.LoadCombination;
                if ( a != null )
                {
                    int n = a.Length;
                    for ( int i = 1; i <= n; i++ )
                    {
                        if ( a[i-1] != null )
                            value++;
                    }
                }
            }
            return value;
        }
        /// <summary>
        /// Copies the given member's record into a new LoadCombinationType through the DAL and
        /// stores that new object rather than the caller's record, then logs its creation. The
        /// returned ID is the copy's ObjectID passed through Convert.ToInt32, so a null ObjectID
        /// gives 0 and a non-numeric one throws FormatException before anything is stored.
        /// </summary>
        public int Add( ILoadCombination pLoadCombination )
        {
            // Add this load combination to this list of load combinations
            // The return value is the ID number of the added load combination

            LoadCombinationType aLoadCombination = null;
            int ID = 0;

            if ( this.m_obj != null )
            {
                // Copy existing load combination
                aLoadCombination = new LoadCombinationType();
                this.m_pDAL.LoadCombinationTypeCopy( aLoadCombination, 
                                                    (LoadCombinationType)(pLoadCombination.ObjModelData()) );

                ID = Convert.ToInt32( aLoadCombination.ObjectID );

                LoadCombinationListType c = this.m_obj;
                // When the array is still null, the copy goes in without the duplicate-ID check
                // below, since there is nothing to compare against.
                if ( c.LoadCombination == null )
                {
                    // Create the first member
                    c.LoadCombination = new LoadCombinationType[1];
                    this.m_obj.LoadCombination[0] = aLoadCombination;
                }
                else
                {
                    // The duplicate test compares ObjectID strings, not their integer values, so
                    // "7" and "07" are not treated as the same here even though Convert.ToInt32
                    // gives 7 for both.
                    if ( !LoadCombinationIDExists( pLoadCombination ) )
                    {
                        // Find first empty member and set it, or add a new member
                        LoadCombinationType[] oldLoadCombinations = this.m_obj.LoadCombination;
                        int n = oldLoadCombinations.Length;
                        int i = 1;
                        // Scans for the first null slot left by a delete and reuses it. For
                        // example, with [A, null, B] the copy lands at index 1 and the array
                        // length stays 3.
                        while ( i <= n )
                        {
                            if ( oldLoadCombinations[i-1] == null )
                            {
                                // Found an empty member
                                oldLoadCombinations[i-1] = aLoadCombination;
                                break;
                            }
                            i = i + 1;
                        }
                        // i can only exceed n when the scan found no hole, because break leaves i
                        // at the filled slot. In that case the array grows by one, and CopyTo
                        // keeps the existing entries and holes in order.
                        if ( i > n )
                        {
                            // Add member to members array
                            LoadCombinationType[] newLoadCombinations = new LoadCombinationType[n+1];
                            oldLoadCombinations.CopyTo(newLoadCombinations,0);
                            newLoadCombinations[n] = aLoadCombination;
                            this.m_obj.LoadCombination = newLoadCombinations;
                        }
                    }
                    else
                        throw new ApplicationException("LoadCombination ID already exists");
                }
            }

            // Runs after the copy is stored and receives the stored copy, not the caller's record.
            this.m_pDAL.DoCreateChangeLogEntry(aLoadCombination);

            return ID;
        }
        /// <summary>
        /// Walks the array counting non-null slots until the count equals pos, so positions are
        /// 1-based and skip holes; for [A, null, B], pos 2 returns B. The result is a new adapter
        /// whose own fresh record is filled by LoadCombinationTypeCopy, so edits to it reach the
        /// list only through Update. A pos of 0, a negative pos or one past the count returns null.
        /// </summary>
        public ILoadCombination GetByPos( int pos )
        {
            int ncount = 0;

            // Find matching record, copy and return it

            ILoadCombination pLoadCombination = null;

            LoadCombinationListType LoadCombinationList = this.m_obj;
            if ( LoadCombinationList != null )
            {
                LoadCombinationType[] a = LoadCombinationList.LoadCombination;
                if ( a != null )
                {
                    int n = a.Length;
                    for ( int i = 1; i <= n; i++ )
                    {
                        if ( a[i-1] != null )
                        {
                            ncount++;
                            if ( ncount == pos )
                            {
                                // Found it
                                pLoadCombination = new LoadCombination_Adapter(this.m_pDAL,
                                                                          this.m_LengthUnits,
                                                                          this.m_ForceUnits
                                                                         );
                                this.m_pDAL.LoadCombinationTypeCopy((LoadCombinationType)(pLoadCombination.ObjModelData()), 
                                                                    this.m_obj.LoadCombination[i-1]);
                                break;
                            }
                        }
                    }
                }
            }

            return pLoadCombination;
        }
        /// <summary>
        /// Matches on Convert.ToInt32 of each non-null member's ObjectID and returns a copied
        /// adapter as GetByPos does, or null when nothing matches. A non-numeric ObjectID met
        /// during the scan throws FormatException. i and j advance together, so
        /// LoadCombination[i-1] is the same slot as m.
        /// </summary>
        public ILoadCombination GetByID( int ID )
        {
            // Find matching record, copy and return it

            ILoadCombination pLoadCombination = null;

            LoadCombinationListType LoadCombinationList = this.m_obj;
            if ( LoadCombinationList != null )
            {
                LoadCombinationType[] a = LoadCombinationList.LoadCombination;
                if ( a != null )
                {
                    int n = a.Length;
                    int i = 1;
                    int j = 0;
                    while ( i <= n )
                    {
                        LoadCombinationType m = this.m_obj.LoadCombination[j];
                        if ( m != null )
                        {
                            if ( Convert.ToInt32( m.ObjectID ) == ID )
                            {
                                // Found it
                                pLoadCombination = new LoadCombination_Adapter(this.m_pDAL,
                                                                          this.m_LengthUnits,
                                                                          this.m_ForceUnits
                                                                         );
                                this.m_pDAL.LoadCombinationTypeCopy((LoadCombinationType)(pLoadCombination.ObjModelData()), 
                                                                    this.m_obj.LoadCombination[i-1]);
                                break;
                            }
                        }
                        i = i + 1;
                        j = j + 1;
                    }
                }
            }

            return pLoadCombination;
        }
        /// <summary>
        /// Uses the same position rule as GetByPos, but the adapter is pointed at the stored record
        /// through ObjModelData. Changes made through it, such as selection flags, therefore alter
        /// the list's own data.
        /// </summary>
        public ILoadCombination GetRealByPos( int pos )
        {
            int ncount = 0;

            // Find matching record, copy and return it

            ILoadCombination pLoadCombination = null;

            LoadCombinationListType LoadCombinationList = this.m_obj;
            if ( LoadCombinationList != null )
            {
                LoadCombinationType[] a = LoadCombinationList.LoadCombination;
                if ( a != null )
                {
                    int n = a.Length;
                    for ( int i = 1; i <= n; i++ )
                    {
                        if ( a[i-1] != null )
                        {
                            ncount++;
                            if ( ncount == pos )
                            {
                                // Found it
                                pLoadCombination = new LoadCombination_Adapter(this.m_pDAL,
                                                                          this.m_LengthUnits,
                                                                          this.m_ForceUnits
                                                                         );
                                pLoadCombination.ObjModelData(this.m_obj.LoadCombination[i-1]);
                                break;
                            }
                        }
                    }
                }
            }

            return pLoadCombination;
        }
        /// <summary>
        /// Looks up by ID as GetByID does, but returns an adapter over the stored record itself.
        /// Update uses this to find the record it overwrites.
        /// </summary>
        public ILoadCombination GetRealByID( int ID )
        {
            // Find matching record, get its pointer and return it

            ILoadCombination pLoadCombination = null;

            LoadCombinationListType LoadCombinationList = this.m_obj;
            if ( LoadCombinationList != null )
            {
                LoadCombinationType[] a = LoadCombinationList.LoadCombination;
                if ( a != null )
                {
                    int n = a.Length;
                    int i = 1;
                    int j = 0;
                    while ( i <= n )
                    {
                        LoadCombinationType m = this.m_obj.LoadCombination[j];
                        if ( m != null )
                        {
                            if ( Convert.ToInt32( m.ObjectID ) == ID )
                            {
                                // Found it
                                pLoadCombination = new LoadCombination_Adapter(this.m_pDAL,
                                                                          this.m_LengthUnits,
                                                                          this.m_ForceUnits
                                                                         );
                                pLoadCombination.ObjModelData(this.m_obj.LoadCombination[i-1]);
                                break;
                            }
                        }
                        i = i + 1;
                        j = j + 1;
                    }
                }
            }

            return pLoadCombination;
        }

        /// <summary>
        /// Position is counted over non-null slots, as in GetByPos. The DAL deletes the record
        /// before its slot is set to null, and the array keeps its length, so later positions shift
        /// down by one and Add can reuse the hole.
        /// </summary>
        public void DeleteByPos( int pos )
        {
            int ncount = 0;

            // Find matching record, set it to null

            LoadCombinationListType LoadCombinationList = this.m_obj;
            if ( LoadCombinationList != null )
            {
                LoadCombinationType[] a = LoadCombinationList.LoadCombination;
                if ( a != null )
                {
                    int n = a.Length;
                    for ( int i = 1; i <= n; i++ )
                    {
                        if ( a[i-1] != null )
                        {
                            ncount++;
                            if ( ncount == pos )
                            {
                                // Found it
                                int j = i-1;
                                this.m_pDAL.ObjModelTypeDelete( a[j] );
                                // For example, [A, B, C] with pos 2 becomes [A, null, C]; C moves
                                // from position 3 to 2, while its ID lookup is unchanged.
                                this.m_obj.LoadCombination[j] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removes the first member whose ObjectID converts to ID: it is passed to
        /// ObjModelTypeDelete, then its slot is nulled. An unmatched ID leaves the list unchanged
        /// and raises no error.
        /// </summary>
        public void DeleteByID( int ID )
        {
            // Find matching record, set it and it's subrecords to null

            LoadCombinationListType LoadCombinationList = this.m_obj;
            if ( LoadCombinationList != null )
            {
                LoadCombinationType[] a = LoadCombinationList.LoadCombination;
                if ( a != null )
                {
                    int n = a.Length;
                    int i = 1;
                    int j = 0;
                    while ( i <= n )
                    {
                        LoadCombinationType m = this.m_obj.LoadCombination[j];
                        if ( m != null )
                        {
                            if ( Convert.ToInt32( m.ObjectID ) == ID )
                            {
                                // Found it
                                int k = i - 1;
                                this.m_pDAL.ObjModelTypeDelete( this.m_obj.LoadCombination[k] );
                                this.m_obj.LoadCombination[k] = null;
                                break;
                            }
                        }
                        i = i + 1;
                        j = j + 1;
                    }
                }
            }
        }
        /// <summary>
        /// Finds the stored member by the ID the DAL reads from pLoadCombination, then compares the
        /// two records with the DAL's equality test. Only when they differ is the incoming data
        /// copied over the stored record and an update logged, so an unchanged member leaves no
        /// change-log entry. A missing ID throws ApplicationException, while a null argument or a
        /// null list does nothing.
        /// </summary>
        public void Update( ILoadCombination pLoadCombination )
        {
            if ( this.m_obj != null && pLoadCombination != null )
            {
                // Find matching record

                ILoadCombination realLoadCombination = this.GetRealByID(m_pDAL.GetID( pLoadCombination ));
                if ( realLoadCombination != null )
                {
                    // Mark it as updated if necessary

                    if ( !(this.m_pDAL.LoadCombinationType_op_Equality( 
                                                (LoadCombinationType)(realLoadCombination.ObjModelData()), 
                                                (LoadCombinationType)(pLoadCombination.ObjModelData()) )) )
                    {
                        // Copy new to old
                        this.m_pDAL.LoadCombinationTypeCopy((LoadCombinationType)(realLoadCombination.ObjModelData()), 
                                                            (LoadCombinationType)(pLoadCombination.ObjModelData()));

                        // Logs against the stored record after the copy, so the entry sees the new
                        // values.
                        this.m_pDAL.DoUpdateChangeLogEntry(realLoadCombination.ObjModelData());
                    }
                }
                else
                    throw new ApplicationException("LoadCombination ID does not exist");
            }
        }
        /// <summary>
        /// Sets the list's own flag through the DAL, then each member's flag via GetRealByPos, so
        /// the flag lands on the stored records rather than on copies. Nothing happens when no DAL
        /// was supplied.
        /// </summary>
        public void SelectAll(bool TF)
        {
            IDAL pDAL = this.m_pDAL;
            if ( pDAL != null )
            {
                // Set the top level object flag
                pDAL.Selected(this,TF);

                // Positions 1 to n from NumberOfLoadCombinations cover each non-null member once,
                // because selecting adds and removes no slots.
                int n = this.NumberOfLoadCombinations();
                for ( int i = 1; i <= n; i++ )
                {
                    ILoadCombination pLoadCombination = this.GetRealByPos(i);
                    if ( pLoadCombination != null )
                    {
                        // Set member's flag
                        pLoadCombination.SelectAll(TF);
                    }
                }
            }
        }
        public BaseType ObjModelData() { return this.m_obj; }
        /// <summary>
        /// Replaces the wrapped record without copying. The cast throws InvalidCastException if
        /// pObj is not a LoadCombinationListType.
        /// </summary>
        public void ObjModelData(BaseType pObj) { this.m_obj = (LoadCombinationListType)pObj; }

        /// <summary>
        /// Reports whether any stored member has the same ObjectID string as obj's record, using
        /// ordinal string equality. Add calls it only once the array exists.
        /// </summary>
        protected bool LoadCombinationIDExists(ILoadCombination obj)
        {
            // Check and see if another record exists with the same ID

            string ID = obj.ObjModelData().ObjectID;
            bool value = false;

            LoadCombinationListType LoadCombinationList = this.m_obj;
            if ( LoadCombinationList != null )
            {
                LoadCombinationType[] a = LoadCombinationList.LoadCombination;
                if ( a != null )
                {
                    int n = a.Length;
                    int i = 0;
                    while ( i + 1 <= n )
                    {
                        LoadCombinationType m = this.m_obj.LoadCombination[i];
                        if ( m != null )
                        {
                            // A stored member with a null ObjectID never matches.
                            if ( m.ObjectID != null && m.ObjectID.Equals(ID) )
                            {
                                value = true;
                                break;
                            }
                        }
                        i++;
                    }
                }
            }
            return value;
        }
    }
}
