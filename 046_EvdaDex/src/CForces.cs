using static EvdaDex.CLRFDSpliceDesignCode;
using System;
using System.Collections.Generic;


namespace EvdaDex
{
    #region CForces

    /// <summary>
    /// Force vaules
    /// </summary>
    public class CForces< CF, F, FS > : IForces< F, FS > where CF : CForceBase, F, new() where F : IForceBase where FS : class, IForces< F, FS >
	{
		/// <summary>
		/// Add new load
		/// </summary>
		/// <param name="UID">UID</param>
		/// <returns>Pointer to created empty values</returns>
		public F Add ( int UID )
		{
			// The new() constraint on CF lets the list build the concrete force type itself, while
			// the caller sees it only as F.
			CF force = new CF();
			force.UID = UID;

			// Duplicate UIDs are not rejected; every call appends a new entry.
			mForces.Add( force );
			// The caller fills in the values on the object this returns, because the list holds
			// the same reference.
			return force;
		}


		/// <summary>
		/// Clear forces
		/// </summary>
		public void Clear()
		{
			mForces.Clear();
		}


		/// <summary>
		/// Number of forces
		/// </summary>
		public int Count => mForces.Count;


		/// <summary>
		/// Get forces
		/// </summary>
		/// <param name="Index">Index</param>
		/// <returns>Forces</returns>
		public F this[ int Index ] => mForces[ Index ];


		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Shallow copy of the force list</returns>
		public FS Clone ()
		{
			// MemberwiseClone copies only the field references, so the clone is given its own
			// list holding the same force objects; Add or Clear on one does not change the other.
			CForces< CF, F, FS > clone = ( CForces< CF, F, FS > )MemberwiseClone();
			clone.mForces = new List< CF >( mForces );
			return ( clone as FS );
		}


		/// <summary>
		/// Default Constructor
		/// </summary>
		public CForces()
		{
		}

		/// <summary>
		/// Index order is insertion order; the indexer throws ArgumentOutOfRangeException for an
		/// index outside 0 to Count - 1.
		/// </summary>
		List< CF > mForces = new List< CF >();

    }

    #endregion

}
