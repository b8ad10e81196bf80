/*
 * Looks up, counts and removes component loads of four kinds that share the single mixed array
 * m_pDB.ComponentLoadList, telling the kinds apart by exact runtime type: DeadLoadType,
 * CompWeightDLType, StaticLLRSAType and WearSurfDLType. A load is found either by its 1-based
 * position among the non-null entries of its own kind or by its ObjectID, which is run through
 * Convert.ToInt32. Getters build a fresh interface object through the pCompFac factory with this
 * instance's m_LengthUnits and m_ForceUnits. The plain getters then copy the stored entry into
 * that object, and the Real getters hand it the stored entry itself. Deletes leave a null hole in
 * the array, and every scan skips holes, so later entries of the same kind move down one position.
 */
using System;
using JalnoVio;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : IDAL
	{
		/// <summary>
		/// Returns the pos-th DeadLoadType entry, counting from 1 and skipping nulls and other
		/// kinds, as a new object holding a copy of its data. Example: for the list [DeadLoad ID
		/// 10, StaticLLRSA ID 11, null, DeadLoad ID 12], pos 2 counts index 0 as 1, skips indexes 1
		/// and 2, and counts index 3 as 2, so it returns the copy of ID 12. A pos of 0, a negative
		/// pos or one past the count never matches and gives null.
		/// </summary>
		public virtual IDeadLoad GetDeadLoadByPos(int pos)
		{
			IDeadLoad worker = null;
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						// The test uses GetType() equality rather than "is", so only entries whose
						// runtime type is exactly DeadLoadType count, and an object of a derived
						// type is skipped.
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(DeadLoadType))))
						{
							count++;
							if (count == pos)
							{
								// The wrapper comes from the factory already carrying its own
								// model object, and DeadLoadTypeCopy fills that object from the
								// stored entry. The returned object therefore does not hold the
								// list element itself.
								worker = this.pCompFac.CreateDeadLoad(this, this.m_LengthUnits, this.m_ForceUnits);
								DeadLoadTypeCopy((DeadLoadType)worker.ObjModelData(), (DeadLoadType)this.m_pDB.ComponentLoadList[index]);
								break;
							}
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Returns a copy-backed object for the first DeadLoadType entry whose ObjectID converts to
		/// ID, or null if none matches. Because the loop stops at the first match, a duplicate ID
		/// further on is never reached.
		/// </summary>
		public virtual IDeadLoad GetDeadLoadByID(int ID)
		{
			IDeadLoad worker = null;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						// The type check comes before the ObjectID conversion, so ObjectID is
						// converted only for non-null entries of the wanted kind.
						if (((this.m_pDB.ComponentLoadList[index] != null) && (this.m_pDB.ComponentLoadList[index].GetType() == typeof(DeadLoadType))) && (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID))
						{
							worker = this.pCompFac.CreateDeadLoad(this, this.m_LengthUnits, this.m_ForceUnits);
							DeadLoadTypeCopy((DeadLoadType)worker.ObjModelData(), (DeadLoadType)this.m_pDB.ComponentLoadList[index]);
							break;
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Finds its entry the same way as GetDeadLoadByPos, but passes the stored list element
		/// itself to ObjModelData instead of copying its fields through DeadLoadTypeCopy.
		/// </summary>
		public virtual IDeadLoad GetRealDeadLoadByPos(int pos)
		{
			IDeadLoad worker = null;
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(DeadLoadType))))
						{
							count++;
							if (count == pos)
							{
								worker = this.pCompFac.CreateDeadLoad(this, this.m_LengthUnits, this.m_ForceUnits);
								// This call is the only step that differs from the copying getter:
								// the stored DeadLoadType instance is given to the wrapper as it
								// is.
								worker.ObjModelData((DeadLoadType)this.m_pDB.ComponentLoadList[index]);
								break;
							}
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Finds its entry by ID as GetDeadLoadByID does, and like GetRealDeadLoadByPos it hands
		/// the stored element itself to the new wrapper. It returns null when nothing matches.
		/// </summary>
		public virtual IDeadLoad GetRealDeadLoadByID(int ID)
		{
			IDeadLoad worker = null;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if (((this.m_pDB.ComponentLoadList[index] != null) && (this.m_pDB.ComponentLoadList[index].GetType() == typeof(DeadLoadType))) && (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID))
						{
							worker = this.pCompFac.CreateDeadLoad(this, this.m_LengthUnits, this.m_ForceUnits);
							worker.ObjModelData((DeadLoadType)this.m_pDB.ComponentLoadList[index]);
							break;
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Gives the 1-based position that GetDeadLoadByPos would need to reach the entry with this
		/// ID. The count rises for every DeadLoadType entry up to and including the match. Example:
		/// for the list [DeadLoad ID 7, CompWeightDL, null, DeadLoad ID 3], ID 3 gives 2.
		/// </summary>
		public virtual int DeadLoadPositionByID(int ID)
		{
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(DeadLoadType))))
						{
							count++;
							if (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID)
							{
								// Returning from inside the loop gives the first match, so a
								// duplicate ID reports the earlier position.
								return count;
							}
						}
					}
				}
			}
			// 0 means not found, because real positions start at 1.
			return 0;
		}

		/// <summary>
		/// Removes the pos-th DeadLoadType entry, counted the same way as GetDeadLoadByPos. An
		/// out-of-range pos changes nothing.
		/// </summary>
		public virtual void DeleteDeadLoadByPos(int pos)
		{
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(DeadLoadType))))
						{
							count++;
							if (count == pos)
							{
								// ObjModelTypeDelete receives the entry while it is still in the
								// array, and only then is the slot cleared.
								this.ObjModelTypeDelete(this.m_pDB.ComponentLoadList[index]);
								// The array keeps its length, and the null left here is skipped by
								// every scan. As a result, the next dead load now takes this
								// position, while IDs stay unchanged.
								this.m_pDB.ComponentLoadList[index] = null;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Deletes the first DeadLoadType entry whose ObjectID converts to ID, following the same
		/// two steps as the positional delete. An unknown ID changes nothing.
		/// </summary>
		public virtual void DeleteDeadLoadByID(int ID)
		{
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if (((this.m_pDB.ComponentLoadList[index] != null) && (this.m_pDB.ComponentLoadList[index].GetType() == typeof(DeadLoadType))) && (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID))
						{
							this.ObjModelTypeDelete(this.m_pDB.ComponentLoadList[index]);
							this.m_pDB.ComponentLoadList[index] = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Asks the factory for a new CompWeightDL object in this instance's units and passes it to
		/// ID before returning it.
		/// </summary>
		public virtual ICompWeightDL CreateCompWeightDL()
		{
			ICompWeightDL pcomp = this.pCompFac.CreateCompWeightDL(this, this.m_LengthUnits, this.m_ForceUnits);
			this.ID(pcomp);
			return pcomp;
		}

		/// <summary>
		/// Counts the non-null entries whose runtime type is exactly CompWeightDLType. A missing
		/// database or list gives 0. The highest valid pos for the CompWeightDL getters is this
		/// count.
		/// </summary>
		public virtual int NumberOfCompWeightDLs()
		{
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(CompWeightDLType))))
						{
							count++;
						}
					}
				}
			}
			return count;
		}

		/// <summary>
		/// Counts only CompWeightDLType entries, from 1, and returns a new object into which
		/// CompWeightDLTypeCopy copies the data of the pos-th entry. An out-of-range pos gives
		/// null.
		/// </summary>
		public virtual ICompWeightDL GetCompWeightDLByPos(int pos)
		{
			ICompWeightDL worker = null;
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(CompWeightDLType))))
						{
							count++;
							if (count == pos)
							{
								worker = this.pCompFac.CreateCompWeightDL(this, this.m_LengthUnits, this.m_ForceUnits);
								CompWeightDLTypeCopy((CompWeightDLType)worker.ObjModelData(), (CompWeightDLType)this.m_pDB.ComponentLoadList[index]);
								break;
							}
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Returns a copy-backed object for the first CompWeightDLType entry whose ObjectID
		/// converts to ID, or null when no entry matches.
		/// </summary>
		public virtual ICompWeightDL GetCompWeightDLByID(int ID)
		{
			ICompWeightDL worker = null;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if (((this.m_pDB.ComponentLoadList[index] != null) && (this.m_pDB.ComponentLoadList[index].GetType() == typeof(CompWeightDLType))) && (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID))
						{
							worker = this.pCompFac.CreateCompWeightDL(this, this.m_LengthUnits, this.m_ForceUnits);
							CompWeightDLTypeCopy((CompWeightDLType)worker.ObjModelData(), (CompWeightDLType)this.m_pDB.ComponentLoadList[index]);
							break;
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Finds the entry like GetCompWeightDLByPos, but gives the stored CompWeightDLType element
		/// itself to the wrapper through ObjModelData rather than copying it.
		/// </summary>
		public virtual ICompWeightDL GetRealCompWeightDLByPos(int pos)
		{
			ICompWeightDL worker = null;
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(CompWeightDLType))))
						{
							count++;
							if (count == pos)
							{
								worker = this.pCompFac.CreateCompWeightDL(this, this.m_LengthUnits, this.m_ForceUnits);
								worker.ObjModelData((CompWeightDLType)this.m_pDB.ComponentLoadList[index]);
								break;
							}
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Finds the entry by ID, gives the stored element itself to a new wrapper, and returns
		/// null when no CompWeightDLType entry has this ID.
		/// </summary>
		public virtual ICompWeightDL GetRealCompWeightDLByID(int ID)
		{
			ICompWeightDL worker = null;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if (((this.m_pDB.ComponentLoadList[index] != null) && (this.m_pDB.ComponentLoadList[index].GetType() == typeof(CompWeightDLType))) && (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID))
						{
							worker = this.pCompFac.CreateCompWeightDL(this, this.m_LengthUnits, this.m_ForceUnits);
							worker.ObjModelData((CompWeightDLType)this.m_pDB.ComponentLoadList[index]);
							break;
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Returns the 1-based position of the first CompWeightDLType entry with this ID among
		/// entries of that kind only, so loads of other kinds between them do not raise it. The
		/// result is 0 when the ID is absent.
		/// </summary>
		public virtual int CompWeightDLPositionByID(int ID)
		{
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(CompWeightDLType))))
						{
							count++;
							if (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID)
							{
								return count;
							}
						}
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Removes the pos-th CompWeightDLType entry by calling ObjModelTypeDelete and then nulling
		/// its slot. After that, the later CompWeightDL entries each move down one position.
		/// </summary>
		public virtual void DeleteCompWeightDLByPos(int pos)
		{
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(CompWeightDLType))))
						{
							count++;
							if (count == pos)
							{
								this.ObjModelTypeDelete(this.m_pDB.ComponentLoadList[index]);
								this.m_pDB.ComponentLoadList[index] = null;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Deletes the first CompWeightDLType entry with this ID. Entries of other kinds with the
		/// same ObjectID are not touched, because the type check comes first.
		/// </summary>
		public virtual void DeleteCompWeightDLByID(int ID)
		{
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if (((this.m_pDB.ComponentLoadList[index] != null) && (this.m_pDB.ComponentLoadList[index].GetType() == typeof(CompWeightDLType))) && (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID))
						{
							this.ObjModelTypeDelete(this.m_pDB.ComponentLoadList[index]);
							this.m_pDB.ComponentLoadList[index] = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Creates a StaticLLRSA object through the factory in this instance's length and force
		/// units and passes it to ID before returning it.
		/// </summary>
		public virtual IStaticLLRSA CreateStaticLLRSA()
		{
			IStaticLLRSA pcomp = this.pCompFac.CreateStaticLLRSA(this, this.m_LengthUnits, this.m_ForceUnits);
			this.ID(pcomp);
			return pcomp;
		}

		/// <summary>
		/// Counts the non-null entries whose runtime type is exactly StaticLLRSAType, giving 0 when
		/// the database or list is missing.
		/// </summary>
		public virtual int NumberOfStaticLLRSAs()
		{
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(StaticLLRSAType))))
						{
							count++;
						}
					}
				}
			}
			return count;
		}

		/// <summary>
		/// Returns a new StaticLLRSA object filled by StaticLLRSATypeCopy from the pos-th
		/// StaticLLRSAType entry, counted from 1. Null means pos was out of range or no list
		/// exists.
		/// </summary>
		public virtual IStaticLLRSA GetStaticLLRSAByPos(int pos)
		{
			IStaticLLRSA worker = null;
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(StaticLLRSAType))))
						{
							count++;
							if (count == pos)
							{
								worker = this.pCompFac.CreateStaticLLRSA(this, this.m_LengthUnits, this.m_ForceUnits);
								StaticLLRSATypeCopy((StaticLLRSAType)worker.ObjModelData(), (StaticLLRSAType)this.m_pDB.ComponentLoadList[index]);
								break;
							}
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Returns a copy-backed object for the first StaticLLRSAType entry whose ObjectID converts
		/// to ID, otherwise null.
		/// </summary>
		public virtual IStaticLLRSA GetStaticLLRSAByID(int ID)
		{
			IStaticLLRSA worker = null;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if (((this.m_pDB.ComponentLoadList[index] != null) && (this.m_pDB.ComponentLoadList[index].GetType() == typeof(StaticLLRSAType))) && (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID))
						{
							worker = this.pCompFac.CreateStaticLLRSA(this, this.m_LengthUnits, this.m_ForceUnits);
							StaticLLRSATypeCopy((StaticLLRSAType)worker.ObjModelData(), (StaticLLRSAType)this.m_pDB.ComponentLoadList[index]);
							break;
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Finds the entry by position like GetStaticLLRSAByPos, but attaches the stored element
		/// itself through ObjModelData instead of a copy.
		/// </summary>
		public virtual IStaticLLRSA GetRealStaticLLRSAByPos(int pos)
		{
			IStaticLLRSA worker = null;
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(StaticLLRSAType))))
						{
							count++;
							if (count == pos)
							{
								worker = this.pCompFac.CreateStaticLLRSA(this, this.m_LengthUnits, this.m_ForceUnits);
								worker.ObjModelData((StaticLLRSAType)this.m_pDB.ComponentLoadList[index]);
								break;
							}
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Finds the entry by ID and attaches the stored StaticLLRSAType element itself to the new
		/// wrapper. It returns null if the ID is absent.
		/// </summary>
		public virtual IStaticLLRSA GetRealStaticLLRSAByID(int ID)
		{
			IStaticLLRSA worker = null;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if (((this.m_pDB.ComponentLoadList[index] != null) && (this.m_pDB.ComponentLoadList[index].GetType() == typeof(StaticLLRSAType))) && (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID))
						{
							worker = this.pCompFac.CreateStaticLLRSA(this, this.m_LengthUnits, this.m_ForceUnits);
							worker.ObjModelData((StaticLLRSAType)this.m_pDB.ComponentLoadList[index]);
							break;
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Gives the 1-based position among StaticLLRSAType entries of the first one with this ID,
		/// or 0 when there is none.
		/// </summary>
		public virtual int StaticLLRSAPositionByID(int ID)
		{
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(StaticLLRSAType))))
						{
							count++;
							if (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID)
							{
								return count;
							}
						}
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Removes the pos-th StaticLLRSAType entry and leaves a null hole, so the StaticLLRSA
		/// entries after it move down one position.
		/// </summary>
		public virtual void DeleteStaticLLRSAByPos(int pos)
		{
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(StaticLLRSAType))))
						{
							count++;
							if (count == pos)
							{
								this.ObjModelTypeDelete(this.m_pDB.ComponentLoadList[index]);
								this.m_pDB.ComponentLoadList[index] = null;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Deletes the first StaticLLRSAType entry whose ObjectID converts to ID. Nothing changes
		/// when no such entry exists.
		/// </summary>
		public virtual void DeleteStaticLLRSAByID(int ID)
		{
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if (((this.m_pDB.ComponentLoadList[index] != null) && (this.m_pDB.ComponentLoadList[index].GetType() == typeof(StaticLLRSAType))) && (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID))
						{
							this.ObjModelTypeDelete(this.m_pDB.ComponentLoadList[index]);
							this.m_pDB.ComponentLoadList[index] = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Creates a WearSurfDL object through the factory in this instance's units and passes it
		/// to ID before returning it.
		/// </summary>
		public virtual IWearSurfDL CreateWearSurfDL()
		{
			IWearSurfDL pcomp = this.pCompFac.CreateWearSurfDL(this, this.m_LengthUnits, this.m_ForceUnits);
			this.ID(pcomp);
			return pcomp;
		}

		/// <summary>
		/// Counts the non-null entries whose runtime type is exactly WearSurfDLType. This is the
		/// upper bound for pos in the WearSurfDL getters.
		/// </summary>
		public virtual int NumberOfWearSurfDLs()
		{
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(WearSurfDLType))))
						{
							count++;
						}
					}
				}
			}
			return count;
		}

		/// <summary>
		/// Returns a new WearSurfDL object that WearSurfDLTypeCopy fills from the pos-th
		/// WearSurfDLType entry, counted from 1 and skipping nulls and other kinds. Otherwise it
		/// returns null.
		/// </summary>
		public virtual IWearSurfDL GetWearSurfDLByPos(int pos)
		{
			IWearSurfDL worker = null;
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(WearSurfDLType))))
						{
							count++;
							if (count == pos)
							{
								worker = this.pCompFac.CreateWearSurfDL(this, this.m_LengthUnits, this.m_ForceUnits);
								WearSurfDLTypeCopy((WearSurfDLType)worker.ObjModelData(), (WearSurfDLType)this.m_pDB.ComponentLoadList[index]);
								break;
							}
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Returns a copy-backed object for the first WearSurfDLType entry whose ObjectID converts
		/// to ID, or null when none does.
		/// </summary>
		public virtual IWearSurfDL GetWearSurfDLByID(int ID)
		{
			IWearSurfDL worker = null;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if (((this.m_pDB.ComponentLoadList[index] != null) && (this.m_pDB.ComponentLoadList[index].GetType() == typeof(WearSurfDLType))) && (Convert.ToInt32(this.m_pDB.ComponentLoadList[index].ObjectID) == ID))
						{
							worker = this.pCompFac.CreateWearSurfDL(this, this.m_LengthUnits, this.m_ForceUnits);
							WearSurfDLTypeCopy((WearSurfDLType)worker.ObjModelData(), (WearSurfDLType)this.m_pDB.ComponentLoadList[index]);
							break;
						}
					}
				}
			}
			return worker;
		}

		/// <summary>
		/// Finds the pos-th WearSurfDLType entry like GetWearSurfDLByPos, but hands the stored
		/// element itself to the wrapper through ObjModelData. An out-of-range pos gives null.
		/// </summary>
		public virtual IWearSurfDL GetRealWearSurfDLByPos(int pos)
		{
			IWearSurfDL worker = null;
			int count = 0;
			if (this.m_pDB != null)
			{
				ComponentLoadType[] type = this.m_pDB.ComponentLoadList;
				if (type != null)
				{
					int length = type.Length;
					for (int index = 0; index < length; index++)
					{
						if ((this.m_pDB.ComponentLoadList[index] != null) && ((this.m_pDB.ComponentLoadList[index].GetType() == typeof(WearSurfDLType))))
						{
							count++;
							if (count == pos)
							{
								worker = this.pCompFac.CreateWearSurfDL(this, this.m_LengthUnits, this.m_ForceUnits);
								worker.ObjModelData((WearSurfDLType)this.m_pDB.ComponentLoadList[index]);
								break;
							}
						}
					}
				}
			}
			return worker;
		}
	}
}
