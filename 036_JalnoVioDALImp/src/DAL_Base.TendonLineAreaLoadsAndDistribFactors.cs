/*
 * Looks up, counts and deletes three kinds of element load (tendon, line and area) that share the
 * m_pDB.ElementLoadList array, and the live load distribution factors kept in
 * m_pDB.LLDistribFactorList. Each lookup scans the array in order and matches on the exact runtime
 * type and, for ID lookups, on ObjectID converted with Convert.ToInt32. A match is wrapped in an
 * object built by pCompFac with the current length and force units. Deletes null the array slot
 * and leave a hole, and every position counts only non-null entries of the wanted kind, so
 * deleting an entry shifts the positions of all later entries of that kind down by one.
 */
using System;
using System.Windows.Forms;

using JalnoVio;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{
   public abstract partial class DAL_Base : IDAL
   {
		#region IDAL Members - PSTendonEL


		#region PSTendonEL
		/// <summary>
		/// Returns a new wrapper whose model data receives a field copy of the first tendon load
		/// with this ID, or null if none matches or m_pDB or its list is null.
		/// </summary>
		public virtual IPSTendonEL GetPSTendonELByID(int ID)
		{
			int i;
			int Num = 0;
			IPSTendonEL pPSTendonEL = null;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			// The loop counts from 1 so that a break leaves i at the matching slot plus one. If
			// nothing matches, i ends at Num+1; with a null list Num is 0 and i is 1, so the test
			// below fails in both cases.
			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(PSTendonELType)
					&& ID == Convert.ToInt32(this.m_pDB.ElementLoadList[i-1].ObjectID ))
				{
					break;

				}


			}
			if(i <= Num)
			{
				pPSTendonEL = pCompFac.CreatePSTendonEL(this, m_LengthUnits, m_ForceUnits);

				// The stored element is copied into the wrapper's own model data with
				// PSTendonELTypeCopy rather than handed over, unlike the GetReal methods.
				PSTendonELTypeCopy((PSTendonELType)(pPSTendonEL.ObjModelData()), (PSTendonELType)(this.m_pDB.ElementLoadList[i-1]));

			}
			return pPSTendonEL;

		}

		/// <summary>
		/// Finds the pos-th non-null tendon load (1-based) and passes that stored element to the
		/// wrapper through ObjModelData instead of copying it with PSTendonELTypeCopy. For example,
		/// with [tendon, line, null, tendon], pos 2 stops at array index 3.
		/// </summary>
		public virtual IPSTendonEL GetRealPSTendonELByPos(int pos)
		{
			int i;
			int Num = 0;
			IPSTendonEL pPSTendonEL = null;

			int p = 0;
			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(PSTendonELType))
				{	
					p += 1;
					// p is raised before the comparison, so a pos of 0 or less never matches; the
					// loop runs out and the method returns null.
					if(p == pos)break;	

				}


			}
			if(i <= Num)
			{	
				pPSTendonEL = pCompFac.CreatePSTendonEL(this, m_LengthUnits, m_ForceUnits);				

				pPSTendonEL.ObjModelData(this.m_pDB.ElementLoadList[i-1]);
					
			}
			return pPSTendonEL;

		}
		/// <summary>
		/// Same search as GetPSTendonELByID, but the stored element is passed to ObjModelData
		/// instead of being field-copied; on duplicate IDs only the first is used.
		/// </summary>
		public virtual IPSTendonEL GetRealPSTendonELByID(int ID)
		{
			int i;
			int Num = 0;
			IPSTendonEL pPSTendonEL = null;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(PSTendonELType)
					&& ID == Convert.ToInt32(this.m_pDB.ElementLoadList[i-1].ObjectID ))
				{
					break;

				}


			}
			if(i <= Num)
			{				
				pPSTendonEL = pCompFac.CreatePSTendonEL(this, m_LengthUnits, m_ForceUnits);

				pPSTendonEL.ObjModelData(this.m_pDB.ElementLoadList[i-1]);

			}
			return pPSTendonEL;


		}

		/// <summary>
		/// Returns the 1-based position among non-null tendon loads, matching what the ByPos
		/// methods expect. If the ID is absent, the loop runs to the end and the result is 0.
		/// </summary>
		public virtual int PSTendonELPositionByID(int ID)
		{
			int i;
			int pos = 0;

			int Num = 0;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			// Unlike its neighbours, this loop is 0-based, but pos is raised before the ID test,
			// so the count still agrees with the 1-based pos that GetRealPSTendonELByPos and
			// DeletePSTendonELByPos take.
			for(i=0;i<Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i]!= null && this.m_pDB.ElementLoadList[i].GetType()==typeof(PSTendonELType))
				{
					pos++;
					if(ID == Convert.ToInt32(this.m_pDB.ElementLoadList[i].ObjectID ))return pos;
					
				}
			}
			return 0;


		}

		/// <summary>
		/// Removes the pos-th tendon load. The positions of later tendon loads drop by one
		/// afterwards, so deleting several entries by position in ascending order skips entries
		/// unless the caller adjusts.
		/// </summary>
		public virtual void DeletePSTendonELByPos(int pos)
		{
			int i;
			int p = 0;

			int Num = 0;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(PSTendonELType))
				{
					p++;
					if(p== pos)break;
					
				}

			}
			if(i <= Num)
			{
				int index = i-1;
				
				// ObjModelTypeDelete is given the element while it is still in the slot; nulling
				// first would pass it null instead.
				this.ObjModelTypeDelete(this.m_pDB.ElementLoadList[index]);

				// The slot is nulled, not removed: the array length stays the same, and every
				// count and position scan skips null slots.
				this.m_pDB.ElementLoadList[index] = null;

			}


		}
		/// <summary>
		/// Deletes only the first tendon load whose ID matches; a missing ID, or a null database or
		/// list, leaves everything unchanged.
		/// </summary>
		public virtual void DeletePSTendonELByID(int ID)
		{
			int i,j;
			int Num = 0;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(PSTendonELType)
					&& ID == Convert.ToInt32(this.m_pDB.ElementLoadList[i-1].ObjectID ))
				{
					break;

				}


			}
			if(i <= Num)
			{
				j= i-1;

				this.ObjModelTypeDelete(this.m_pDB.ElementLoadList[j]);

				this.m_pDB.ElementLoadList[j] = null;

			}

		}
		#endregion

		#region LineEL
		/// <summary>
		/// Builds a line load wrapper from the factory with the current units and passes it to ID
		/// before returning it.
		/// </summary>
		public virtual ILineEL CreateLineEL()
		{
			ILineEL pLineEL = pCompFac.CreateLineEL(this, m_LengthUnits, m_ForceUnits);
			ID(pLineEL);
			return pLineEL;
		}

		

		/// <summary>
		/// Counts entries whose exact runtime type is LineELType; because the test uses GetType(),
		/// a subclass instance would not be counted.
		/// </summary>
		public virtual int NumberOfLineELs()
		{
			int i;
			int Num = 0;
			int total =0;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=0;i<Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i]!= null && this.m_pDB.ElementLoadList[i].GetType()==typeof(LineELType))
				{
					total++;
					
				}
			}
			return total;


		}

		/// <summary>
		/// Returns a new wrapper holding a LineELTypeCopy of the pos-th non-null line load
		/// (1-based), or null when pos is out of range or less than 1.
		/// </summary>
		public virtual ILineEL GetLineELByPos(int pos)
		{
			int i;
			int Num = 0;
			ILineEL pLineEL = null;

			int p = 0;
			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(LineELType))
				{	
					p += 1;
					if(p == pos)break;	

				}


			}
			if(i <= Num)
			{				
				pLineEL = pCompFac.CreateLineEL(this, m_LengthUnits, m_ForceUnits);

				LineELTypeCopy((LineELType)(pLineEL.ObjModelData()), (LineELType)(this.m_pDB.ElementLoadList[i-1]));
					
			}
			return pLineEL;

		}

		/// <summary>
		/// Returns a wrapper with a field copy of the first line load whose ObjectID converts to
		/// ID, or null if there is none.
		/// </summary>
		public virtual ILineEL GetLineELByID(int ID)
		{
			int i;
			int Num = 0;
			ILineEL pLineEL = null;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(LineELType)
					&& ID == Convert.ToInt32(this.m_pDB.ElementLoadList[i-1].ObjectID ))
				{
					break;

				}


			}
			if(i <= Num)
			{				
				pLineEL = pCompFac.CreateLineEL(this, m_LengthUnits, m_ForceUnits);

				LineELTypeCopy((LineELType)(pLineEL.ObjModelData()), (LineELType)(this.m_pDB.ElementLoadList[i-1]));

			}
			return pLineEL;

		}
		/// <summary>
		/// Same position search as GetLineELByPos, but the stored element itself is passed to
		/// ObjModelData rather than copied field by field.
		/// </summary>
		public virtual ILineEL GetRealLineELByPos(int pos)
		{
			int i;
			int Num = 0;
			ILineEL pLineEL = null;

			int p = 0;
			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(LineELType))
				{	
					p += 1;
					if(p == pos)break;	

				}


			}
			if(i <= Num)
			{	
				pLineEL = pCompFac.CreateLineEL(this, m_LengthUnits, m_ForceUnits);				

				pLineEL.ObjModelData(this.m_pDB.ElementLoadList[i-1]);
					
			}
			return pLineEL;

		}
		/// <summary>
		/// ID search as in GetLineELByID, but the stored element is passed to ObjModelData rather
		/// than copied field by field.
		/// </summary>
		public virtual ILineEL GetRealLineELByID(int ID)
		{
			int i;
			int Num = 0;
			ILineEL pLineEL = null;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(LineELType)
					&& ID == Convert.ToInt32(this.m_pDB.ElementLoadList[i-1].ObjectID ))
				{
					break;

				}


			}
			if(i <= Num)
			{				
				pLineEL = pCompFac.CreateLineEL(this, m_LengthUnits, m_ForceUnits);

				pLineEL.ObjModelData(this.m_pDB.ElementLoadList[i-1]);

			}
			return pLineEL;


		}

		/// <summary>
		/// 1-based position among non-null line loads. An absent ID gives 0.
		/// </summary>
		public virtual int LineELPositionByID(int ID)
		{
			int i;
			int pos = 0;

			int Num = 0;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=0;i<Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i]!= null && this.m_pDB.ElementLoadList[i].GetType()==typeof(LineELType))
				{
					pos++;
					if(ID == Convert.ToInt32(this.m_pDB.ElementLoadList[i].ObjectID ))return pos;
					
				}
			}
			return 0;


		}

		/// <summary>
		/// Deletes the pos-th line load and nulls its slot; later line loads move up one position,
		/// and other kinds of element load in the same array keep their positions.
		/// </summary>
		public virtual void DeleteLineELByPos(int pos)
		{
			int i;
			int p = 0;

			int Num = 0;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(LineELType))
				{
					p++;
					if(p== pos)break;
					
				}

			}
			if(i <= Num)
			{
				int index = i-1;
				
				this.ObjModelTypeDelete(this.m_pDB.ElementLoadList[index]);

				this.m_pDB.ElementLoadList[index] = null;

			}


		}
		/// <summary>
		/// Deletes the first line load with a matching ID through ObjModelTypeDelete, then clears
		/// its slot.
		/// </summary>
		public virtual void DeleteLineELByID(int ID)
		{
			int i,j;
			int Num = 0;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(LineELType)
					&& ID == Convert.ToInt32(this.m_pDB.ElementLoadList[i-1].ObjectID ))
				{
					break;

				}


			}
			if(i <= Num)
			{
				j= i-1;

				this.ObjModelTypeDelete(this.m_pDB.ElementLoadList[j]);

				this.m_pDB.ElementLoadList[j] = null;

			}

		}
		#endregion

		#region AreaEL
		/// <summary>
		/// Factory-built area load wrapper, passed to ID before it is returned, as in CreateLineEL.
		/// </summary>
		public virtual IAreaEL CreateAreaEL()
		{
			IAreaEL pAreaEL = pCompFac.CreateAreaEL(this, m_LengthUnits, m_ForceUnits);
			ID(pAreaEL);
			return pAreaEL;
		}

		

		/// <summary>
		/// Counts only slots whose exact type is AreaELType and skips null slots, so the result can
		/// be smaller than the array length.
		/// </summary>
		public virtual int NumberOfAreaELs()
		{
			int i;
			int Num = 0;
			int total =0;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=0;i<Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i]!= null && this.m_pDB.ElementLoadList[i].GetType()==typeof(AreaELType))
				{
					total++;
					
				}
			}
			return total;


		}

		/// <summary>
		/// Copy-returning lookup of the pos-th area load; the copy goes through AreaELTypeCopy into
		/// the new wrapper's model data.
		/// </summary>
		public virtual IAreaEL GetAreaELByPos(int pos)
		{
			int i;
			int Num = 0;
			IAreaEL pAreaEL = null;

			int p = 0;
			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(AreaELType))
				{	
					p += 1;
					if(p == pos)break;	

				}


			}
			if(i <= Num)
			{				
				pAreaEL = pCompFac.CreateAreaEL(this, m_LengthUnits, m_ForceUnits);

				AreaELTypeCopy((AreaELType)(pAreaEL.ObjModelData()), (AreaELType)(this.m_pDB.ElementLoadList[i-1]));
					
			}
			return pAreaEL;

		}

		public virtual IAreaEL GetAreaELByID(int ID)
		{
			int i;
			int Num = 0;
			IAreaEL pAreaEL = null;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(AreaELType)
					&& ID == Convert.ToInt32(this.m_pDB.ElementLoadList[i-1].ObjectID ))
				{
					break;

				}


			}
			if(i <= Num)
			{				
				pAreaEL = pCompFac.CreateAreaEL(this, m_LengthUnits, m_ForceUnits);

				AreaELTypeCopy((AreaELType)(pAreaEL.ObjModelData()), (AreaELType)(this.m_pDB.ElementLoadList[i-1]));

			}
			return pAreaEL;

		}
		/// <summary>
		/// Position lookup that passes the stored area element to ObjModelData instead of copying
		/// it.
		/// </summary>
		public virtual IAreaEL GetRealAreaELByPos(int pos)
		{
			int i;
			int Num = 0;
			IAreaEL pAreaEL = null;

			int p = 0;
			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(AreaELType))
				{	
					p += 1;
					if(p == pos)break;	

				}


			}
			if(i <= Num)
			{	
				pAreaEL = pCompFac.CreateAreaEL(this, m_LengthUnits, m_ForceUnits);				

				pAreaEL.ObjModelData(this.m_pDB.ElementLoadList[i-1]);
					
			}
			return pAreaEL;

		}
		public virtual IAreaEL GetRealAreaELByID(int ID)
		{
			int i;
			int Num = 0;
			IAreaEL pAreaEL = null;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(AreaELType)
					&& ID == Convert.ToInt32(this.m_pDB.ElementLoadList[i-1].ObjectID ))
				{
					break;

				}


			}
			if(i <= Num)
			{				
				pAreaEL = pCompFac.CreateAreaEL(this, m_LengthUnits, m_ForceUnits);

				pAreaEL.ObjModelData(this.m_pDB.ElementLoadList[i-1]);

			}
			return pAreaEL;


		}

		/// <summary>
		/// An absent ID yields 0.
		/// </summary>
		public virtual int AreaELPositionByID(int ID)
		{
			int i;
			int pos = 0;

			int Num = 0;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=0;i<Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i]!= null && this.m_pDB.ElementLoadList[i].GetType()==typeof(AreaELType))
				{
					pos++;
					if(ID == Convert.ToInt32(this.m_pDB.ElementLoadList[i].ObjectID ))return pos;
					
				}
			}
			return 0;


		}

		/// <summary>
		/// Nulls the pos-th area load after ObjModelTypeDelete; positions are recomputed on each
		/// call, so the next area load takes this position.
		/// </summary>
		public virtual void DeleteAreaELByPos(int pos)
		{
			int i;
			int p = 0;

			int Num = 0;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(AreaELType))
				{
					p++;
					if(p== pos)break;
					
				}

			}
			if(i <= Num)
			{
				int index = i-1;
				
				this.ObjModelTypeDelete(this.m_pDB.ElementLoadList[index]);

				this.m_pDB.ElementLoadList[index] = null;

			}


		}
		/// <summary>
		/// Only the first area load with the ID is removed, even if duplicates exist.
		/// </summary>
		public virtual void DeleteAreaELByID(int ID)
		{
			int i,j;
			int Num = 0;

			if( this.m_pDB!= null && this.m_pDB.ElementLoadList!= null)
				Num = this.m_pDB.ElementLoadList.Length;

			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.ElementLoadList[i-1]!= null && this.m_pDB.ElementLoadList[i-1].GetType()==typeof(AreaELType)
					&& ID == Convert.ToInt32(this.m_pDB.ElementLoadList[i-1].ObjectID ))
				{
					break;

				}


			}
			if(i <= Num)
			{
				j= i-1;

				this.ObjModelTypeDelete(this.m_pDB.ElementLoadList[j]);

				this.m_pDB.ElementLoadList[j] = null;

			}

		}
		#endregion
		#endregion

		#region IDAL Members -- LLDistribFactor -- interface of Live Load Distribution factor or LLDF

		/// <summary>
		/// Creates a distribution factor wrapper from the factory with the current units and passes
		/// it to ID.
		/// </summary>
		public virtual ILLDistribFactor CreateLLDistribFactor()
		{
			ILLDistribFactor pLLDistribFactor = pCompFac.CreateLLDistribFactor(this, m_LengthUnits, m_ForceUnits);
			ID(pLLDistribFactor);
			return pLLDistribFactor;
		}

		/// <summary>
		/// Unlike the element load counts, there is no type test here: every non-null slot of
		/// LLDistribFactorList is counted.
		/// </summary>
		public virtual int NumberOfLLDistribFactors()
		{			
			int i =0;
			int Num = 0;
			int total = 0;

			if( this.m_pDB!= null && this.m_pDB.LLDistribFactorList!= null)
				Num = this.m_pDB.LLDistribFactorList.Length;
			
			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.LLDistribFactorList[i-1]!= null)
					total += 1;					
			}
			return total;

		}

		/// <summary>
		/// Returns CopyLLDistribFactor of the pos-th non-null factor (1-based), or null when pos is
		/// below 1 or above the count.
		/// </summary>
		public virtual ILLDistribFactor GetLLDistribFactorByPos(int pos)
		{
			int i=0;
			int p = 0;
			int Num = 0;
			ILLDistribFactor pLLDistribFactor = null;

			if( this.m_pDB!= null && this.m_pDB.LLDistribFactorList!= null)
				Num = this.m_pDB.LLDistribFactorList.Length;
			
			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.LLDistribFactorList[i-1]!= null)
				{	
					p += 1;
					if(p == pos)break;	

				}
			}
			
			
			if(i <= Num)
			{				
				pLLDistribFactor = this.CopyLLDistribFactor(this.m_pDB.LLDistribFactorList[i-1]);
					
			}
			return pLLDistribFactor;


		}

		/// <summary>
		/// Returns CopyLLDistribFactor of the first non-null factor whose ObjectID converts to ID,
		/// or null.
		/// </summary>
		public virtual ILLDistribFactor GetLLDistribFactorByID(int ID)
		{
			int i = 0;
			int Num = 0;
			LLDistribFactorType  CurLLDistribFactorList;
			ILLDistribFactor pLLDistribFactor = null;


			if( this.m_pDB!= null && this.m_pDB.LLDistribFactorList!= null)
				Num = this.m_pDB.LLDistribFactorList.Length;


			for( i=1;i<=Num ;i++ )
			{
				CurLLDistribFactorList = this.m_pDB.LLDistribFactorList[i-1];
				// The null check comes first, so the short-circuit && keeps ObjectID from being
				// read on an empty slot.
				if(CurLLDistribFactorList!= null && ID == Convert.ToInt32(CurLLDistribFactorList.ObjectID))break;
			

			}
			if(i <= Num)
			{				
				pLLDistribFactor = this.CopyLLDistribFactor(this.m_pDB.LLDistribFactorList[i-1]);

			}
			return pLLDistribFactor;

		}
		/// <summary>
		/// Same position search as GetLLDistribFactorByPos, but the element goes through
		/// GetRealLLDistribFactor rather than CopyLLDistribFactor.
		/// </summary>
		public virtual ILLDistribFactor GetRealLLDistribFactorByPos(int pos)
		{
			int i=0;
			int p = 0;
			int Num = 0;
			ILLDistribFactor pLLDistribFactor = null;

			if( this.m_pDB!= null && this.m_pDB.LLDistribFactorList!= null)
				Num = this.m_pDB.LLDistribFactorList.Length;
			
			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.LLDistribFactorList[i-1]!= null)
				{	
					p += 1;
					if(p == pos)break;	

				}
			}
			
			
			if(i <= Num)
			{	
				pLLDistribFactor = this.GetRealLLDistribFactor(this.m_pDB.LLDistribFactorList[i-1]);
					
			}
			return pLLDistribFactor;


		}
		/// <summary>
		/// ID search as in GetLLDistribFactorByID, with the match passed to GetRealLLDistribFactor.
		/// </summary>
		public virtual ILLDistribFactor GetRealLLDistribFactorByID(int ID)
		{
			int i = 0;
			int Num = 0;
			LLDistribFactorType  CurLLDistribFactorList;
			ILLDistribFactor pLLDistribFactor = null;


			if( this.m_pDB!= null && this.m_pDB.LLDistribFactorList!= null)
				Num = this.m_pDB.LLDistribFactorList.Length;


			for( i=1;i<=Num ;i++ )
			{
				CurLLDistribFactorList = this.m_pDB.LLDistribFactorList[i-1];
				if(CurLLDistribFactorList!= null && ID == Convert.ToInt32(CurLLDistribFactorList.ObjectID))break;
			

			}
			if(i <= Num)
			{				
				pLLDistribFactor = this.GetRealLLDistribFactor(this.m_pDB.LLDistribFactorList[i-1]);

			}
			return pLLDistribFactor;

		}

		/// <summary>
		/// 1-based position among non-null factors. If the ID is absent, the result is 0.
		/// </summary>
		public virtual int LLDistribFactorPositionByID(int ID)
		{
			int i = 0;
			int Num = 0;
			int pos = 0;
			LLDistribFactorType  CurLLDistribFactorList;

			if( this.m_pDB!= null && this.m_pDB.LLDistribFactorList!= null)
				Num = this.m_pDB.LLDistribFactorList.Length;


			for( i=1;i<=Num ;i++ )
			{
				CurLLDistribFactorList = this.m_pDB.LLDistribFactorList[i-1];
				if(CurLLDistribFactorList!= null)
				{	
					pos++;
					if(ID == Convert.ToInt32(CurLLDistribFactorList.ObjectID))return pos;
				}
			

			}
			return 0;


		}

		/// <summary>
		/// Deletes the pos-th non-null factor; for example, with [A, null, B], pos 2 nulls index 2,
		/// and later factors move up one position.
		/// </summary>
		public virtual void DeleteLLDistribFactorByPos(int pos)
		{
		
			int i = 0;
			int p = 0;
			int Num = 0;

			if( this.m_pDB!= null && this.m_pDB.LLDistribFactorList!= null)
				Num = this.m_pDB.LLDistribFactorList.Length;
			
			for(i=1;i<=Num;i++)
			{
				if(this.m_pDB.LLDistribFactorList[i-1]!= null)
				{	
					p += 1;
					if(p == pos)break;	

				}
			}
			
			
			if(i <= Num)
			{		
				int index = i-1;
				
				// ObjModelTypeDelete is called before the slot is cleared, so it still receives
				// the stored factor.
				this.ObjModelTypeDelete(this.m_pDB.LLDistribFactorList[index]);

				this.m_pDB.LLDistribFactorList[index] = null;
			}

			return;

		}
		/// <summary>
		/// Deletes the first factor whose ID matches; an absent ID or a null list makes this a
		/// no-op.
		/// </summary>
		public virtual void DeleteLLDistribFactorByID(int ID)
		{
			int i = 0;
			int j = 0;
			int Num = 0;
			LLDistribFactorType  CurLLDistribFactorList;

			if( this.m_pDB!= null && this.m_pDB.LLDistribFactorList!= null)
				Num = this.m_pDB.LLDistribFactorList.Length;


			for( i=1;i<=Num ;i++ )
			{
				CurLLDistribFactorList = this.m_pDB.LLDistribFactorList[i-1];
				if(CurLLDistribFactorList!= null && ID == Convert.ToInt32(CurLLDistribFactorList.ObjectID))break;
			

			}
			if(i <= Num)
			{				
				j = i-1;
				this.ObjModelTypeDelete(this.m_pDB.LLDistribFactorList[j]);

				this.m_pDB.LLDistribFactorList[j] = null;

			}

			return;


		}
		#endregion

		#region IDAL Members -- LLEnhDistributionFactor, interface of  Enhanced live load distribution (LLEnhDF

		/// <summary>
		/// Builds the enhanced distribution factor wrapper with the current units and passes it to
		/// ID.
		/// </summary>
		public virtual ILLEnhDistribFactor CreateLLEnhDistribFactor()
		{
			ILLEnhDistribFactor pLLEnhDistribFactor = pCompFac.CreateLLEnhDistribFactor(this, m_LengthUnits, m_ForceUnits);
			ID(pLLEnhDistribFactor);
			return pLLEnhDistribFactor;
		}



		#endregion
	}
}
