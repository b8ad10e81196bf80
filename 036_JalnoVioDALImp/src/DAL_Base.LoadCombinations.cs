/*
 * Manages the load combinations stored in m_pDB.LoadCombinationList. That array keeps its length,
 * and deleting a combination only sets its slot to null, so positions are 1-based counts over the
 * non-null slots. The grouped, LFD rating and LRF rating methods count only slots whose runtime
 * type is exactly GroupedLFCombType, LFDRatingCombType or LRFRatingCombType, so one entry can hold
 * a different position in each family. Lookups scan from slot 0 and stop at the first match, and a
 * missing m_pDB, list or match gives null, 0 or no change. Get methods return copies or factory
 * objects filled by a copy routine, GetReal methods hand over the stored entry, and Delete methods
 * call ObjModelTypeDelete before clearing the slot.
 */
using System;
using JalnoVio.DAL;
namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : JalnoVio.DAL.IDAL 

  {
		/// <summary>
		/// The combination is built by pCompFac from this DAL and the current m_LengthUnits and
		/// m_ForceUnits, then passed to ID before it is returned.
		/// </summary>
		public virtual ILoadCombination CreateLoadCombination()
		{
			ILoadCombination c= pCompFac.CreateLoadCombination(this, m_LengthUnits,m_ForceUnits);
			ID(c);

			return c;
		}
		/// <summary>
		/// Counts the non-null slots, not the array length: a list of [A, null, B] gives 2, and a
		/// missing database or list gives 0.
		/// </summary>
		public virtual int NumberOfLoadCombinations()
		{
			int ret=0;
			LoadCombinationType[] l= null;
			int i,n=0;
			if(m_pDB!=null)
			{
			l=m_pDB.LoadCombinationList;
			if(l!=null)
			{
				n=l.Length;
				for(i=1;i<=n;i++)
					if(l[i-1]!=null)
						ret++;
			}
			}
			return ret;
		}

		/// <summary>
		/// pos counts every non-null slot of any subtype, starting at 1. With slots [A, null, B,
		/// C], pos 3 reaches j == 3 at index 3 and selects C, while a pos of 0 or less, or past the
		/// last entry, never matches and returns null.
		/// </summary>
		public virtual ILoadCombination GetLoadCombinationByPos(int pos)
		{
			LoadCombinationType m= null;
			int i, n=0, j=0;
			if(m_pDB!=null)
			{
				if(m_pDB.LoadCombinationList!=null)
				{
					n=m_pDB.LoadCombinationList.GetLength(0);
					for(i=1;i<=n;i++)
					{
						if(m_pDB.LoadCombinationList[i-1]!=null)
						{
							 j+=1;
							 if(j==pos)
								 break;
						}
							
					}
					
					// After a break, i - 1 is the matched slot; if the loop runs out, i ends at n
					// + 1 and nothing is selected.
					if(i<=n)
						m=m_pDB.LoadCombinationList[i-1];
				}
			}
			// The stored entry goes through CopyLoadCombination; the GetReal variants pass it to
			// GetRealLoadCombination instead.
			return m!=null ? CopyLoadCombination(m): null;
		}

		/// <summary>
		/// Each ObjectID is converted with Convert.ToInt32 before the comparison; if several
		/// entries share an ID, the first slot wins.
		/// </summary>
		public virtual ILoadCombination GetLoadCombinationByID(int ID)
		{
			LoadCombinationType m=null;
			int i,j,n;
			LoadCombinationType l;
			if(m_pDB!=null)
			{
				if(m_pDB.LoadCombinationList!=null)
				{
					n=m_pDB.LoadCombinationList.GetLength(0);
					for(i=1;i<=n;i++)
					{
						j=i-1;
						l=m_pDB.LoadCombinationList[j];
						if(l!=null && Convert.ToInt32(l.ObjectID)==ID)
							break;
					}
					if(i<=n)
						m=m_pDB.LoadCombinationList[i-1];
				}
			}
			return m!=null ? CopyLoadCombination(m): null;
		}

		/// <summary>
		/// Walks the list exactly as GetLoadCombinationByPos does; the two methods differ only in
		/// the call made on the found entry.
		/// </summary>
		public virtual ILoadCombination GetRealLoadCombinationByPos(int pos)
		{
			LoadCombinationType m=null;
			int i, n=0, j=0;
			if(m_pDB!=null)
			{
				if(m_pDB.LoadCombinationList!=null)
				{
					n=m_pDB.LoadCombinationList.GetLength(0);
					for(i=1;i<=n;i++)
					{
						if(m_pDB.LoadCombinationList[i-1]!=null)
						{
							j+=1;
							if(j==pos)
								break;
						}
					}
					
					if(i<=n)
						m=m_pDB.LoadCombinationList[i-1];
				}
			}
			return m!=null ? GetRealLoadCombination(m): null;
		}

		/// <summary>
		/// Same search as GetLoadCombinationByID, ending in GetRealLoadCombination rather than
		/// CopyLoadCombination.
		/// </summary>
		public virtual ILoadCombination GetRealLoadCombinationByID(int ID)
		{
			LoadCombinationType m=null;
			int i,j,n;
			LoadCombinationType l;
			if(m_pDB!=null)
			{
				if(m_pDB.LoadCombinationList!=null)
				{
					n=m_pDB.LoadCombinationList.GetLength(0);
					for(i=1;i<=n;i++)
					{
						j=i-1;
						l=m_pDB.LoadCombinationList[j];
						if(l!=null && Convert.ToInt32(l.ObjectID)==ID)
							break;
					}
					if(i<=n)
						m=m_pDB.LoadCombinationList[i-1];
				}
			}
			return m!=null ? GetRealLoadCombination(m): null;
		}

		/// <summary>
		/// The returned position matches the numbering of GetLoadCombinationByPos and
		/// DeleteLoadCombinationByPos, but only until a slot before it is cleared.
		/// </summary>
		public virtual int LoadCombinationPositionByID(int ID)
		{
			if(m_pDB==null)
				return 0;

			if(m_pDB.LoadCombinationList==null)
				return 0;

			int ret=0;
			int n=m_pDB.LoadCombinationList.GetLength(0);
			LoadCombinationType l;
			int j;
			for(int i=1;i<=n;i++)
			{
				j=i-1;
				l=m_pDB.LoadCombinationList[j];

				if(l==null) continue;
				// The counter rises before the id test, so a match at the third non-null entry
				// returns 3. If no id matches, 0 is returned.
				ret++;
			

			if(Convert.ToInt32(l.ObjectID)==ID)
				return ret;
			}
			return 0;
		}
		/// <summary>
		/// Clearing a slot moves every later entry down one position: deleting pos 1 from [A, null,
		/// B] makes B position 1. To delete several entries by position, go from the highest
		/// position to the lowest.
		/// </summary>
		public virtual void DeleteLoadCombinationByPos(int pos)
		{
			int i, n=0, j=0, k;
			if(m_pDB!=null)
			{
				if(m_pDB.LoadCombinationList!=null)
				{
					n=m_pDB.LoadCombinationList.GetLength(0);
					for(i=1;i<=n;i++)
					{
						if(m_pDB.LoadCombinationList[i-1]!=null)
						{
							j+=1;
							if(j==pos)
								break;

						}
					}
					// A position that matched nothing leaves the list unchanged.
					if(i>n)
						return;
					k=i-1;
					// ObjModelTypeDelete must receive the entry before the slot is nulled, because
					// after that the entry can no longer be reached through the list.
					ObjModelTypeDelete(m_pDB.LoadCombinationList[k]);
					m_pDB.LoadCombinationList[k]=null;
				}
				
			}
		}
		/// <summary>
		/// Only the first slot with a matching ID is cleared, and an unknown ID or a missing list
		/// jumps straight to FUNC_END.
		/// </summary>
		public virtual void DeleteLoadCombinationByID(int ID)
		{
			int  i=1, j=0, k;
			LoadCombinationType l;

			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;
			else
				j=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1;i<=j;i++)
			{
				l=m_pDB.LoadCombinationList[i-1];
				if(l!=null && Convert.ToInt32(l.ObjectID)==ID)
					break;
			}
			
			if(i>j)
				goto FUNC_END;

			k=i-1;
			ObjModelTypeDelete(m_pDB.LoadCombinationList[k]);
			m_pDB.LoadCombinationList[k]=null;

			FUNC_END:
			;
		}
		/// <summary>
		/// Built the same way as CreateLoadCombination, through the grouped factory method.
		/// </summary>
		public virtual IGroupedLFComb CreateGroupedLFComb()
		{
			IGroupedLFComb c=pCompFac.CreateGroupedLFComb(this, m_LengthUnits,m_ForceUnits);
			ID(c);

			return c;
		}

		/// <summary>
		/// The test is exact type equality, so an object of a class derived from GroupedLFCombType
		/// is not counted. [A grouped, null, B LFD, C grouped] gives 2.
		/// </summary>
		public virtual int NumberOfGroupedLFCombs()
		{
			int ret=0;
			int n, i, j;

			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			// i walks the indices 0 to n - 1 while j counts the remaining passes down to zero, so
			// every slot is visited once.
			for(i=0, j=n; j>0; i++, j--)
			{
				if(m_pDB.LoadCombinationList[i]==null)
					continue;

				if(m_pDB.LoadCombinationList[i].GetType()!=typeof(GroupedLFCombType))
					continue;

				ret++;
			}
		FUNC_END:
			return ret;
		}
		
		/// <summary>
		/// pos counts only grouped entries. In the example [A grouped, null, B LFD, C grouped], pos
		/// 2 selects C, although C is position 3 for GetLoadCombinationByPos.
		/// </summary>
		public virtual IGroupedLFComb GetGroupedLFCombByPos(int pos)
		{
			int n, i, j;
			int ret_i=0;

			IGroupedLFComb ret=null;
			
			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(GroupedLFCombType))
					continue;

				ret_i++;
				if(ret_i==pos)
					break;
			}

			// i and j advance together, so on a break j == i - 1 is the matched slot; i > n means
			// no match.
			if(i>n)
				goto FUNC_END;

			// A fresh factory object is created, and its ObjModelData is cast to GroupedLFCombType
			// and filled from the stored entry. If the factory's data is not of that type, the
			// cast throws InvalidCastException.
			ret=pCompFac.CreateGroupedLFComb(this, m_LengthUnits,m_ForceUnits);
			GroupedLFCombTypeCopy((GroupedLFCombType)ret.ObjModelData(),(GroupedLFCombType)m_pDB.LoadCombinationList[j]);

		FUNC_END:
			return ret;
		}

		/// <summary>
		/// The ID must belong to a grouped entry: an existing ID of an LFD or LRF rating entry
		/// still returns null here.
		/// </summary>
		public virtual IGroupedLFComb GetGroupedLFCombByID(int ID)
		{
			int n, i, j;

			IGroupedLFComb ret=null;
			
			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(GroupedLFCombType))
					continue;

				if(Convert.ToInt32(m_pDB.LoadCombinationList[j].ObjectID)==ID)
					break;
			}

			if(i>n)
				goto FUNC_END;

			ret=pCompFac.CreateGroupedLFComb(this, m_LengthUnits,m_ForceUnits);
			GroupedLFCombTypeCopy((GroupedLFCombType)ret.ObjModelData(),(GroupedLFCombType)m_pDB.LoadCombinationList[j]);

		FUNC_END:
			return ret;
		}

		/// <summary>
		/// Searches like GetGroupedLFCombByPos but skips GroupedLFCombTypeCopy.
		/// </summary>
		public virtual IGroupedLFComb GetRealGroupedLFCombByPos(int pos)
		{
			int n, i, j;
			int ret_i=0;

			IGroupedLFComb ret=null;
			
			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(GroupedLFCombType))
					continue;

				ret_i++;
				if(ret_i==pos)
					break;
			}
			if(i>n)
				goto FUNC_END;

			ret=pCompFac.CreateGroupedLFComb(this, m_LengthUnits,m_ForceUnits);
			// The stored slot object itself is passed to the wrapper's ObjModelData, not a copy
			// made here.
			ret.ObjModelData(m_pDB.LoadCombinationList[j]);
		FUNC_END:
			return ret;
		}

		/// <summary>
		/// ID search identical to GetGroupedLFCombByID, ending in the same wrapping of the stored
		/// entry as GetRealGroupedLFCombByPos.
		/// </summary>
		public virtual IGroupedLFComb GetRealGroupedLFCombByID(int ID)
		{
			int n, i, j;

			IGroupedLFComb ret=null;
			
			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(GroupedLFCombType))
					continue;

				if(Convert.ToInt32(m_pDB.LoadCombinationList[j].ObjectID)==ID)
					break;
			}

			if(i>n)
				goto FUNC_END;

			ret=pCompFac.CreateGroupedLFComb(this, m_LengthUnits,m_ForceUnits);
			ret.ObjModelData(m_pDB.LoadCombinationList[j]);
		FUNC_END:
			return ret;
		}

		/// <summary>
		/// Counts only grouped entries, so the result is meant for GetGroupedLFCombByPos and
		/// DeleteGroupedLFCombByPos, not for the untyped position methods.
		/// </summary>
		public virtual int GroupedLFCombPositionByID(int ID)
		{
			int ret=0, n, i, j;

			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(GroupedLFCombType))
					continue;

				ret++;

				// Same rule as LoadCombinationPositionByID, restricted to GroupedLFCombType
				// entries: a missing id, or empty or absent data, yields 0.
				if(Convert.ToInt32(m_pDB.LoadCombinationList[j].ObjectID)==ID)
					return ret;
			}

		FUNC_END:
			return 0;
		}

		/// <summary>
		/// pos follows the grouped-only numbering, so deleting pos 1 from [A grouped, null, B LFD,
		/// C grouped] clears slot 0 and makes C grouped position 1, while B keeps its slot.
		/// </summary>
		public virtual void DeleteGroupedLFCombByPos(int pos)
		{
			int n, i, j;

			int ret_i=0, k;

			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(GroupedLFCombType))
					continue;

				ret_i++;
				if(ret_i==pos)
					break;
			}

			if(i>n)
				goto FUNC_END;

			// k equals j here, since i - 1 and j stay in step through the loop.
			k=i-1;
			ObjModelTypeDelete(m_pDB.LoadCombinationList[k]);
			m_pDB.LoadCombinationList[k]=null;

		FUNC_END:
			;
		}

		/// <summary>
		/// An ID belonging to a non-grouped entry is skipped by the type test, so that entry is
		/// left in place.
		/// </summary>
		public virtual void DeleteGroupedLFCombByID(int ID)
		{
			int n, i, j, k;

			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(GroupedLFCombType))
					continue;

				if(Convert.ToInt32(m_pDB.LoadCombinationList[j].ObjectID)==ID)
					break;
			}

			if(i>n)
				goto FUNC_END;
		
			k=i-1;
			ObjModelTypeDelete(m_pDB.LoadCombinationList[k]);
			m_pDB.LoadCombinationList[k]=null;

		FUNC_END:
			;
		}
		/// <summary>
		/// Built like the other Create methods, through the LFD rating factory method.
		/// </summary>
		public virtual ILFDRatingComb CreateLFDRatingComb()
		{
			ILFDRatingComb c=pCompFac.CreateLFDRatingComb(this, m_LengthUnits,m_ForceUnits);
			ID(c);

			return c;
		}

		/// <summary>
		/// Counts slots whose type is exactly LFDRatingCombType, using the same two-counter walk as
		/// NumberOfGroupedLFCombs.
		/// </summary>
		public virtual int NumberOfLFDRatingCombs()
		{
			int ret=0;
			int n, i, j;

			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=0, j=n; j>0; i++, j--)
			{
				if(m_pDB.LoadCombinationList[i]==null)
					continue;

				if(m_pDB.LoadCombinationList[i].GetType()!=typeof(LFDRatingCombType))
					continue;

				ret++;
			}
		FUNC_END:
			return ret;
		}
		
		/// <summary>
		/// pos counts only LFDRatingCombType entries; an out-of-range pos leaves ret null.
		/// </summary>
		public virtual ILFDRatingComb GetLFDRatingCombByPos(int pos)
		{
			int n, i, j;
			int ret_i=0;

			ILFDRatingComb ret=null;
			
			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(LFDRatingCombType))
					continue;

				ret_i++;
				if(ret_i==pos)
					break;
			}

			if(i>n)
				goto FUNC_END;

			ret=pCompFac.CreateLFDRatingComb(this, m_LengthUnits,m_ForceUnits);
			// Fills the new object's LFDRatingCombType data from the stored entry, so the cast
			// fails if the factory returns data of another type.
			LFDRatingCombTypeCopy((LFDRatingCombType)ret.ObjModelData(),(LFDRatingCombType)m_pDB.LoadCombinationList[j]);

		FUNC_END:
			return ret;
		}

		/// <summary>
		/// Entries of other combination types are skipped before the ID is compared.
		/// </summary>
		public virtual ILFDRatingComb GetLFDRatingCombByID(int ID)
		{
			int n, i, j;

			ILFDRatingComb ret=null;
			
			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(LFDRatingCombType))
					continue;

				if(Convert.ToInt32(m_pDB.LoadCombinationList[j].ObjectID)==ID)
					break;
			}

			if(i>n)
				goto FUNC_END;

			ret=pCompFac.CreateLFDRatingComb(this, m_LengthUnits,m_ForceUnits);
			LFDRatingCombTypeCopy((LFDRatingCombType)ret.ObjModelData(),(LFDRatingCombType)m_pDB.LoadCombinationList[j]);

		FUNC_END:
			return ret;
		}

		/// <summary>
		/// Same walk as GetLFDRatingCombByPos, but hands the stored entry to ObjModelData instead
		/// of LFDRatingCombTypeCopy.
		/// </summary>
		public virtual ILFDRatingComb GetRealLFDRatingCombByPos(int pos)
		{
			int n, i, j;
			int ret_i=0;

			ILFDRatingComb ret=null;
			
			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(LFDRatingCombType))
					continue;

				ret_i++;
				if(ret_i==pos)
					break;
			}
			if(i>n)
				goto FUNC_END;

			ret=pCompFac.CreateLFDRatingComb(this, m_LengthUnits,m_ForceUnits);
			ret.ObjModelData(m_pDB.LoadCombinationList[j]);
		FUNC_END:
			return ret;
		}

		/// <summary>
		/// Same search as GetLFDRatingCombByID, ending with the stored entry passed to the new
		/// object.
		/// </summary>
		public virtual ILFDRatingComb GetRealLFDRatingCombByID(int ID)
		{
			int n, i, j;

			ILFDRatingComb ret=null;
			
			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(LFDRatingCombType))
					continue;

				if(Convert.ToInt32(m_pDB.LoadCombinationList[j].ObjectID)==ID)
					break;
			}

			if(i>n)
				goto FUNC_END;

			ret=pCompFac.CreateLFDRatingComb(this, m_LengthUnits,m_ForceUnits);
			ret.ObjModelData(m_pDB.LoadCombinationList[j]);
		FUNC_END:
			return ret;
		}

		/// <summary>
		/// Numbering restricted to LFDRatingCombType entries. In [B LFD, A grouped, D LFD], D is
		/// position 2 here but position 3 for LoadCombinationPositionByID.
		/// </summary>
		public virtual int LFDRatingCombPositionByID(int ID)
		{
			int ret=0, n, i, j;

			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(LFDRatingCombType))
					continue;

				ret++;

				// A missing id returns 0.
				if(Convert.ToInt32(m_pDB.LoadCombinationList[j].ObjectID)==ID)
					return ret;
			}

		FUNC_END:
			return 0;
		}

		/// <summary>
		/// Clearing the slot moves every later LFD entry down one position in the LFD-only
		/// numbering.
		/// </summary>
		public virtual void DeleteLFDRatingCombByPos(int pos)
		{
			int n, i, j;

			int ret_i=0, k;

			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(LFDRatingCombType))
					continue;

				ret_i++;
				if(ret_i==pos)
					break;
			}

			if(i>n)
				goto FUNC_END;

			k=i-1;
			ObjModelTypeDelete(m_pDB.LoadCombinationList[k]);
			m_pDB.LoadCombinationList[k]=null;

		FUNC_END:
			;
		}

		/// <summary>
		/// Only an LFDRatingCombType entry with the given ID is deleted; an ID held by another type
		/// is ignored.
		/// </summary>
		public virtual void DeleteLFDRatingCombByID(int ID)
		{
			int n, i, j, k;

			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(LFDRatingCombType))
					continue;

				if(Convert.ToInt32(m_pDB.LoadCombinationList[j].ObjectID)==ID)
					break;
			}

			if(i>n)
				goto FUNC_END;
		
			k=i-1;
			ObjModelTypeDelete(m_pDB.LoadCombinationList[k]);
			m_pDB.LoadCombinationList[k]=null;

		FUNC_END:
			;
		}
		/// <summary>
		/// Built like the other Create methods, through the LRF rating factory method.
		/// </summary>
		public virtual ILRFRatingComb CreateLRFRatingComb()
		{
			ILRFRatingComb c=pCompFac.CreateLRFRatingComb(this, m_LengthUnits,m_ForceUnits);
			ID(c);

			return c;
		}

		/// <summary>
		/// Counts slots whose type is exactly LRFRatingCombType, so derived classes are excluded.
		/// </summary>
		public virtual int NumberOfLRFRatingCombs()
		{
			int ret=0;
			int n, i, j;

			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=0, j=n; j>0; i++, j--)
			{
				if(m_pDB.LoadCombinationList[i]==null)
					continue;

				if(m_pDB.LoadCombinationList[i].GetType()!=typeof(LRFRatingCombType))
					continue;

				ret++;
			}
		FUNC_END:
			return ret;
		}
		
		/// <summary>
		/// pos is 1-based over LRFRatingCombType entries only; 0, a negative pos or one past the
		/// last entry returns null.
		/// </summary>
		public virtual ILRFRatingComb GetLRFRatingCombByPos(int pos)
		{
			int n, i, j;
			int ret_i=0;

			ILRFRatingComb ret=null;
			
			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(LRFRatingCombType))
					continue;

				ret_i++;
				if(ret_i==pos)
					break;
			}

			if(i>n)
				goto FUNC_END;

			ret=pCompFac.CreateLRFRatingComb(this, m_LengthUnits,m_ForceUnits);
			// Needs the factory's data to be an LRFRatingCombType, since the cast happens before
			// LRFRatingCombTypeCopy fills it.
			LRFRatingCombTypeCopy((LRFRatingCombType)ret.ObjModelData(),(LRFRatingCombType)m_pDB.LoadCombinationList[j]);

		FUNC_END:
			return ret;
		}

		/// <summary>
		/// First matching LRF entry wins; a missing database, list or ID returns null.
		/// </summary>
		public virtual ILRFRatingComb GetLRFRatingCombByID(int ID)
		{
			int n, i, j;

			ILRFRatingComb ret=null;
			
			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(LRFRatingCombType))
					continue;

				if(Convert.ToInt32(m_pDB.LoadCombinationList[j].ObjectID)==ID)
					break;
			}

			if(i>n)
				goto FUNC_END;

			ret=pCompFac.CreateLRFRatingComb(this, m_LengthUnits,m_ForceUnits);
			LRFRatingCombTypeCopy((LRFRatingCombType)ret.ObjModelData(),(LRFRatingCombType)m_pDB.LoadCombinationList[j]);

		FUNC_END:
			return ret;
		}

		/// <summary>
		/// Same walk as GetLRFRatingCombByPos, but without the copy step.
		/// </summary>
		public virtual ILRFRatingComb GetRealLRFRatingCombByPos(int pos)
		{
			int n, i, j;
			int ret_i=0;

			ILRFRatingComb ret=null;
			
			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(LRFRatingCombType))
					continue;

				ret_i++;
				if(ret_i==pos)
					break;
			}
			if(i>n)
				goto FUNC_END;

			ret=pCompFac.CreateLRFRatingComb(this, m_LengthUnits,m_ForceUnits);
			// The stored slot object is passed directly to the new object's ObjModelData.
			ret.ObjModelData(m_pDB.LoadCombinationList[j]);
		FUNC_END:
			return ret;
		}

		/// <summary>
		/// ID search limited to LRFRatingCombType entries, returning a wrapper around the stored
		/// entry rather than a filled copy.
		/// </summary>
		public virtual ILRFRatingComb GetRealLRFRatingCombByID(int ID)
		{
			int n, i, j;

			ILRFRatingComb ret=null;
			
			if(m_pDB==null)
				goto FUNC_END;

			if(m_pDB.LoadCombinationList==null)
				goto FUNC_END;

			n=m_pDB.LoadCombinationList.GetLength(0);
			
			for(i=1, j=0; i<=n; i++, j++)
			{
				if(m_pDB.LoadCombinationList[j]==null)
					continue;

				if(m_pDB.LoadCombinationList[j].GetType()!=typeof(LRFRatingCombType))
					continue;

				if(Convert.ToInt32(m_pDB.LoadCombinationList[j].ObjectID)==ID)
					break;
			}

			if(i>n)
				goto FUNC_END;

			ret=pCompFac.CreateLRFRatingComb(this, m_LengthUnits,m_ForceUnits);
			ret.ObjModelData(m_pDB.LoadCombinationList[j]);
		FUNC_END:
			return ret;
		}
	}
}
