/*
 * Implements the shaft, well foundation and prestress parts of the data access interface over
 * three arrays held in m_pDB: ShaftList, WellFoundationList and PrestressList. Deletion clears a
 * slot instead of compacting the array, so a "position" is a 1-based rank among non-null slots,
 * while an ID is matched by converting ObjectID to int. Circular and rectangular shafts share
 * ShaftList and are told apart by an exact runtime type test, so shaft positions can be counted
 * over both kinds or over one kind. Plain getters return what CopyShaft, CopyWellFoundation or
 * CopyPrestress build, and Real getters return what GetRealShaft, GetRealWellFoundation or
 * GetRealPrestress build. A null m_pDB or null list makes each method return null, 0 or do
 * nothing.
 */
using System;
namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
	{
		//-----------------------------------------------------------------------------
		//  IDAL implementation
		//-----------------------------------------------------------------------------

		
		public virtual DAL.IShaft GetRealShaftByID(int ID)
		{
			// Scans ShaftList for the first non-null entry of either kind whose converted ObjectID
			// equals ID; the result stays null when m_pDB, the list or a match is missing.
			DAL.IShaft retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int count = m_pDB.ShaftList.Length;

					// i is a 1-based counter and j the 0-based index; both advance together, so j
					// equals i-1 and after a break the match sits at ShaftList[i-1].
					int i = 1;

					if (i<=count)
					{
						int j = 0;
						while (i<=count)
						{
							ShaftType myShaft = m_pDB.ShaftList[j];

							if (myShaft != null)
							{
								// Convert.ToInt32 throws if ObjectID cannot be read as an integer,
								// which ends the search with that exception. With duplicate IDs
								// the lowest slot wins.
								if (Convert.ToInt32(myShaft.ObjectID) == ID)							
									break;
							}
							i++;
							j++;

						} //end of while loop 

						// When the loop runs off the end, i is count+1 and this test fails; with 3
						// slots and no match, i reaches 4 and null is returned.
						if (i<=count)
							retVal = GetRealShaft(m_pDB.ShaftList[i-1]);
					}
				}
			}

			return retVal;
		}//GetRealShaftByID


		/// <summary>
		/// Returns the 1-based position of the shaft among live (non-null) slots of either kind. If
		/// the ID is absent, or the list is null or empty, the result is 0.
		/// </summary>
		public virtual int ShaftPositionByID(int ID)
		{
			// Only live entries raise count. Example: ShaftList = [circular ID 5, null,
			// rectangular ID 7] gives ID 7 position 2, since the null slot is skipped.
			int count = 0;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int TotCount = m_pDB.ShaftList.Length;

					// The loop below has no entry test, so this guard keeps an empty array from
					// being indexed at 0.
					if (1<=TotCount)
					{
						int i = 0;
						while (true)
						{
							ShaftType myShaft = m_pDB.ShaftList[i];

							if (myShaft != null)
							{
								count = count+1;
								if (Convert.ToInt32(myShaft.ObjectID) == ID)
									return count;
							}

							i++;

							// Breaks once i reaches TotCount, so indices 0 through TotCount-1 are
							// each visited once.
							if (i+1>TotCount)
								break;
							
						}									
					}
				}
			}

			// Valid positions start at 1, so 0 can only mean the ID was not found.
			return 0;
		}//ShaftPositionByID


		/// <summary>
		/// Removes the pos-th live shaft of either kind; a pos below 1 or above the live count
		/// matches nothing and the call does nothing.
		/// </summary>
		public virtual void DeleteShaftByPos(int pos)
		{
			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int count = 0;
					int i=0;
					int totCount = m_pDB.ShaftList.Length;

					for (i=1;i<=totCount;i++)
					{
						if (m_pDB.ShaftList[i-1] != null)
						{
							count = count+1;
							
							if (count == pos)
							{
								// Turns the 1-based counter into the array index of the match
								// before it is used below.
								i = i-1;

								// ObjModelTypeDelete receives the entry before its slot is
								// cleared. Clearing keeps the array length, and every later live
								// shaft's position drops by one.
								ObjModelTypeDelete(m_pDB.ShaftList[i]);
								m_pDB.ShaftList[i] = null;
								break;
							}
						}
					}					
				}
			}
		}//DeleteShaftByPos


		/// <summary>
		/// Same scan as GetRealShaftByID, then deletes the first entry of either kind with that ID;
		/// an unknown ID leaves the list untouched.
		/// </summary>
		public virtual void DeleteShaftByID(int ID)
		{
	
			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int count = m_pDB.ShaftList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;
						while (i<=count)
						{
							ShaftType myShaft = m_pDB.ShaftList[j];

							if (myShaft != null)
							{
								if (Convert.ToInt32(myShaft.ObjectID) == ID)							
									break;
							}
							i++;
							j++;

						} //end of while loop 

						if (i<=count)
						{
							int pos = i-1;

							ObjModelTypeDelete(m_pDB.ShaftList[pos]);
							m_pDB.ShaftList[pos] = null;
						}
					}
				}
			}
		}//DeleteShaftByID


		public virtual DAL.ICircularShaft CreateCircularShaft()
		{
			// The factory receives this DAL and its current length and force units; the new object
			// is passed to ID and returned, and nothing here stores it in ShaftList.
			DAL.ICircularShaft retVal = pCompFac.CreateCircularShaft(this, this.m_LengthUnits, this.m_ForceUnits);
			ID(retVal);

			return retVal;
		}//CreateCircularShaft


		public virtual int NumberOfCircularShafts()
		{
			int retVal = 0;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int count = m_pDB.ShaftList.Length;

					// A do-while body runs at least once, so this guard keeps an empty array from
					// being indexed at 0.
					if (1<=count)
					{
						int i=0;
						// j counts down the remaining slots while i walks the indices; after count
						// passes, i has covered 0 to count-1.
						int j=count;

						do
						{							
							if (m_pDB.ShaftList[i]!=null)
							{
								// Exact type comparison: rectangular shafts in the same list are
								// skipped, and so would be any subclass of CircularShaftType.
								if (m_pDB.ShaftList[i].GetType() == typeof(CircularShaftType))								
									retVal = retVal + 1;
							}

							i++;
							j--;
						}while(j>0);
					}
				}
			}

			return retVal;
		}//NumberOfCircularShafts
		

		/// <summary>
		/// pos ranks only live circular shafts. Example: [circular, null, rectangular, circular]
		/// with pos 2 stops at index 3.
		/// </summary>
		public virtual DAL.ICircularShaft GetCircularShaftByPos(int pos)
		{
			DAL.ICircularShaft retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int cnt = 0;
					int count  = m_pDB.ShaftList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;

						while (i<=count)
						{
							if (m_pDB.ShaftList[j]!=null)
							{
								if (m_pDB.ShaftList[j].GetType() == typeof(CircularShaftType))
								{
									cnt = cnt+1;
									if (cnt == pos)
										break;
								}
							}

							i++;
							j++;
						}

						// The explicit cast throws InvalidCastException if the object CopyShaft
						// returns does not implement ICircularShaft.
						if (i<=count)
							retVal = (JalnoVio.DAL.ICircularShaft)CopyShaft(m_pDB.ShaftList[i-1]);
					}
				}
			}

			return retVal;
		}//GetCircularShaftByPos


		/// <summary>
		/// Matches ID only among circular shafts, so an ID held by a rectangular shaft gives null
		/// here.
		/// </summary>
		public virtual DAL.ICircularShaft GetCircularShaftByID(int ID)
		{
			DAL.ICircularShaft retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int count  = m_pDB.ShaftList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;

						while (i<=count)
						{
							if (m_pDB.ShaftList[j]!=null)
							{
								if (m_pDB.ShaftList[j].GetType() == typeof(CircularShaftType))
								{
									if (Convert.ToInt32(m_pDB.ShaftList[j].ObjectID) == ID)
										break;
								}
							}

							i++;
							j++;
						}

						if (i<=count)
							retVal = (JalnoVio.DAL.ICircularShaft)CopyShaft(m_pDB.ShaftList[i-1]);
					}
				}
			}

			return retVal;
		}//GetCircularShaftByID


		/// <summary>
		/// Same position scan as GetCircularShaftByPos; only the final step differs, going through
		/// GetRealShaft instead of CopyShaft.
		/// </summary>
		public virtual DAL.ICircularShaft GetRealCircularShaftByPos(int pos)
		{
			DAL.ICircularShaft retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int cnt = 0;
					int count  = m_pDB.ShaftList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;

						while (i<=count)
						{
							if (m_pDB.ShaftList[j]!=null)
							{
								if (m_pDB.ShaftList[j].GetType() == typeof(CircularShaftType))
								{
									cnt = cnt+1;
									if (cnt == pos)
										break;
								}
							}

							i++;
							j++;
						}

						if (i<=count)
							retVal = (JalnoVio.DAL.ICircularShaft)GetRealShaft(m_pDB.ShaftList[i-1]);
					}
				}
			}

			return retVal;
		}//GetRealCircularShaftByPos


		/// <summary>
		/// Same ID scan as GetCircularShaftByID, returning what GetRealShaft builds for the match.
		/// </summary>
		public virtual DAL.ICircularShaft GetRealCircularShaftByID(int ID)
		{
			DAL.ICircularShaft retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int count  = m_pDB.ShaftList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;

						while (i<=count)
						{
							if (m_pDB.ShaftList[j]!=null)
							{
								if (m_pDB.ShaftList[j].GetType() == typeof(CircularShaftType))
								{
									if (Convert.ToInt32(m_pDB.ShaftList[j].ObjectID) == ID)
										break;
								}
							}

							i++;
							j++;
						}

						if (i<=count)
							retVal = (JalnoVio.DAL.ICircularShaft)GetRealShaft(m_pDB.ShaftList[i-1]);
					}
				}
			}

			return retVal;
		}//GetRealCircularShaftByID


		/// <summary>
		/// Position among live circular shafts only. For an unknown ID it returns 0.
		/// </summary>
		public virtual int CircularShaftPositionByID(int ID)
		{
			// This rank can differ from ShaftPositionByID for the same shaft: with [rectangular,
			// circular ID 9], ID 9 is circular position 1 but shaft position 2.
			int count = 0;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int TotCount = m_pDB.ShaftList.Length;

					if (1<=TotCount)
					{
						int i = 0;
						while (true)
						{
							if (m_pDB.ShaftList[i]!=null)
							{
								if (m_pDB.ShaftList[i].GetType() == typeof(CircularShaftType))
								{
									count = count+1;
									if (Convert.ToInt32(m_pDB.ShaftList[i].ObjectID) == ID)
										return count;
								}
							}

							i++;

							// Ends after the last index, as in ShaftPositionByID; a rectangular
							// shaft with the matching ID is passed over and the result is 0.
							if (i+1>TotCount)
								break;
							
						}									
					}
				}
			}

			return 0;
		}//CircularShaftPositionByID


		/// <summary>
		/// Deletes the pos-th live circular shaft; rectangular shafts keep their slots, and only
		/// later circular positions shift down.
		/// </summary>
		public virtual void DeleteCircularShaftByPos(int pos)
		{

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int cnt  = 0;
					int count = m_pDB.ShaftList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;

						while (i<=count)
						{
							if (m_pDB.ShaftList[j]!=null)
							{
								if (m_pDB.ShaftList[j].GetType() == typeof(CircularShaftType))
								{
									cnt = cnt+1;
									if (cnt == pos)
										break;
								}
							}

							i++;
							j++;
						}

						if (i<=count)
						{
							// i-1 is the array index of the match, as in the lookups above.
							int toDelete = i-1;

							ObjModelTypeDelete(m_pDB.ShaftList[toDelete]);
							m_pDB.ShaftList[toDelete] = null;
						}
					}
				}
			}

		}//DeleteCircularShaftByPos


		/// <summary>
		/// Built the same way as CreateCircularShaft, through the factory's rectangular method.
		/// </summary>
		public virtual DAL.IRectangularShaft CreateRectangularShaft()
		{
			DAL.IRectangularShaft retVal = pCompFac.CreateRectangularShaft(this, this.m_LengthUnits, this.m_ForceUnits);
			ID(retVal);

			return retVal;
		}//CreateRectangularShaft


		public virtual int NumberOfRectangularShafts()
		{
			int retVal = 0;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int count = m_pDB.ShaftList.Length;

					// Same guarded do-while as NumberOfCircularShafts, counting entries whose
					// exact type is RectangularShaftType.
					if (1<=count)
					{
						int i=0;
						int j=count;

						do
						{							
							if (m_pDB.ShaftList[i]!=null)
							{
								if (m_pDB.ShaftList[i].GetType() == typeof(RectangularShaftType))
									retVal = retVal + 1;
							}

							i++;
							j--;
						}while(j>0);
					}
				}
			}

			return retVal;
		}//NumberOfRectangularShafts


		/// <summary>
		/// Ranks only live rectangular shafts, so pos 1 is the first RectangularShaftType slot even
		/// if circular shafts come before it.
		/// </summary>
		public virtual DAL.IRectangularShaft GetRectangularShaftByPos(int pos)
		{
			DAL.IRectangularShaft retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int cnt = 0;
					int count  = m_pDB.ShaftList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;

						while (i<=count)
						{
							if (m_pDB.ShaftList[j]!=null)
							{
								if (m_pDB.ShaftList[j].GetType() == typeof(RectangularShaftType))
								{
									cnt = cnt+1;
									if (cnt == pos)
										break;
								}
							}

							i++;
							j++;
						}

						if (i<=count)
							retVal = (JalnoVio.DAL.IRectangularShaft)CopyShaft(m_pDB.ShaftList[i-1]);
					}
				}
			}

			return retVal;
		}//GetRectangularShaftByPos


		/// <summary>
		/// An ID held by a circular shaft is not matched here and yields null.
		/// </summary>
		public virtual DAL.IRectangularShaft GetRectangularShaftByID(int ID)
		{
			DAL.IRectangularShaft retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int count  = m_pDB.ShaftList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;

						while (i<=count)
						{
							if (m_pDB.ShaftList[j]!=null)
							{
								if (m_pDB.ShaftList[j].GetType() == typeof(RectangularShaftType))
								{
									if (Convert.ToInt32(m_pDB.ShaftList[j].ObjectID) == ID)
										break;
								}
							}

							i++;
							j++;
						}

						if (i<=count)
							retVal = (JalnoVio.DAL.IRectangularShaft)CopyShaft(m_pDB.ShaftList[i-1]);
					}
				}
			}

			return retVal;
		}//GetRectangularShaftByID


		/// <summary>
		/// Same scan as GetRectangularShaftByPos, handing the match to GetRealShaft.
		/// </summary>
		public virtual DAL.IRectangularShaft GetRealRectangularShaftByPos(int pos)
		{
			DAL.IRectangularShaft retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int cnt = 0;
					int count  = m_pDB.ShaftList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;

						while (i<=count)
						{
							if (m_pDB.ShaftList[j]!=null)
							{
								if (m_pDB.ShaftList[j].GetType() == typeof(RectangularShaftType))
								{
									cnt = cnt+1;
									if (cnt == pos)
										break;
								}
							}

							i++;
							j++;
						}

						if (i<=count)
							retVal = (JalnoVio.DAL.IRectangularShaft)GetRealShaft(m_pDB.ShaftList[i-1]);
					}
				}
			}

			return retVal;
		}//GetRealRectangularShaftByPos


		/// <summary>
		/// Same scan as GetRectangularShaftByID, handing the match to GetRealShaft.
		/// </summary>
		public virtual DAL.IRectangularShaft GetRealRectangularShaftByID(int ID)
		{
			DAL.IRectangularShaft retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int count  = m_pDB.ShaftList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;

						while (i<=count)
						{
							if (m_pDB.ShaftList[j]!=null)
							{
								if (m_pDB.ShaftList[j].GetType() == typeof(RectangularShaftType))
								{
									if (Convert.ToInt32(m_pDB.ShaftList[j].ObjectID) == ID)
										break;
								}
							}

							i++;
							j++;
						}

						if (i<=count)
							retVal = (JalnoVio.DAL.IRectangularShaft)GetRealShaft(m_pDB.ShaftList[i-1]);
					}
				}
			}

			return retVal;
		}//GetRealRectangularShaftByID


		/// <summary>
		/// For an unknown ID the result is 0.
		/// </summary>
		public virtual int RectangularShaftPositionByID(int ID)
		{
			// Ranks among rectangular shafts only, with the same loop shape as
			// CircularShaftPositionByID.
			int count = 0;

			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int TotCount = m_pDB.ShaftList.Length;

					if (1<=TotCount)
					{
						int i = 0;
						while (true)
						{
							if (m_pDB.ShaftList[i]!=null)
							{
								if (m_pDB.ShaftList[i].GetType() == typeof(RectangularShaftType))
								{
									count = count+1;
									if (Convert.ToInt32(m_pDB.ShaftList[i].ObjectID) == ID)
										return count;
								}
							}

							i++;

							if (i+1>TotCount)
								break;
							
						}									
					}
				}
			}

			return 0;
		}//RectangularShaftPositionByID


		/// <summary>
		/// Deletes the pos-th live rectangular shaft and leaves circular shafts and their positions
		/// as they are.
		/// </summary>
		public virtual void DeleteRectangularShaftByPos(int pos)
		{
			if (m_pDB != null)
			{
				if (m_pDB.ShaftList != null)
				{
					int cnt  = 0;
					int count = m_pDB.ShaftList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;

						while (i<=count)
						{
							if (m_pDB.ShaftList[j]!=null)
							{
								if (m_pDB.ShaftList[j].GetType() == typeof(RectangularShaftType))
								{
									cnt = cnt+1;
									if (cnt == pos)
										break;
								}
							}

							i++;
							j++;
						}

						if (i<=count)
						{
							int toDelete = i-1;

							ObjModelTypeDelete(m_pDB.ShaftList[toDelete]);
							m_pDB.ShaftList[toDelete] = null;
						}
					}
				}
			}
		}//DeleteRectangularShaftByPos


		/// <summary>
		/// Same construction as the shaft creators: factory call with the current units, then ID.
		/// </summary>
		public virtual DAL.IWellFoundation CreateWellFoundation()
		{
			DAL.IWellFoundation retVal = pCompFac.CreateWellFoundation(this, this.m_LengthUnits, this.m_ForceUnits);
			ID(retVal);

			return retVal;
		}//CreateWellFoundation


		public virtual int NumberOfWellFoundations()
		{
			int retVal = 0;

			if (m_pDB != null)
			{
				if (m_pDB.WellFoundationList != null)
				{
					int count = m_pDB.WellFoundationList.Length;

					// A plain for loop skips itself on an empty array, so no length guard is
					// needed here.
					for(int i=1;i<=count;i++)					
						if (m_pDB.WellFoundationList[i-1]!=null)					
							retVal = retVal+1;					
				}
			}

			return retVal;
		}//NumberOfWellFoundations


		public virtual DAL.IWellFoundation GetWellFoundationByPos(int pos)
		{
			DAL.IWellFoundation retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.WellFoundationList != null)
				{
					int cnt = 0;
					int count  = m_pDB.WellFoundationList.Length;

					int i;
					// After a break, i is the 1-based slot of the match; if no pos-th live entry
					// exists, i ends at count+1 and the test below fails.
					for(i=1;i<=count;i++)
					{
						if (m_pDB.WellFoundationList[i-1]!=null)
						{
							cnt=cnt+1;
							if (cnt == pos)
								break;
						}

					} //end of for loop


					if (i<=count)
						retVal = CopyWellFoundation(m_pDB.WellFoundationList[i-1]);					

				}
			}

			return retVal;
		}//GetWellFoundationByPos


		/// <summary>
		/// First live entry whose converted ObjectID equals ID; Convert.ToInt32 throws on an
		/// ObjectID that is not an integer.
		/// </summary>
		public virtual DAL.IWellFoundation GetWellFoundationByID(int ID)
		{
			DAL.IWellFoundation retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.WellFoundationList != null)
				{
					int count = m_pDB.WellFoundationList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;
						while (i<=count)
						{
							WellFoundationType	myWF = m_pDB.WellFoundationList[j];

							if (myWF != null)
							{
								if (Convert.ToInt32(myWF.ObjectID) == ID)
									break;
							}

							i++;
							j++;
						}

						if (i<=count)
							retVal = CopyWellFoundation(m_pDB.WellFoundationList[i-1]);
					}
				}
			}

			return retVal;
		}//GetWellFoundationByID


		/// <summary>
		/// Uses string Equals, an ordinal, case-sensitive comparison, and the first match wins.
		/// Each live entry scanned needs a non-null Name, since Equals is called on it.
		/// </summary>
		public virtual DAL.IWellFoundation GetWellFoundationByName(string name)
		{
			DAL.IWellFoundation retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.WellFoundationList != null)
				{
					int count = m_pDB.WellFoundationList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;
						while (i<=count)
						{
							WellFoundationType	myWF = m_pDB.WellFoundationList[j];

							if (myWF != null)
							{
								if (myWF.Name.Equals(name))
									break;
							}

							i++;
							j++;
						}

						if (i<=count)
						{
							// Builds a fresh wrapper and copies the stored entry into its
							// ObjModelData with WellFoundationTypeCopy; unlike
							// CreateWellFoundation, the wrapper is not passed to ID.
							retVal = pCompFac.CreateWellFoundation(this, this.m_LengthUnits, this.m_ForceUnits);
							WellFoundationTypeCopy((WellFoundationType)retVal.ObjModelData(), m_pDB.WellFoundationList[i-1]);
						}
					}
				}
			}

			return retVal;
		}//GetWellFoundationByName


		/// <summary>
		/// Same position scan as GetWellFoundationByPos, handing the match to
		/// GetRealWellFoundation.
		/// </summary>
		public virtual DAL.IWellFoundation GetRealWellFoundationByPos(int pos)
		{
			DAL.IWellFoundation retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.WellFoundationList != null)
				{
					int cnt = 0;
					int count  = m_pDB.WellFoundationList.Length;

					int i;
					for(i=1;i<=count;i++)
					{
						if (m_pDB.WellFoundationList[i-1]!=null)
						{
							cnt=cnt+1;
							if (cnt == pos)
								break;
						}

					} //end of for loop


					if (i<=count)
						retVal = GetRealWellFoundation(m_pDB.WellFoundationList[i-1]);					

				}
			}

			return retVal;
		}//GetRealWellFoundationByPos


		/// <summary>
		/// Same ID scan as GetWellFoundationByID, handing the match to GetRealWellFoundation.
		/// </summary>
		public virtual DAL.IWellFoundation GetRealWellFoundationByID(int ID)
		{
			DAL.IWellFoundation retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.WellFoundationList != null)
				{
					int count = m_pDB.WellFoundationList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;
						while (i<=count)
						{
							WellFoundationType	myWF = m_pDB.WellFoundationList[j];

							if (myWF != null)
							{
								if (Convert.ToInt32(myWF.ObjectID) == ID)
									break;
							}

							i++;
							j++;
						}

						if (i<=count)
							retVal = GetRealWellFoundation(m_pDB.WellFoundationList[i-1]);
					}
				}
			}

			return retVal;
		}//GetRealWellFoundationByID


		/// <summary>
		/// Same name match as GetWellFoundationByName; only the way the result is filled differs.
		/// </summary>
		public virtual DAL.IWellFoundation GetRealWellFoundationByName(string name)
		{
			DAL.IWellFoundation retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.WellFoundationList != null)
				{
					int count = m_pDB.WellFoundationList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;
						while (i<=count)
						{
							WellFoundationType	myWF = m_pDB.WellFoundationList[j];

							if (myWF != null)
							{
								if (myWF.Name.Equals(name))
									break;
							}

							i++;
							j++;
						}

						if (i<=count)
						{
							// Here ObjModelData is set to the stored array entry itself, not to a
							// copy of it.
							retVal = pCompFac.CreateWellFoundation(this, this.m_LengthUnits, this.m_ForceUnits);
							retVal.ObjModelData(m_pDB.WellFoundationList[i-1]);
						}
					}
				}
			}

			return retVal;
		}//GetRealWellFoundationByName


		/// <summary>
		/// Returns a 1-based position among live entries. For an unknown ID it returns 0.
		/// </summary>
		public virtual int WellFoundationPositionByID(int ID)
		{
			// Counts every live entry, since well foundations have a single kind; 0 means not
			// found.
			int count = 0;

			if (m_pDB != null)
			{
				if (m_pDB.WellFoundationList != null)
				{
					int TotCount = m_pDB.WellFoundationList.Length;

					if (1<=TotCount)
					{
						int i = 0;
						while (true)
						{
							WellFoundationType	myWF = m_pDB.WellFoundationList[i];

							if (myWF != null)
							{
								count = count+1;
								if (Convert.ToInt32(myWF.ObjectID) == ID)
									return count;
							}

							i++;

							// Stops once i reaches TotCount, so each index is read once.
							if (i+1>TotCount)
								break;
							
						}									
					}
				}
			}

			return 0;
		}//WellFoundationPositionByID


		/// <summary>
		/// Clears the pos-th live slot after ObjModelTypeDelete; later entries keep their slots but
		/// their positions drop by one.
		/// </summary>
		public virtual void DeleteWellFoundationByPos(int pos)
		{
			if (m_pDB != null)
			{
				if (m_pDB.WellFoundationList != null)
				{
					int count = 0;
					int i=0;
					int totCount = m_pDB.WellFoundationList.Length;

					for (i=1;i<=totCount;i++)
					{
						if (m_pDB.WellFoundationList[i-1] != null)
						{
							count = count+1;
							if (count == pos)
							{
								// Converts the 1-based counter to the array index before both uses
								// below.
								i = i-1;

								ObjModelTypeDelete(m_pDB.WellFoundationList[i]);
								m_pDB.WellFoundationList[i] = null;
								break;
							}
						}
					}					
				}
			}
		}//DeleteWellFoundationByPos



		/// <summary>
		/// Deletes the first live entry with that ID; an unknown ID or empty list changes nothing.
		/// </summary>
		public virtual void DeleteWellFoundationByID(int ID)
		{
			if (m_pDB != null)
			{
				if (m_pDB.WellFoundationList != null)
				{
					int count = m_pDB.WellFoundationList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;
						while (i<=count)
						{
							WellFoundationType myWF = m_pDB.WellFoundationList[j];

							if (myWF != null)
							{
								if (Convert.ToInt32(myWF.ObjectID) == ID)							
									break;
							}
							i++;
							j++;

						} //end of while loop 

						if (i<=count)
						{
							int pos = i-1;

							ObjModelTypeDelete(m_pDB.WellFoundationList[pos]);
							m_pDB.WellFoundationList[pos] = null;
						}
					}
				}
			}
		}//DeleteWellFoundationByID


		public virtual DAL.IPrestress CreatePrestress()
		{
			// The new prestress is built with the current length and force units and passed to ID;
			// it is not put into PrestressList here.
			DAL.IPrestress retVal = pCompFac.CreatePrestress(this, this.m_LengthUnits, this.m_ForceUnits);
			ID(retVal);

			return retVal;
		}//CreatePrestress


		public virtual int NumberOfPrestress()
		{
			int retVal = 0;

			if (m_pDB != null)
			{
				if (m_pDB.PrestressList != null)
				{
					int count = m_pDB.PrestressList.Length;

					// Counts non-null slots; cleared slots from deletions are not counted.
					for(int i=1;i<=count;i++)					
						if (m_pDB.PrestressList[i-1]!=null)					
							retVal = retVal+1;					
				}
			}

			return retVal;
		}//NumberOfPrestress


		/// <summary>
		/// Returns the pos-th live prestress via CopyPrestress; pos 0, negative or beyond the live
		/// count gives null.
		/// </summary>
		public virtual DAL.IPrestress GetPrestressByPos(int pos)
		{
			DAL.IPrestress retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.PrestressList != null)
				{
					int cnt = 0;
					int count  = m_pDB.PrestressList.Length;

					int i;
					for(i=1;i<=count;i++)
					{
						if (m_pDB.PrestressList[i-1]!=null)
						{
							cnt=cnt+1;
							if (cnt == pos)
								break;
						}

					} //end of for loop


					if (i<=count)
						retVal = CopyPrestress(m_pDB.PrestressList[i-1]);					

				}
			}

			return retVal;
		}//GetPrestressByPos


		/// <summary>
		/// Matches on converted ObjectID; duplicates resolve to the lowest slot.
		/// </summary>
		public virtual DAL.IPrestress GetPrestressByID(int ID)
		{
			DAL.IPrestress retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.PrestressList != null)
				{
					int count = m_pDB.PrestressList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;
						while (i<=count)
						{
							PrestressType myPrestress = m_pDB.PrestressList[j];

							if (myPrestress != null)
							{
								if (Convert.ToInt32(myPrestress.ObjectID) == ID)
									break;
							}

							i++;
							j++;
						}

						if (i<=count)
							retVal = CopyPrestress(m_pDB.PrestressList[i-1]);
					}
				}
			}

			return retVal;
		}//GetPrestressByID


		/// <summary>
		/// Same position scan as GetPrestressByPos, handing the match to GetRealPrestress.
		/// </summary>
		public virtual DAL.IPrestress GetRealPrestressByPos(int pos)
		{
			DAL.IPrestress retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.PrestressList != null)
				{
					int cnt = 0;
					int count  = m_pDB.PrestressList.Length;

					int i;
					for(i=1;i<=count;i++)
					{
						if (m_pDB.PrestressList[i-1]!=null)
						{
							cnt=cnt+1;
							if (cnt == pos)
								break;
						}

					} //end of for loop


					if (i<=count)
						retVal = GetRealPrestress(m_pDB.PrestressList[i-1]);					

				}
			}

			return retVal;
		}//GetRealPrestressByPos


		/// <summary>
		/// Same ID scan as GetPrestressByID, handing the match to GetRealPrestress.
		/// </summary>
		public virtual DAL.IPrestress GetRealPrestressByID(int ID)
		{
			DAL.IPrestress retVal = null;

			if (m_pDB != null)
			{
				if (m_pDB.PrestressList != null)
				{
					int count = m_pDB.PrestressList.Length;

					int i = 1;

					if (i<=count)
					{
						int j = 0;
						while (i<=count)
						{
							PrestressType	myPrestress = m_pDB.PrestressList[j];

							if (myPrestress != null)
							{
								if (Convert.ToInt32(myPrestress.ObjectID) == ID)
									break;
							}

							i++;
							j++;
						}

						if (i<=count)
							retVal = GetRealPrestress(m_pDB.PrestressList[i-1]);
					}
				}
			}

			return retVal;
		}//GetRealPrestressByID


		/// <summary>
		/// As with the other position lookups, an unknown ID yields 0.
		/// </summary>
		public virtual int PrestressPositionByID(int ID)
		{
			// Rank among live prestress entries. Example: [ID 3, null, ID 8] gives ID 8 position
			// 2.
			int count = 0;

			if (m_pDB != null)
			{
				if (m_pDB.PrestressList != null)
				{
					int TotCount = m_pDB.PrestressList.Length;

					if (1<=TotCount)
					{
						int i = 0;
						while (true)
						{
							PrestressType myPrestress = m_pDB.PrestressList[i];

							if (myPrestress != null)
							{
								count = count+1;
								if (Convert.ToInt32(myPrestress.ObjectID) == ID)
									return count;
							}

							i++;

							if (i+1>TotCount)
								break;
							
						}									
					}
				}
			}

			return 0;
		}//PrestressPositionByID


		/// <summary>
		/// Removes the pos-th live prestress; the array keeps its length and the cleared slot is
		/// skipped by every later count and rank.
		/// </summary>
		public virtual void DeletePrestressByPos(int pos)
		{
			if (m_pDB != null)
			{
				if (m_pDB.PrestressList != null)
				{
					int count = 0;
					int i=0;
					int totCount = m_pDB.PrestressList.Length;

					for (i=1;i<=totCount;i++)
					{
						if (m_pDB.PrestressList[i-1] != null)
						{
							count = count+1;
							if (count == pos)
							{
								// The decrement turns the 1-based counter into the index used for
								// both the delete call and the clearing.
								i = i-1;

								ObjModelTypeDelete(m_pDB.PrestressList[i]);
								m_pDB.PrestressList[i] = null;
								break;
							}
						}
					}					
				}
			}
		}//DeletePrestressByPos

	}//end of class
}//end of namespace
