using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
namespace JalnoVio.DAL_Imp
{
	/// <summary>
	/// DAL_Base is the abstract base class for all DAL
	/// implementations.  It implements the high level logic
	/// for the public members of IDAL.
	/// 
	/// DAL_Base <i>is-a</i> IDAL.
	/// </summary>
	public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
	{
		#region ---------- high level member logic ---------------------

		//=======================================================
		//=================  LANES  =============================
		//=======================================================

		/// <summary>
		/// Get the number of non-NULL lanes in the pavement section.
		/// Note that some elements of the lane array may have NULL values,
		/// as a result of users deleting lanes from the Leap user interface.
		/// </summary>
		/// <returns>number of non-NULL array elements</returns>
		public virtual int NumberOfLanes()
		{
			// Counts occupied slots only. Deleting a lane sets its slot to null and never shrinks
			// the array, so this can be smaller than LaneList.Length. Example: slots [A, null, B]
			// give 2.
			int numLanes = 0;
			
			if (m_pDB != null)
			{
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					// The loop index is 1-based so that foundIndex can use 0 to mean "none" in the
					// lookup methods. Here it only has to cover every slot once.
					for (int index=1; index <= laneArray.Length; index++)
					{
						if (laneArray[index-1]!=null)
							numLanes++;
					}
				}
				
			} // End if m_pDB is not null
			
			return numLanes;

		} // End method NumberOfLanes


