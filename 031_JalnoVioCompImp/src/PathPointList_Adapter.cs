/*
 * Keeps an ordered array of path point records inside one PathPointListType and exposes it through
 * IPathPointList, wrapping each returned record in a PathPoint_Adapter built with the same DAL and
 * units this list was given. Deleting only nulls a slot, so the array can hold gaps.
 * NumberOfPathPoints and every by-position method count only non-null slots, from 1, while Add
 * fills the first gap before growing the array by one. The Get methods hand back an adapter over a
 * separately filled record, whereas the GetReal methods and Update work on the stored record
 * itself, so changes made through them land in this list.
 */
using System;
using JalnoVio.DAL;
namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Summary description for PathPointList_Adapter.
	/// </summary>
	public class PathPointList_Adapter:IPathPointList
	{
		/// <summary>
		/// The wrapped data object; ObjModelData returns and replaces it directly, and every list
		/// method starts from it.
		/// </summary>
		PathPointListType m_obj;
		/// <summary>
		/// cached for speed
		/// </summary>
		IDAL			m_pDAL;
		/// <summary>
		/// The length and force units are passed on to each PathPoint_Adapter this list creates, so
		/// returned points read and write in the same units as this list.
		/// </summary>
		EngrUnits.Length.Type m_LengthUnits;
		double			m_LengthFac;
		EngrUnits.Force.Type	m_ForceUnits;
		double			m_ForceFac;
		public PathPointList_Adapter(IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits)
		{
			m_obj = new PathPointListType();
			//	decide which properties are to default to null, and which ones to constants:
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;

			// Starts with PathPoint null rather than an empty array; Add creates the array on the
			// first insert, and all readers treat null as zero points.
			m_obj.PathPoint = null;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = EngrUnits.Length.As(1.0, LengthUnits, EngrUnits.Length.Type.Inch);
			m_ForceUnits = ForceUnits;
			m_ForceFac = EngrUnits.Force.As(1.0, ForceUnits, EngrUnits.Force.Type.Kip);
		}
		//	Basic interface
		virtual public string Name()
		{
			string name = "";
			if (m_obj.Name != null)
				name = m_obj.Name;
			return name;
		}
		virtual public void Name(string name)
		{
			m_obj.Name = name;
		}
		/// <summary>
		/// Counts non-null slots only: for the array [A, null, B] the result is 2, not the array
		/// length 3.
		/// </summary>
		virtual public int NumberOfPathPoints()
		{
			int I, nNode = 0, nNodes = 0;
			PathPointType[] pList;
			PathPointListType pObj = m_obj;
			if (pObj != null)
			{
				pList = pObj.PathPoint;
				if (pList != null)
				{   
					nNodes = pList.Length;
					for (I = 1; I <= nNodes; I++)
					{
						if (pList[I - 1] != null)
						{
							nNode = nNode + 1;
						}
					}
				}
			}
			return nNode;
		}
		/// <summary>
		/// Stores a new record filled from pPathPoint's data rather than pPathPoint's own record,
		/// logs its creation through the DAL, and returns its ObjectID as an int.
		/// </summary>
		virtual public int Add(IPathPoint pPathPoint)
		{
			PathPointType newNode;
			PathPointType[] pList, pNew;
			PathPointListType pObj;
			int ID = 0;
			newNode = null;
			if (m_obj != null)
			{
				newNode = new PathPointType();
				m_pDAL.PathPointTypeCopy(newNode, (PathPointType)pPathPoint.ObjModelData());
				// Convert.ToInt32 yields 0 for a null ObjectID and throws FormatException for text
				// that is not an integer, before anything is stored.
				ID = System.Convert.ToInt32(newNode.ObjectID);
				pObj = m_obj;
        
				// The duplicate check is skipped only when there is no array yet, since there is
				// nothing to collide with.
				if (pObj.PathPoint == null)
				{
					pObj.PathPoint = new PathPointType[1];
					m_obj.PathPoint[0] = newNode;
				}
				else if (!PathPointIDExists(pPathPoint))
				{
					pList = m_obj.PathPoint;
					int nNodes = pList.Length;
					// Reuses the first gap left by a delete: with [A, null, C] the new point goes
					// into index 1 and the array length stays 3.
					bool placed = false;
					for (int I = 1; I <= nNodes; I++)
					{
						if (pList[I - 1] == null)
						{
							pList[I - 1] = newNode;
							placed = true;
							break;
						}
					}
					// No gap was found, so the array is copied into one that is one slot longer,
					// the new point goes last, and the new array replaces PathPoint.
					if (!placed)
					{
						pNew = new PathPointType[nNodes+1];
						pList.CopyTo(pNew, 0);
						pNew[nNodes] = newNode;
						m_obj.PathPoint = pNew;
					}
				}
				else
				{
					// A point whose ObjectID string equals a stored one is refused, and nothing is
					// changed or logged.
					throw new System.ApplicationException("PathPoint ID already exists");
				}
			}
			// Runs after the record is placed, so the change log entry refers to the record now
			// held in the list.
			m_pDAL.DoCreateChangeLogEntry(newNode);
			return ID;
		}
		/// <summary>
		/// Returns the pos-th non-null point, counting from 1, or null when pos is below 1 or above
		/// the count. The adapter gets its own new record filled from the stored one, so its
		/// setters do not write to the stored record; GetRealByPos edits in place.
		/// </summary>
		virtual public IPathPoint GetByPos(int pos)
		{
			IPathPoint	Obj = null;
			PathPointType[] pList;
			PathPointListType pObj = m_obj;
			int I, nNode, nNodes = 0;
			if (pObj != null)
			{
				pList = pObj.PathPoint;
				if (pList != null)
				{
					nNodes = pList.Length;
					// nNode counts only occupied slots, so with [A, null, B] pos 2 is reached at I
					// = 3 and returns B.
					for (I = 1, nNode = 0; I <= nNodes; I++)
					{
						if (pList[I - 1] != null)
						{
							nNode = nNode + 1;
							if (nNode == pos)
							{
								Obj = new PathPoint_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
								m_pDAL.PathPointTypeCopy((PathPointType)Obj.ObjModelData(), m_obj.PathPoint[I - 1]);
								break;
							}
						}
					}
				}
			}
			return (Obj);
		}
		/// <summary>
		/// Finds the first stored point whose ObjectID converts to ID; a point with a null ObjectID
		/// converts to 0 and so matches ID 0. Returns a separately filled adapter like GetByPos, or
		/// null when nothing matches.
		/// </summary>
		virtual public IPathPoint GetByID(int ID)
		{
			int I, nNode;
			IPathPoint	Obj = null;
			PathPointType pPathPoint;
			PathPointType[] pList;
			PathPointListType pObj = m_obj;
			if (pObj != null)
			{
				pList = pObj.PathPoint;
				if (pList != null)
				{
					int nNodes = pList.Length;
					// nNode runs one behind I, so PathPoint[nNode] and PathPoint[I - 1] name the
					// same slot.
					for (I = 1, nNode = 0; I <= nNodes; I++, nNode++)
					{
						pPathPoint = m_obj.PathPoint[nNode];
						if (pPathPoint != null && System.Convert.ToInt32(pPathPoint.ObjectID) == ID)
						{
							Obj = new PathPoint_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
							m_pDAL.PathPointTypeCopy((PathPointType)Obj.ObjModelData(), m_obj.PathPoint[I - 1]);
							break;
						}
					}
				}
			}
			return (Obj);
		}
		/// <summary>
		/// Same search as GetByPos, but the adapter is pointed at the stored record itself, so its
		/// setters change this list's data.
		/// </summary>
		virtual public IPathPoint GetRealByPos(int pos)
		{
			IPathPoint	Obj = null;
			PathPointType[] pList;
			PathPointListType pObj = m_obj;
			int I, nNode, nNodes = 0;
			if (pObj != null)
			{
				pList = pObj.PathPoint;
				if (pList != null)
				{
					nNodes = pList.Length;
					for (I = 1, nNode = 0; I <= nNodes; I++)
					{
						if (pList[I - 1] != null)
						{
							nNode = nNode + 1;
							if (nNode == pos)
							{
								Obj = new PathPoint_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
								Obj.ObjModelData(m_obj.PathPoint[I - 1]);
								break;
							}
						}
					}
				}
			}
			return (Obj);
		}
		/// <summary>
		/// The ID lookup of GetByID combined with the live record of GetRealByPos; Update relies on
		/// this to write into the list.
		/// </summary>
		virtual public IPathPoint GetRealByID(int ID)
		{
			int I, nNode;
			IPathPoint	Obj = null;
			PathPointType pPathPoint;
			PathPointType[] pList;
			PathPointListType pObj = m_obj;

			if (pObj != null)
			{
				pList = pObj.PathPoint;
				if (pList != null)
				{
					int nNodes = pList.Length;
					for (I = 1, nNode = 0; I <= nNodes; I++, nNode++)
					{
						pPathPoint = m_obj.PathPoint[nNode];
						if (pPathPoint != null && System.Convert.ToInt32(pPathPoint.ObjectID) == ID)
						{
							Obj = new PathPoint_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
							Obj.ObjModelData(m_obj.PathPoint[I - 1]);
							break;
						}
					}
				}
			}
			return (Obj);
		}
		/// <summary>
		/// Only nulls the slot, so later points move down one position: after DeleteByPos(2) on [A,
		/// B, C] the array is [A, null, C] and position 2 is C. Out-of-range positions do nothing,
		/// and no change log entry is made.
		/// </summary>
		virtual public void DeleteByPos(int pos)
		{
			PathPointType[] pList;
			PathPointListType pObj = m_obj;
			int I, nNode, nNodes = 0;
			if (pObj != null)
			{
				pList = pObj.PathPoint;
				if (pList != null)
				{
					nNodes = pList.Length;
					for (I = 1, nNode = 0; I <= nNodes; I++)
					{
						if (pList[I - 1] != null)
						{
							nNode = nNode + 1;
							if (nNode == pos)
							{
								pList[I - 1] = null;
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Clears only the first point whose ObjectID converts to ID, leaving a gap as DeleteByPos
		/// does; an unknown ID does nothing.
		/// </summary>
		virtual public void DeleteByID(int ID)
		{
			int I, nNode;
			PathPointType pPathPoint;
			PathPointType[] pList;
			PathPointListType pObj = m_obj;
			if (pObj != null)
			{
				pList = pObj.PathPoint;
				if (pList != null)
				{
					int nNodes = pList.Length;
					for (I = 1, nNode = 0; I <= nNodes; I++, nNode++)
					{
						pPathPoint = m_obj.PathPoint[nNode];
						if (pPathPoint != null && System.Convert.ToInt32(pPathPoint.ObjectID) == ID)
						{
							m_obj.PathPoint[I - 1] = null;
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Finds the stored point under the DAL's ID for pPathPoint and, only when
		/// PathPointType_op_Equality reports a difference, copies pPathPoint's data into the stored
		/// record and logs an update. A null pPathPoint does nothing; an ID not in the list throws.
		/// </summary>
		virtual public void Update(IPathPoint pPathPoint)
		{
			IPathPoint	pDbPathPoint;
			int ID;
			if (m_obj != null && pPathPoint != null)
			{
				ID = m_pDAL.GetID(pPathPoint);
				pDbPathPoint = GetRealByID(ID);
				if (pDbPathPoint != null)
				{
					if (!m_pDAL.PathPointType_op_Equality((PathPointType)pDbPathPoint.ObjModelData(), (PathPointType)pPathPoint.ObjModelData()))
					{
						// pDbPathPoint wraps the stored record obtained from GetRealByID, so this
						// copy changes the list itself.
						m_pDAL.PathPointTypeCopy((PathPointType)pDbPathPoint.ObjModelData(), (PathPointType)pPathPoint.ObjModelData());
						m_pDAL.DoUpdateChangeLogEntry(pDbPathPoint.ObjModelData());
					}
				}
				else
				{
					throw new System.ApplicationException("Path Point ID does not exist");
				}
			}
		}
		virtual public BaseType ObjModelData()
		{
			return (m_obj);
		}
		virtual public void ObjModelData(BaseType pObj)
		{
			// The cast throws InvalidCastException for any BaseType that is not a
			// PathPointListType; a null is accepted.
			m_obj = (PathPointListType)pObj;
		}
		/// <summary>
		/// Matches on the raw ObjectID strings with String.Equals, not on their integer values as
		/// the ID lookups do; an incoming null ID never matches.
		/// </summary>
		protected bool PathPointIDExists(IPathPoint obj)
		{
			PathPointType pPathPoint;
			PathPointType[] pList;
			int I;
			string ID = obj.ObjModelData().ObjectID;
			bool retVal = false;
      
			PathPointListType pObj = m_obj;
			if (pObj != null)
			{
				pList = pObj.PathPoint;
				if (pList != null)
				{
					int nNodes = pList.Length;
					for (I = 0; I < nNodes; I++)
					{
						pPathPoint = m_obj.PathPoint[I];
						if (pPathPoint != null && pPathPoint.ObjectID != null && pPathPoint.ObjectID.Equals(ID))
						{
							retVal = true;
							break;
						}
					}
				}
			}
			return retVal;
		}
	}
}
