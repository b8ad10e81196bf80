/*
 * Wraps a BearingLayoutListType object model and presents its BearingLayout array as a list with
 * 1-based positions and integer IDs. The array may hold null slots. Deletes null out a slot
 * instead of shrinking the array, and counts and position lookups skip nulls. Add fills the first
 * null slot before it grows the array by one. The Get methods return a new BearingLayout_Adapter
 * that holds a copy made through IDAL, while the GetReal methods wrap the stored element itself,
 * so changes made through them reach this list.
 */
using JalnoVio.DAL;
using System;
using System.Runtime.InteropServices;
using EngrUnits = JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{

	/// <summary>
	/// Summary description for BearingLayoutList_Adapter.
	/// </summary>
	public class BearingLayoutList_Adapter : IBearingLayoutList
	{

		#region Data members defintions

		////////////////////////////////////////////////////////////
		//Data members defintions for BearingLayoutList_Adapter  //
		////////////////////////////////////////////////////////////
		private BearingLayoutListType m_obj;
		/// <summary>
		/// Used for the copies made by the Get methods and for selection; SelectAll does nothing
		/// while it is null.
		/// </summary>
		private IDAL m_pDAL;
		/// <summary>
		/// Passed to every BearingLayout_Adapter this list creates, so the elements work in the
		/// same length units.
		/// </summary>
		private EngrUnits.Length.Type m_LengthUnits;
		private double m_LengthFac;

		//Handy function for checking whether a bearing layout ID is already in the list
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool BearingLayoutIDExists(IBearingLayout obj)
		{
			string		pID;
			BearingLayoutType	pBrg;
			int			i, size;
			bool		fnd;

			// Compares IDs as strings, unlike GetByID and DeleteByID, which convert with
			// Convert.ToInt32; null slots and slots with a null ObjectID never match.
			pID = obj.ObjModelData().ObjectID;

			fnd = false;
			var list = m_obj;
			if (list != null)
			{
				var brgList = list.BearingLayout;
				if (brgList != null)
				{
					size = brgList.Length;
					for (i = 0; i < size; i++)
					{
						pBrg = m_obj.BearingLayout[i];
						if (pBrg != null)
						{
							if (pBrg.ObjectID != null && pBrg.ObjectID.Equals(pID))
							{
								fnd = true;
								break;
							}
						}
					}
				}
			}

			return fnd;
		}

		#endregion //Data members

		#region Constructor

		/// <summary>
		/// Starts with a null BearingLayout array, so NumberOfBearingLayouts returns 0 and the
		/// first Add creates a one-element array.
		/// </summary>
		public BearingLayoutList_Adapter(IDAL pDAL,
			EngrUnits.Length.Type LengthUnits)
		{
			m_obj = new BearingLayoutListType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Healthy;
			m_obj.ChangeLog = null;
			m_obj.Any = null;

			m_obj.OBMSyncID = null;

			m_obj.BearingLayout = null;

			m_pDAL = pDAL;

			m_LengthUnits = LengthUnits;
			m_LengthFac = EngrUnits.Length.As(1.0, LengthUnits, EngrUnits.Length.Type.Inch);
		}

		#endregion //Constructor

		#region Member functions

		virtual public string Name()
		{
			// A null name comes back as an empty string.
			string Name_ = "";
			string pName = m_obj.Name;
			if (pName != null)
			{
				Name_ = pName;
			}
			return Name_;
		}
		
		virtual public void Name(string name)
		{
			m_obj.Name = name;
		}
		
		virtual public int NumberOfBearingLayouts()
		{
			int	i, size;
			int ret = 0;

			var list = m_obj;
			if (list != null)
			{
				var brgList = list.BearingLayout;
				if (brgList != null)
				{
					size = brgList.Length;
					// Counts only non-null slots: for [A, null, B] the array length is 3 but the
					// result is 2.
					for (i = 1; i <= size; i++)
					{
						if (m_obj.BearingLayout[i - 1] != null) { ret = ret + 1; }
					}
				}
			}
			return ret;

		}
		
		virtual public int Add(JalnoVio.DAL.IBearingLayout pBearingLayout)
		{

			int	i, size;
			int ret = 0;

			var list = m_obj;
			if (list != null)
			{

				// No duplicate check is needed on this path because the list is still empty.
				if (list.BearingLayout == null)
				{

					list.BearingLayout = new BearingLayoutType[1];
					// Stores the result of Clone() rather than the caller's object, and returns
					// the ID parsed with Convert.ToInt32, which gives 0 for a null ID and throws
					// for non-numeric text.
					m_obj.BearingLayout[0] = (BearingLayoutType)pBearingLayout.ObjModelData().Clone();
					ret = Convert.ToInt32(pBearingLayout.ObjModelData().ObjectID);

				}
				else if (!BearingLayoutIDExists(pBearingLayout))
				{

					var brgList = list.BearingLayout;
					size = brgList.Length;
					// Reuses the first slot emptied by a delete; for [A, null, B] a new C lands at
					// index 1 and the array keeps length 3.
					for (i = 1; i <= size; i++)
					{
						if (brgList[i - 1] == null)
						{
							int pos = i - 1;
							m_obj.BearingLayout[pos] = (BearingLayoutType)pBearingLayout.ObjModelData().Clone();
							ret = Convert.ToInt32(m_obj.BearingLayout[pos].ObjectID);
							return ret;
						}
					}

					// No free slot was found, so the elements are copied into an array one longer
					// and the new element goes last.
					BearingLayoutType[] pBrgLayouts = new BearingLayoutType[size + 1];
					brgList.CopyTo(pBrgLayouts, 0);

					pBrgLayouts[size] = (BearingLayoutType)pBearingLayout.ObjModelData().Clone();
					m_obj.BearingLayout = pBrgLayouts;
					ret = Convert.ToInt32(pBrgLayouts[size].ObjectID);

				}
				else
				{
					// Raised when a non-null slot already carries the same ObjectID string.
					throw new System.ApplicationException("Bearing Layout ID already exists");
				}

			}
			return ret;
		}
		
		virtual public JalnoVio.DAL.IBearingLayout GetByPos(int pos)
		{
			int	i, size, cnt;
			JalnoVio.DAL.IBearingLayout pBearingLayout;

			cnt = 0;
			pBearingLayout = null;

			var list = m_obj;
			if (list != null)
			{
				var brgList = list.BearingLayout;
				if (brgList != null)
				{
					size = brgList.Length;
					// pos is 1-based and counts only non-null slots; for [A, null, B], pos 2 stops
					// at i = 3 and yields B.
					for (i = 1; i <= size; i++)
					{
						if (m_obj.BearingLayout[i - 1] != null)
						{
							cnt = cnt + 1;
							if (cnt == pos)
							{
								break;
							}
						}
					}
					// When nothing matched (pos below 1 or beyond the count), the loop ends with i
					// = size + 1 and the method returns null.
					if (i <= size)
					{
						// The adapter receives a copy through BearingLayoutTypeCopy, so edits to
						// the returned object leave this list unchanged.
						pBearingLayout = new BearingLayout_Adapter(m_pDAL, m_LengthUnits);
						m_pDAL.BearingLayoutTypeCopy((BearingLayoutType)pBearingLayout.ObjModelData(), m_obj.BearingLayout[i - 1]);
					}
				}
			}

			return pBearingLayout;

		}
		
		virtual public JalnoVio.DAL.IBearingLayout GetByID(int ID)
		{
			int	i, pos, size;
			JalnoVio.DAL.IBearingLayout pBearingLayout;
			BearingLayoutType pBrg;

			pBearingLayout = null;

			var list = m_obj;
			if (list != null)
			{
				var brgList = list.BearingLayout;
				if (brgList != null)
				{
					size = brgList.Length;
					// i runs one ahead of pos, so after a break i - 1 is the matching index and i
					// <= size signals a hit; the first matching slot wins.
					for (i = 1, pos = 0; i <= size; i++, pos++)
					{
						pBrg = m_obj.BearingLayout[pos];
						if (pBrg != null)
						{
							if (Convert.ToInt32(pBrg.ObjectID) == ID)
							{
								break;
							}
						}
					}
					if (i <= size)
					{
						pBearingLayout = new BearingLayout_Adapter(m_pDAL, m_LengthUnits);
						m_pDAL.BearingLayoutTypeCopy((BearingLayoutType)pBearingLayout.ObjModelData(), m_obj.BearingLayout[i - 1]);
					}
				}
			}

			return pBearingLayout;

		}

		virtual public JalnoVio.DAL.IBearingLayout GetRealByPos(int pos)
		{
			int i, size, cnt;
			JalnoVio.DAL.IBearingLayout pBearingLayout = null;

			cnt = 0;

			var list = m_obj;
			if (list != null)
			{
				var brgList = list.BearingLayout;
				if (brgList != null)
				{
					size = brgList.Length;
					for (i = 1; i <= size; i++)
					{
						if (m_obj.BearingLayout[i - 1] != null)
						{
							cnt = cnt + 1;
							if (cnt == pos)
							{
								break;
							}
						}
					}
					if (i <= size)
					{
						pBearingLayout = new BearingLayout_Adapter(m_pDAL, m_LengthUnits);
						// Wraps the stored element itself, so changes made through the returned
						// adapter change this list; SelectAll relies on this.
						pBearingLayout.ObjModelData(m_obj.BearingLayout[i - 1]);
					}
				}
			}

			return pBearingLayout;
		}

		virtual public JalnoVio.DAL.IBearingLayout GetRealByID(int ID)
		{
			int i, pos, size;
			JalnoVio.DAL.IBearingLayout pBearingLayout = null;

			var list = m_obj;
			if (list != null)
			{
				var brgList = list.BearingLayout;
				if (brgList != null)
				{
					size = brgList.Length;
					for (i = 1, pos = 0; i <= size; i++, pos++)
					{
						var brg = m_obj.BearingLayout[pos];
						if (brg != null)
						{
							if (Convert.ToInt32(brg.ObjectID) == ID)
							{
								break;
							}
						}
					}
					if (i <= size)
					{
						pBearingLayout = new BearingLayout_Adapter(m_pDAL, m_LengthUnits);
						// Same lookup as GetByID, but without copying.
						pBearingLayout.ObjModelData(m_obj.BearingLayout[i - 1]);
					}
				}
			}

			return pBearingLayout;
		}

		virtual public void DeleteByPos(int pos)
		{
			int	i, size, cnt;

			cnt = 0;

			var list = m_obj;
			if (list != null)
			{
				var brgList = list.BearingLayout;
				if (brgList != null)
				{
					size = brgList.Length;
					for (i = 1; i <= size; i++)
					{
						if (m_obj.BearingLayout[i - 1] != null)
						{
							cnt = cnt + 1;
							if (cnt == pos)
							{
								break;
							}
						}
					}
					if (i <= size)
					{
						// The slot is nulled, not removed, so the array length stays the same and
						// later positions shift down by one: after deleting position 1 of [A, B],
						// B is at position 1.
						brgList[i - 1] = null;
					}
				}
			}
		}
		
		virtual public void DeleteByID(int ID)
		{
			int	i, pos, size;
			BearingLayoutType	pBrg;

			var list = m_obj;
			if (list != null)
			{
				var brgList = list.BearingLayout;
				if (brgList != null)
				{
					size = brgList.Length;
					for (i = 1, pos = 0; i <= size; i++, pos++)
					{
						pBrg = m_obj.BearingLayout[pos];
						if (pBrg != null)
						{
							if (Convert.ToInt32(pBrg.ObjectID) == ID)
							{
								break;
							}
						}
					}
					if (i <= size)
					{
						// Returns silently when no element has this ID.
						m_obj.BearingLayout[i - 1] = null;
					}
				}
			}
		}
		
		virtual public void Update(JalnoVio.DAL.IBearingLayout pBearingLayout)
		{

			var list = m_obj;
			if (list != null)
			{
				// The ID must already be present; the element is then removed and re-added as a
				// clone, so it may land in an earlier free slot rather than its old one.
				if (BearingLayoutIDExists(pBearingLayout))
				{
					DeleteByID(m_pDAL.GetID(pBearingLayout));
					Add(pBearingLayout);
				}
				else
				{
					throw new System.ApplicationException("Bearing Layout ID does not exist");
				}
			}

		}
		
		virtual public void Clear()
		{
			var list = m_obj;
			if (list != null)
			{
				// Drops the whole array and returns the list to its constructed, empty state.
				list.BearingLayout = null;
			}
		}
		
		virtual public void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{
			int i, size;

			if (m_pDAL != null)
			{

				// Marks this list itself before its elements.
				m_pDAL.Selected(this, TF);

				// The count is read once, and elements are fetched with GetRealByPos, so selection
				// applies to the stored objects rather than to copies.
				size = NumberOfBearingLayouts();
				for (i = 1; i <= size; i++)
				{
					JalnoVio.DAL.IBearingLayout pComp = GetRealByPos(i);
					if (pComp != null)
					{
						pComp.SelectAll(TF);
					}
				}
			}

		}

		virtual public BaseType ObjModelData()
		{
			return m_obj;
		}

		virtual public void ObjModelData(BaseType pObj)
		{
			// The cast throws InvalidCastException for any other BaseType; after the call, every
			// method works on the given object directly.
			m_obj = (BearingLayoutListType)pObj;
		}

		#endregion //Member functions

	}

}