		/// <summary>
		/// Creates a lane given its index in the lane array.
		/// </summary>
		/// <param name="pos">index in the lane array, pointing to the desired lane.
		/// This ranges from 1 to NumberOfLanes()</param>
		/// <returns>
		/// ILane with data in METRIC units as stored, or
		/// NULL if failure
		/// </returns>
		public virtual ILane GetLaneByPos(int pos)
		{
			// Position is a 1-based count of occupied slots, not an array index. With slots [A,
			// null, B], pos 2 is B, which sits at array index 2 (foundIndex 3).
			ILane outparm = null;

			//assert: pos >= 1
			if ( m_pDB != null )
			{
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					// A pos of 0 or less, or above NumberOfLanes(), never matches the counter, so
					// the result stays null and nothing throws.
					int counter = 0;
					int foundIndex = 0;
					for (int index=1; index <= laneArray.Length; index++)
					{
						if (laneArray[index-1]!=null)
						{
							counter++;
							if (counter == pos)
							{
								// foundIndex keeps the 1-based loop index, so slot 0 of the array
								// is stored as 1 and 0 stays free to mean "not found".
								foundIndex = index;
								break;
							}
						}
					}

					// Returns a CopyLane result rather than the stored LaneType itself.
					if (foundIndex > 0)
						outparm = CopyLane( laneArray[foundIndex-1] );
					
				} // End if 
				
			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetLaneByPos
		
		
		
		/// <summary>
		/// Creates a Lane given its ID number.
		/// </summary>
		/// <param name="ID">ID number that uniquely identifies
		/// each lane</param>
		/// <returns>
		/// a ILane OR
		/// NULL if failure
		/// </returns>
		public virtual ILane GetLaneByID(int ID)
		{
			// When several lanes share an ID, the first in array order is used.
			ILane outparm = null;

			// assert: ID is valid
			if ( m_pDB != null )
			{
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					int foundIndex = 0;
					for (int index=1; index <= laneArray.Length; index++)
					{
						LaneType pWork = m_pDB.LaneList[index-1];
						// ObjectID is converted with Convert.ToInt32 on every comparison. A value
						// it cannot convert throws out of this method instead of being skipped.
						if ((pWork!=null) && (Convert.ToInt32(pWork.ObjectID) == ID) )
						{
							foundIndex = index;
							break;
						}
					}

					if (foundIndex > 0)
						outparm = CopyLane( m_pDB.LaneList[foundIndex-1] );

				} // End if 

			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetLaneByID


		/// <summary>
		/// Creates a lane given its index in the lane array.
		/// </summary>
		/// <param name="pos">index in the lane array, pointing to the desired lane.
		/// This ranges from 1 to NumberOfLanes()</param>
		/// <returns>
		/// ILane with data in METRIC units as stored, or
		/// NULL if failure
		/// </returns>
		public virtual ILane GetRealLaneByPos(int pos)
		{
			// Same position rule as GetLaneByPos. It differs only in passing the stored lane to
			// GetRealLane instead of CopyLane.
			ILane outparm = null;

			//assert: pos >= 1
			if ( m_pDB != null )
			{
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					int counter = 0;
					int foundIndex = 0;
					for (int index=1; index <= laneArray.Length; index++)
					{
						if (laneArray[index-1]!=null)
						{
							counter++;
							if (counter == pos)
							{
								foundIndex = index;
								break;
							}
						}
					}

					if (foundIndex > 0)
						outparm = GetRealLane( laneArray[foundIndex-1] );
					
				} // End if 
				
			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetRealLaneByPos
		
		
		
		/// <summary>
		/// Creates a Lane given its ID number.
		/// </summary>
		/// <param name="ID">ID number that uniquely identifies
		/// each lane</param>
		/// <returns>
		/// a ILane OR
		/// NULL if failure
		/// </returns>
		public virtual ILane GetRealLaneByID(int ID)
		{
			// Same ID search as GetLaneByID, but the result comes from GetRealLane rather than
			// CopyLane.
			ILane outparm = null;

			// assert: ID is valid
			if ( m_pDB != null )
			{
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					int foundIndex = 0;
					for (int index=1; index <= laneArray.Length; index++)
					{
						LaneType pWork = m_pDB.LaneList[index-1];
						if ((pWork!=null) && (Convert.ToInt32(pWork.ObjectID) == ID) )
						{
							foundIndex = index;
							break;
						}
					}

					if (foundIndex > 0)
						outparm = GetRealLane( m_pDB.LaneList[foundIndex-1] );

				} // End if 

			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetRealLaneByID


		/// <summary>
		///  Get the index in the non-NULL lane array of the lane with the given ID.
		/// </summary>
		/// <param name="ID">lane to be gotten</param>
		/// <returns>
		/// index of the desired lane, OR
		/// 0 if the lane does not exist
		/// </returns>
		public virtual int LanePositionByID(int ID)
		{
			// Counts occupied slots up to and including the match, so the result can be passed
			// straight to GetLaneByPos or DeleteLaneByPos. It stays valid only until a lane
			// earlier in the array is deleted.
			int outparm = 0;
			bool found = false;

			if ( m_pDB != null )
			{
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					for (int index=1; index <= laneArray.Length; index++)
					{
						LaneType pWork = m_pDB.LaneList[index-1];
						if (pWork != null)
						{
							outparm++;
							if (Convert.ToInt32(pWork.ObjectID) == ID)
							{
								found = true;
								break;
							}
						}
					}
				}

			} // End if m_pDB is not null

			// outparm was already advanced for every occupied slot scanned. It must be reset here
			// so a missing ID returns 0 rather than the count of lanes.
			if (!found)
				outparm = 0;

			return outparm;

		} // End method LanePositionByID


		/// <summary>
		/// Deletes a lane given its position in the lane array.
		/// </summary>
		/// <param name="pos">position in the lane array of the desired lane,
		/// in index range 1..NumberOfLanes()</param>
		public virtual void DeleteLaneByPos(int pos)
		{
			// assert: pos is in descried range
			
			if ( m_pDB != null )
			{
				// Same position rule as GetLaneByPos. A position out of range deletes nothing.
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					int counter = 0;
					int foundIndex = 0;
					for (int index=1; index <= laneArray.Length; index++)
					{
						if (laneArray[index-1]!=null)
						{
							counter++;
							if (counter == pos)
							{
								foundIndex = index;
								break;
							}
						}
					}

					if (foundIndex > 0)
					{
						// ObjModelTypeDelete receives the lane before its slot is cleared, because
						// afterwards the array no longer refers to it.
						int nameIndex = (foundIndex-1);
						ObjModelTypeDelete(  laneArray[nameIndex]);
						// The slot is nulled, not removed. The array length is unchanged, and
						// every later lane's position drops by one. Example: deleting pos 1 from
						// [A, B] leaves [null, B], and B becomes pos 1.
						m_pDB.LaneList[nameIndex] = null;
					}

				} // End if 

			} // End if m_pDB is not null

		} // End method DeleteLaneByPos


		/// <summary>
		/// Deletes a lane given its ID.
		/// </summary>
		/// <param name="ID">ID of the lane to be deleted</param>
		public virtual void DeleteLaneByID(int ID)
		{
			// assert: ID is valid
			if ( m_pDB != null )
			{
				// Only the first lane with a matching ID is deleted. Other lanes that share the ID
				// stay.
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					int foundIndex = 0;
					for (int index=1; index <= laneArray.Length; index++)
					{
						LaneType pWork = m_pDB.LaneList[index-1];
						if ((pWork!=null) && (Convert.ToInt32(pWork.ObjectID) == ID) )
						{
							foundIndex = index;
							break;
						}
					}

					if (foundIndex > 0)
					{
						int nameIndex = (foundIndex-1);
						ObjModelTypeDelete(  m_pDB.LaneList[nameIndex]);
						m_pDB.LaneList[nameIndex] = null;
					}

				} // End if 

			} // End if m_pDB is not null

		} // End method DeleteLaneByID


		/// <summary>
		/// Get an concrete (out-of-the-database) copy of a Lane with all it's values set to default values
		/// i.e. like a blank data table record.  Note that this copy has an ID of -1 so that it cannot 
		/// be persisted without setting the ID to some unused value.
		/// </summary>
		/// <returns></returns>
		public virtual ILaneWithRider CreateLaneWithRider()
		{
			// Built with this DAL's current length and force units. The object is not placed into
			// LaneList.
			ILaneWithRider aWork = pCompFac.CreateLaneWithRider(this, m_LengthUnits, m_ForceUnits);
			//---- Initialize object to defaults.
			this.ID(aWork);
			return aWork;
		}


		/// <summary>
		/// Get the number of LaneWithRiders in the pavement section.
		/// </summary>
		/// <returns>number of LaneWithRiders</returns>
		public virtual int NumberOfLaneWithRiders()
		{
			// The test is exact type equality, so an object whose runtime type derives from
			// LaneWithRiderType is not counted.
			int counter = 0;
			
			if (m_pDB != null)
			{
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					for (int index=0; index < laneArray.Length; index++)
					{
						if ((m_pDB.LaneList[index] != null) && (m_pDB.LaneList[index].GetType() == typeof(LaneWithRiderType)))
							counter++;
					}
				}
				
			} // End if m_pDB is not null
			
			return counter;

		} // End method NumberOfLaneWithRiders


		/// <summary>
		/// Creates a LaneWithRider given its position in the lane array.
		/// </summary>
		/// <param name="pos">position in the lane array of all like lanes,
		/// within the range 1 to NumberOfLaneWithRiders()</param>
		/// <returns>
		/// a new ILaneWithRider containing converted data for the specific lane type,
		/// OR
		/// NULL
		/// </returns>
		public virtual ILaneWithRider GetLaneWithRiderByPos(int pos)
		{
			// pos counts only occupied slots whose exact type is LaneWithRiderType. Other lane
			// kinds are skipped. Example: with [Lane, LaneWithRider, LaneWithRider], pos 1 is
			// array index 1.
			ILaneWithRider outparm = null;
			//assert: pos >= 1
			if ( m_pDB != null )
			{
				LaneType[] laneArray = m_pDB.LaneList;

				if (laneArray != null)
				{
					int index,
						counter = 0;
					int foundIndex = 0;
					for (index=1; index <= laneArray.Length; index++)
					{
						if ((m_pDB.LaneList[index-1] != null) && (m_pDB.LaneList[index-1].GetType() == typeof(LaneWithRiderType)))
						{
							counter++;
							if (counter == pos)
							{
								foundIndex = index;
								break;
							}
						}
					}

					if (foundIndex > 0)
					{
						// A fresh component is created, and the stored data is copied into its
						// ObjModelData. The stored lane is not handed out.
						outparm = pCompFac.CreateLaneWithRider(this, m_LengthUnits, m_ForceUnits);
						LaneWithRiderTypeCopy((LaneWithRiderType)outparm.ObjModelData(), (LaneWithRiderType)( m_pDB.LaneList[foundIndex-1]));
					}
					
				} // End if 
				
			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetLaneWithRiderByPos


		/// <summary>
		/// Creates a LaneWithRider given its ID number
		/// </summary>
		/// <param name="ID">ID number that uniquely identifies
		/// each lane</param>
		/// <returns>
		/// a new ILaneWithRider containing converted data for the specific lane type,
		/// OR
		/// NULL
		/// </returns>
		public virtual ILaneWithRider GetLaneWithRiderByID(int ID)
		{
			// A lane with the right ID but a different exact type does not match, so null is
			// returned for it.
			ILaneWithRider outparm = null;
			// assert: ID is valid
			if ( m_pDB != null )
			{
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					int foundIndex = 0;
					for (int index=1; index <= laneArray.Length; index++)
					{
						// The type test comes before the ID conversion, so ObjectID is converted
						// only for LaneWithRiderType slots.
						if ((m_pDB.LaneList[index-1] != null) && (m_pDB.LaneList[index-1].GetType() == typeof(LaneWithRiderType))  &&
							(Convert.ToInt32(m_pDB.LaneList[index-1].ObjectID) == ID) )
						{
							foundIndex = index;
							break;
						}
					}

					if (foundIndex > 0)
					{
						outparm = pCompFac.CreateLaneWithRider(this, m_LengthUnits, m_ForceUnits);
						LaneWithRiderTypeCopy((LaneWithRiderType)outparm.ObjModelData(), (LaneWithRiderType)( m_pDB.LaneList[foundIndex-1]));
					}

				} // End if 
				
			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetLaneWithRiderByID



		/// <summary>
		/// Creates a Lane given its position in the lane array.
		/// </summary>
		/// <param name="pos">position in the lane array of the desired Lane,
		/// within the range 1 to NumberOfLanes()</param>
		/// <returns>
		/// a ILaneWithRider, OR
		/// NULL if failure
		/// </returns>
		public virtual ILaneWithRider GetRealLaneWithRiderByPos(int pos)
		{
			// Positions count LaneWithRiderType lanes only, the same as GetLaneWithRiderByPos,
			// even though the doc above names NumberOfLanes().
			ILaneWithRider outparm = null;
			//assert: pos >= 1
			if ( m_pDB != null )
			{
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					int index,
						counter = 0;
					int foundIndex = 0;
					for (index=1; index <= laneArray.Length; index++)
					{
						if ((m_pDB.LaneList[index-1] != null) && (m_pDB.LaneList[index-1].GetType() == typeof(LaneWithRiderType)))
						{
							counter++;
							if (counter == pos)
							{
								foundIndex = index;
								break;
							}
						}
					}

					if (foundIndex > 0)
					{
						outparm = pCompFac.CreateLaneWithRider(this, m_LengthUnits, m_ForceUnits);
						// Unlike GetLaneWithRiderByPos, the stored LaneWithRiderType object itself
						// is given to the new component instead of a copy.
						outparm.ObjModelData( (LaneWithRiderType)(m_pDB.LaneList[foundIndex-1]) );
					}
					
				} // End if 
				
			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetRealLaneWithRiderByPos
		
		
		/// <summary>
		/// Creates a Lane given its ID number.
		/// </summary>
		/// <param name="ID">ID number that uniquely identifies each lane</param>
		/// <returns>
		/// a ILaneWithRider, OR
		/// NULL
		/// </returns>
		public virtual ILaneWithRider GetRealLaneWithRiderByID(int ID)
		{
			// Matches on exact type and ID like GetLaneWithRiderByID. The stored object itself is
			// attached to the result.
			ILaneWithRider outparm = null;
			// assert: ID is valid
			if ( m_pDB != null )
			{
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					int foundIndex = 0;
					for (int index=1; index <= laneArray.Length; index++)
					{
						if ((m_pDB.LaneList[index-1] != null) && (m_pDB.LaneList[index-1].GetType() == typeof(LaneWithRiderType))  &&
							  (Convert.ToInt32(m_pDB.LaneList[index-1].ObjectID) == ID) )
						{
							foundIndex = index;
							break;
						}
					}

					if (foundIndex > 0)
					{
						outparm = pCompFac.CreateLaneWithRider(this, m_LengthUnits, m_ForceUnits);
						outparm.ObjModelData( (LaneWithRiderType)(m_pDB.LaneList[foundIndex-1]) );
					}

				} // End if 
				
			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetRealLaneWithRiderByID


		/// <summary>
		/// Get the index in the non-NULL lane array of the lane with the given ID.
		/// </summary>
		/// <param name="ID">lane to be gotten</param>
		/// <returns>
		/// index of the desired lane, OR
		/// 0 if the lane does not exist
		/// </returns>
		public virtual int LaneWithRiderPositionByID(int ID)
		{
			// The position counts LaneWithRiderType lanes only, so it matches
			// GetLaneWithRiderByPos and not GetLaneByPos.
			int outparm = 0;
			bool found = false;

			if ( m_pDB != null )
			{
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					for (int index=1; index <= laneArray.Length; index++)
					{
						if ((m_pDB.LaneList[index-1] != null) && (m_pDB.LaneList[index-1].GetType() == typeof(LaneWithRiderType)))
						{
							outparm++;
							if (Convert.ToInt32(m_pDB.LaneList[index-1].ObjectID) == ID)
							{
								found = true;
								break;
							}
						}
					}
				}

			} // End if m_pDB is not null

			// outparm must be reset because it counted every LaneWithRiderType lane scanned before
			// the search ended.
			if (!found)
				outparm = 0;

			return outparm;

		} // End method LaneWithRiderPositionByID


		/// <summary>
		/// Deletes a LaneWithRider given its position in the lane array
		/// </summary>
		/// <param name="pos">position in the lane array of all LaneWithRider lanes, within
		/// the range 1 to NumberOfLaneWithRiders()</param>
		public virtual void DeleteLaneWithRiderByPos(int pos)
		{
			// assert: pos is in descried range
			
			if ( m_pDB != null )
			{
				// pos is counted among LaneWithRiderType lanes only. Passing a general lane
				// position here can remove a different lane.
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					int index,
						counter = 0;
					int foundIndex = 0;
					for (index=1; index <= laneArray.Length; index++)
					{
						if ((m_pDB.LaneList[index-1] != null) && (m_pDB.LaneList[index-1].GetType() == typeof(LaneWithRiderType)))
						{
							counter++;
							if (counter == pos)
							{
								foundIndex = index;
								break;
							}
						}
					}

					if (foundIndex > 0)
					{
						int nameIndex = (foundIndex-1);
						ObjModelTypeDelete(  m_pDB.LaneList[nameIndex]);
						// The slot is left null, so later positions shift down both among all
						// lanes and among LaneWithRider lanes.
						m_pDB.LaneList[nameIndex] = null;
					}
					
				} // End if 
				
			} // End if m_pDB is not null

		} // End method DeleteLaneWithRiderByPos


		/// <summary>
		/// Deletes a LaneWithRider given its ID
		/// </summary>
		/// <param name="ID">ID of the LaneWithRider</param>
		public virtual void DeleteLaneWithRiderByID(int ID)
		{
			// assert: ID is valid
			if ( m_pDB != null )
			{
				// Deletes only when both the exact type and the ID match. A plain lane with this
				// ID is left untouched.
				LaneType[] laneArray = m_pDB.LaneList;
				if (laneArray != null)
				{
					int foundIndex = 0;
					for (int index=1; index <= laneArray.Length; index++)
					{
						if ((m_pDB.LaneList[index-1] != null) && (m_pDB.LaneList[index-1].GetType() == typeof(LaneWithRiderType))  &&
							(Convert.ToInt32(m_pDB.LaneList[index-1].ObjectID) == ID))
						{
							foundIndex = index;
							break;
						}
					}

					if (foundIndex > 0)
					{
						int nameIndex = (foundIndex-1);
						ObjModelTypeDelete( m_pDB.LaneList[nameIndex]);
						m_pDB.LaneList[nameIndex] = null;
					}

				} // End if 
				
			} // End if m_pDB is not null

		} // End method DeleteLaneWithRiderByID


		//=======================================================
		//=================  TRUCKS  ============================
		//=======================================================
		
		
		/// <summary>
		/// Get an concrete (out-of-the-database) copy of a Truck with all it's values set to default values
		/// i.e. like a blank data table record.  Note that this copy has an ID of -1 so that it cannot 
		/// be persisted without setting the ID to some unused value.
		/// </summary>
		/// <returns></returns>
		public virtual ITruck CreateTruck()
		{
			// Built with this DAL's current units. The object is not placed into TruckList.
			ITruck aWork = pCompFac.CreateTruck(this, m_LengthUnits, m_ForceUnits);
			//---- Initialize object to defaults.
			this.ID(aWork);
			return aWork;
		}
		

		/// <summary>
		/// Get the number of non-NULL trucks in the pavement section.
		/// Note that some elements of the trucks array may have NULL values,
		/// as a result of users deleting trucks from the Leap user interface.
		/// </summary>
		/// <returns>number of non-NULL array elements</returns>
		public virtual int NumberOfTrucks()
		{
			// Counts occupied slots only. Deleting a truck nulls its slot and does not shrink
			// TruckList.
			int numTrucks = 0;
			
			if (m_pDB != null)
			{
				TruckType[] TruckArray = m_pDB.TruckList;
				if (TruckArray != null)
				{
					for (int index=1; index <= TruckArray.Length; index++)
					{
						if (TruckArray[index-1]!=null)
							numTrucks++;
					}
				}
				
			} // End if m_pDB is not null
			
			return numTrucks;

		} // End method NumberOfTrucks


		/// <summary>
		/// Creates a truck given its index in the truck array.
		/// </summary>
		/// <param name="pos">index in the truck array, pointing to the desired truck.
		/// This ranges from 1 to NumberOfTrucks()</param>
		/// <returns>
		/// ITruck with data in METRIC units as stored, or
		/// NULL if failure
		/// </returns>
		public virtual ITruck GetTruckByPos(int pos)
		{
			// Position is a 1-based count of occupied truck slots, not an array index. With [T1,
			// null, T2], pos 2 is T2 at array index 2. A position out of range returns null.
			ITruck outparm = null;

			//assert: pos >= 1
			if ( m_pDB != null )
			{
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					int counter = 0;
					int foundIndex = 0;
					for (int index=1; index <= TruckArray.Length; index++)
					{
						if (TruckArray[index-1]!=null)
						{
							counter++;
							if (counter == pos)
							{
								foundIndex = index;
								break;
							}
						}
					}

					// Returns a CopyTruck result rather than the stored TruckType.
					if (foundIndex > 0)
						outparm = CopyTruck( TruckArray[foundIndex-1] );
					
				} // End if 
				
			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetTruckByPos
		
		
		/// <summary>
		/// Creates a Truck given its ID number.
		/// </summary>
		/// <param name="ID">ID number that uniquely identifies
		/// each truck</param>
		/// <returns>
		/// a ITruck OR
		/// NULL if failure
		/// </returns>
		public virtual ITruck GetTruckByID(int ID)
		{
			// When several trucks share an ID, the first in array order wins. An ObjectID that
			// Convert.ToInt32 cannot convert throws.
			ITruck outparm = null;

			// assert: ID is valid
			if ( m_pDB != null )
			{
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					int foundIndex = 0;
					for (int index=1; index <= TruckArray.Length; index++)
					{
						TruckType pWork = m_pDB.TruckList[index-1];
						if ((pWork!=null) && (Convert.ToInt32(pWork.ObjectID) == ID) )
						{
							foundIndex = index;
							break;
						}
					}

					if (foundIndex > 0)
						outparm = CopyTruck( m_pDB.TruckList[foundIndex-1] );

				} // End if 

			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetTruckByID


		/// <summary>
		/// Creates a truck given its index in the truck array.
		/// </summary>
		/// <param name="pos">index in the truck array, pointing to the desired truck.
		/// This ranges from 1 to NumberOfTrucks()</param>
		/// <returns>
		/// ITruck with data in METRIC units as stored, or
		/// NULL if failure
		/// </returns>
		public virtual ITruck GetRealTruckByPos(int pos)
		{
			// Same position rule as GetTruckByPos, but the stored truck goes to GetRealTruck
			// instead of CopyTruck.
			ITruck outparm = null;

			//assert: pos >= 1
			if ( m_pDB != null )
			{
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					int counter = 0;
					int foundIndex = 0;
					for (int index=1; index <= TruckArray.Length; index++)
					{
						if (TruckArray[index-1]!=null)
						{
							counter++;
							if (counter == pos)
							{
								foundIndex = index;
								break;
							}
						}
					}

					if (foundIndex > 0)
						outparm = GetRealTruck( TruckArray[foundIndex-1] );
					
				} // End if 
				
			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetRealTruckByPos
		
		
		/// <summary>
		/// Creates a Truck given its ID number.
		/// </summary>
		/// <param name="ID">ID number that uniquely identifies
		/// each truck</param>
		/// <returns>
		/// a ITruck OR
		/// NULL if failure
		/// </returns>
		public virtual ITruck GetRealTruckByID(int ID)
		{
			// Same ID search as GetTruckByID, with the result from GetRealTruck.
			ITruck outparm = null;

			// assert: ID is valid
			if ( m_pDB != null )
			{
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					int foundIndex = 0;
					for (int index=1; index <= TruckArray.Length; index++)
					{
						TruckType pWork = m_pDB.TruckList[index-1];
						if ((pWork!=null) && (Convert.ToInt32(pWork.ObjectID) == ID) )
						{
							foundIndex = index;
							break;
						}
					}

					if (foundIndex > 0)
						outparm = GetRealTruck( m_pDB.TruckList[foundIndex-1] );

				} // End if 

			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetRealTruckByID


		/// <summary>
		///  Get the index in the non-NULL truck array of the truck with the given ID.
		/// </summary>
		/// <param name="ID">truck to be gotten</param>
		/// <returns>
		/// index of the desired truck, OR
		/// 0 if the truck does not exist
		/// </returns>
		public virtual int TruckPositionByID(int ID)
		{
			// Counts occupied truck slots up to the match, so the result can be used with
			// GetTruckByPos. Deleting an earlier truck makes it stale.
			int outparm = 0;
			bool found = false;

			if ( m_pDB != null )
			{
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					for (int index=1; index <= TruckArray.Length; index++)
					{
						TruckType pWork = m_pDB.TruckList[index-1];
						if (pWork != null)
						{
							outparm++;
							if (Convert.ToInt32(pWork.ObjectID) == ID)
							{
								found = true;
								break;
							}
						}
					}
				}

			} // End if m_pDB is not null

			// outparm must be reset here, otherwise a missing ID would return the number of trucks
			// scanned.
			if (!found)
				outparm = 0;

			return outparm;

		} // End method TruckPositionByID


		/// <summary>
		/// Deletes a truck given its position in the truck array.
		/// </summary>
		/// <param name="pos">position in the truck array of the desired truck,
		/// in index range 1..NumberOfTrucks()</param>
		public virtual void DeleteTruckByPos(int pos)
		{
			// assert: pos is in descried range
			
			if ( m_pDB != null )
			{
				// A position out of range deletes nothing.
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					int counter = 0;
					int foundIndex = 0;
					for (int index=1; index <= TruckArray.Length; index++)
					{
						if (TruckArray[index-1]!=null)
						{
							counter++;
							if (counter == pos)
							{
								foundIndex = index;
								break;
							}
						}
					}

					if (foundIndex > 0)
					{
						// ObjModelTypeDelete runs before the slot is cleared, while the truck is
						// still reachable.
						int nameIndex = (foundIndex-1);
						ObjModelTypeDelete(  TruckArray[nameIndex]);
						// The slot becomes null and the array keeps its length. Every truck after
						// it moves down one position.
						m_pDB.TruckList[nameIndex] = null;
					}

				} // End if 

			} // End if m_pDB is not null

		} // End method DeleteTruckByPos


		/// <summary>
		/// Deletes a truck given its ID.
		/// </summary>
		/// <param name="ID">ID of the truck to be deleted</param>
		public virtual void DeleteTruckByID(int ID)
		{
			// assert: ID is valid
			if ( m_pDB != null )
			{
				// Only the first truck with the matching ID is deleted.
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					int foundIndex = 0;
					for (int index=1; index <= TruckArray.Length; index++)
					{
						TruckType pWork = m_pDB.TruckList[index-1];
						if ((pWork!=null) && (Convert.ToInt32(pWork.ObjectID) == ID) )
						{
							foundIndex = index;
							break;
						}
					}

					if (foundIndex > 0)
					{
						int nameIndex = (foundIndex-1);
						ObjModelTypeDelete(  m_pDB.TruckList[nameIndex]);
						m_pDB.TruckList[nameIndex] = null;
					}

				} // End if 

			} // End if m_pDB is not null

		} // End method DeleteTruckByID


		/// <summary>
		/// Get an concrete (out-of-the-database) copy of a VarAxleTruck with all it's values set to default values
		/// i.e. like a blank data table record.  Note that this copy has an ID of -1 so that it cannot 
		/// be persisted without setting the ID to some unused value.
		/// </summary>
		/// <returns></returns>
		public virtual IVarAxleTruck CreateVarAxleTruck()
		{
			// Built with the current units. The object is not added to TruckList.
			IVarAxleTruck aWork = pCompFac.CreateVarAxleTruck(this, m_LengthUnits, m_ForceUnits);
			//---- Initialize object to defaults.
			this.ID(aWork);
			return aWork;
		}


		/// <summary>
		/// Get the number of VarAxleTrucks in the pavement section.
		/// </summary>
		/// <returns>number of VarAxleTrucks</returns>
		public virtual int NumberOfVarAxleTrucks()
		{
			// Exact type equality, so a subtype of VarAxleTruckType is not counted.
			int counter = 0;
			
			if (m_pDB != null)
			{
				TruckType[] truckArray = m_pDB.TruckList;
				if (truckArray != null)
				{
					for (int index=0; index < truckArray.Length; index++)
					{
						if ((m_pDB.TruckList[index] != null) && (m_pDB.TruckList[index].GetType() == typeof(VarAxleTruckType)))
							counter++;
					}
				}
				
			} // End if m_pDB is not null
			
			return counter;

		} // End method NumberOfVarAxleTrucks


		/// <summary>
		/// Creates a VarAxleTruck given its position in the truck array.
		/// </summary>
		/// <param name="pos">position in the truck array of the desired truck,
		/// within the range 1 to NumberOfVarAxleTrucks()</param>
		/// <returns>
		/// a new IVarAxleTruck containing converted data for the specific truck type,
		/// OR
		/// NULL
		/// </returns>
		public virtual IVarAxleTruck GetVarAxleTruckByPos(int pos)
		{
			// pos counts only occupied slots whose exact type is VarAxleTruckType. Example: with
			// [Truck, VarAxle, VarAxle], pos 2 is array index 2.
			IVarAxleTruck outparm = null;
			//assert: pos >= 1
			if ( m_pDB != null )
			{
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					int index,
						counter = 0;
					int foundIndex = 0;
					for (index=1; index <= TruckArray.Length; index++)
					{
						if ((m_pDB.TruckList[index-1] != null) && (m_pDB.TruckList[index-1].GetType() == typeof(VarAxleTruckType)))
						{
							counter++;
							if (counter == pos)
							{
								foundIndex = index;
								break;
							}
						}
					}

					if (foundIndex > 0)
					{
						// A fresh component receives a copy of the stored data, not the stored
						// truck.
						outparm = pCompFac.CreateVarAxleTruck(this, m_LengthUnits, m_ForceUnits);
						VarAxleTruckTypeCopy((VarAxleTruckType)outparm.ObjModelData(), (VarAxleTruckType)( m_pDB.TruckList[foundIndex-1]));
					}
					
				} // End if 
				
			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetVarAxleTruckByPos


		/// <summary>
		/// Creates a VarAxleTruck given its ID number
		/// </summary>
		/// <param name="ID">ID number that uniquely identifies
		/// each truck</param>
		/// <returns>
		/// a new IVarAxleTruck containing converted data for the specific truck type,
		/// OR
		/// NULL
		/// </returns>
		public virtual IVarAxleTruck GetVarAxleTruckByID(int ID)
		{
			// A truck with the right ID but another exact type does not match, and null is
			// returned.
			IVarAxleTruck outparm = null;
			// assert: ID is valid
			if ( m_pDB != null )
			{
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					int foundIndex = 0;
					for (int index=1; index <= TruckArray.Length; index++)
					{
						if ((m_pDB.TruckList[index-1] != null) && (m_pDB.TruckList[index-1].GetType() == typeof(VarAxleTruckType))  &&
							(Convert.ToInt32(m_pDB.TruckList[index-1].ObjectID) == ID) )
						{
							foundIndex = index;
							break;
						}
					}

					if (foundIndex > 0)
					{
						outparm = pCompFac.CreateVarAxleTruck(this, m_LengthUnits, m_ForceUnits);
						VarAxleTruckTypeCopy((VarAxleTruckType)outparm.ObjModelData(), (VarAxleTruckType)( m_pDB.TruckList[foundIndex-1]));
					}

				} // End if 
				
			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetVarAxleTruckByID



		/// <summary>
		/// Creates a Truck given its position in the truck array.
		/// </summary>
		/// <param name="pos">position in the truck array of the desired Truck,
		/// within the range 1 to NumberOfTrucks()</param>
		/// <returns>
		/// a IVarAxleTruck, OR
		/// NULL if failure
		/// </returns>
		public virtual IVarAxleTruck GetRealVarAxleTruckByPos(int pos)
		{
			// Positions count VarAxleTruckType trucks only, despite the doc naming
			// NumberOfTrucks().
			IVarAxleTruck outparm = null;
			//assert: pos >= 1
			if ( m_pDB != null )
			{
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					int index,
						counter = 0;
					int foundIndex = 0;
					for (index=1; index <= TruckArray.Length; index++)
					{
						if ((m_pDB.TruckList[index-1] != null) && (m_pDB.TruckList[index-1].GetType() == typeof(VarAxleTruckType)))
						{
							counter++;
							if (counter == pos)
							{
								foundIndex = index;
								break;
							}
						}
					}

					if (foundIndex > 0)
					{
						outparm = pCompFac.CreateVarAxleTruck(this, m_LengthUnits, m_ForceUnits);
						// The stored VarAxleTruckType object itself is attached to the new
						// component, not a copy.
						outparm.ObjModelData( (VarAxleTruckType)(m_pDB.TruckList[foundIndex-1]) );
					}
					
				} // End if 
				
			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetRealVarAxleTruckByPos
		
		
		/// <summary>
		/// Creates a Truck given its ID number.
		/// </summary>
		/// <param name="ID">ID number that uniquely identifies each truck</param>
		/// <returns>
		/// a IVarAxleTruck, OR
		/// NULL
		/// </returns>
		public virtual IVarAxleTruck GetRealVarAxleTruckByID(int ID)
		{
			// Matches on exact type and ID. The stored object itself is attached to the result.
			IVarAxleTruck outparm = null;
			// assert: ID is valid
			if ( m_pDB != null )
			{
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					int foundIndex = 0;
					for (int index=1; index <= TruckArray.Length; index++)
					{
						if ((m_pDB.TruckList[index-1] != null) && (m_pDB.TruckList[index-1].GetType() == typeof(VarAxleTruckType))  &&
							  (Convert.ToInt32(m_pDB.TruckList[index-1].ObjectID) == ID) )
						{
							foundIndex = index;
							break;
						}
					}

					if (foundIndex > 0)
					{
						outparm = pCompFac.CreateVarAxleTruck(this, m_LengthUnits, m_ForceUnits);
						outparm.ObjModelData( (VarAxleTruckType)(m_pDB.TruckList[foundIndex-1]) );
					}

				} // End if 
				
			} // End if m_pDB is not null

			return outparm;
			
		} // End method GetRealVarAxleTruckByID


		/// <summary>
		/// Get the index in the non-NULL truck array of the truck with the given ID.
		/// </summary>
		/// <param name="ID">truck to be gotten</param>
		/// <returns>
		/// index of the desired truck, OR
		/// 0 if the truck does not exist
		/// </returns>
		public virtual int VarAxleTruckPositionByID(int ID)
		{
			// Positions count only VarAxleTruckType trucks, in line with GetVarAxleTruckByPos.
			int outparm = 0;
			bool found = false;

			if ( m_pDB != null )
			{
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					for (int index=1; index <= TruckArray.Length; index++)
					{
						if ((m_pDB.TruckList[index-1] != null) && (m_pDB.TruckList[index-1].GetType() == typeof(VarAxleTruckType)))
						{
							outparm++;
							if (Convert.ToInt32(m_pDB.TruckList[index-1].ObjectID) == ID)
							{
								found = true;
								break;
							}
						}
					}
				}

			} // End if m_pDB is not null

			// The reset is needed because outparm counted every VarAxleTruckType truck scanned.
			if (!found)
				outparm = 0;

			return outparm;

		} // End method VarAxleTruckPositionByID


		/// <summary>
		/// Deletes a VarAxleTruck given its position in the truck array
		/// </summary>
		/// <param name="pos">position in the truck array of all VarAxleTruck trucks, within
		/// the range 1 to NumberOfVarAxleTrucks()</param>
		public virtual void DeleteVarAxleTruckByPos(int pos)
		{
			// assert: pos is in descried range
			
			if ( m_pDB != null )
			{
				// pos counts VarAxleTruckType trucks only. A general truck position may select a
				// different truck.
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					int index,
						counter = 0;
					int foundIndex = 0;
					for (index=1; index <= TruckArray.Length; index++)
					{
						if ((m_pDB.TruckList[index-1] != null) && (m_pDB.TruckList[index-1].GetType() == typeof(VarAxleTruckType)))
						{
							counter++;
							if (counter == pos)
							{
								foundIndex = index;
								break;
							}
						}
					}

					if (foundIndex > 0)
					{
						int nameIndex = (foundIndex-1);
						ObjModelTypeDelete(  m_pDB.TruckList[nameIndex]);
						// The slot stays null, so later positions shift down by one.
						m_pDB.TruckList[nameIndex] = null;
					}
					
				} // End if 
				
			} // End if m_pDB is not null

		} // End method DeleteVarAxleTruckByPos


		/// <summary>
		/// Deletes a VarAxleTruck given its ID
		/// </summary>
		/// <param name="ID">ID of the VarAxleTruck</param>
		public virtual void DeleteVarAxleTruckByID(int ID)
		{
			// assert: ID is valid
			if ( m_pDB != null )
			{
				// Deletes only when both the exact type and the ID match.
				TruckType[] TruckArray = m_pDB.TruckList;

				if (TruckArray != null)
				{
					int foundIndex = 0;
					for (int index=1; index <= TruckArray.Length; index++)
					{
						if ((m_pDB.TruckList[index-1] != null) && (m_pDB.TruckList[index-1].GetType() == typeof(VarAxleTruckType))  &&
							(Convert.ToInt32(m_pDB.TruckList[index-1].ObjectID) == ID))
						{
							foundIndex = index;
							break;
						}
					}

					if (foundIndex > 0)
					{
						int nameIndex = (foundIndex-1);
						ObjModelTypeDelete( m_pDB.TruckList[nameIndex]);
						m_pDB.TruckList[nameIndex] = null;
					}

				} // End if 
				
			} // End if m_pDB is not null

		} // End method DeleteVarAxleTruckByID

		
		/// <summary>
		/// Get an concrete (out-of-the-database) copy of a TruckWithDistLoad with all it's values set to default values
		/// i.e. like a blank data table record.  Note that this copy has an ID of -1 so that it cannot 
		/// be persisted without setting the ID to some unused value.
		/// </summary>
		/// <returns></returns>
		public virtual ITruckWithDistLoad CreateTruckWithDistLoad()
		{
			// Built with the current units and not added to TruckList.
			ITruckWithDistLoad aWork = pCompFac.CreateTruckWithDistLoad(this, m_LengthUnits, m_ForceUnits);
			//---- Initialize object to defaults.
			this.ID(aWork);
			return aWork;
		}


		/// <summary>
		/// Get the number of TruckWithDistLoads in the pavement section.
		/// </summary>
		/// <returns>number of TruckWithDistLoads</returns>
		public virtual int NumberOfTruckWithDistLoads()
		{
			// Exact type equality, so trucks of other kinds, and subtypes of
			// TruckWithDistLoadType, are not counted.
			int counter = 0;
			
			if (m_pDB != null)
			{
				TruckType[] truckArray = m_pDB.TruckList;
				if (truckArray != null)
				{
					for (int index=0; index < truckArray.Length; index++)
					{
						if ((m_pDB.TruckList[index] != null) && (m_pDB.TruckList[index].GetType() == typeof(TruckWithDistLoadType)))
							counter++;
					}
				}
				
			} // End if m_pDB is not null
			
			return counter;

		} // End method NumberOfTruckWithDistLoads

		#endregion
	}
}
