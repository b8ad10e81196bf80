/*
 * Looks up, counts, creates and deletes shrinkage and temperature loads that live in the shared
 * m_pDB.ComponentLoadList array, with one group of methods for each of ShrinkageTLType,
 * TemperatureLoadType, TempUniformLoadType and TempGradientLoadType. Each method scans the array
 * in index order, skips null slots and keeps only entries whose runtime type is exactly the wanted
 * class, so a position is the 1-based rank among those entries, not an array index. Getters wrap a
 * matching entry in a new object from pCompFac built with m_LengthUnits and m_ForceUnits; the
 * plain getters pass the entry to a ...TypeCopy helper, while the Real getters hand the stored
 * entry itself to the wrapper. Deletes call ObjModelTypeDelete and then null the slot, which keeps
 * the array length but moves later entries of that type down one rank. A null m_pDB or list makes
 * getters return null, counts and positions 0, and deletes do nothing.
 */
using System;
using System.Windows.Forms;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : IDAL
	{
		/// <summary>
		/// Scans for the first ShrinkageTLType entry whose ObjectID converts to ID; a later entry
		/// with the same ID is never reached. Returns null when m_pDB, the list or a match is
		/// missing.
		/// </summary>
		public virtual IShrinkageTL GetRealShrinkageTLByID(int ID){
			IShrinkageTL pShrinkageTL = null;

			if(m_pDB != null){
				if(m_pDB.ComponentLoadList != null){

					// The loop counts i from 1 and indexes with i-1, which visits the same slots
					// 0..Length-1 as a zero-based loop.
					for(int i = 1; i <= m_pDB.ComponentLoadList.Length; i++){
						if(m_pDB.ComponentLoadList[i-1] != null){
							// GetType() == typeof(...) is an exact match, so an object of a class
							// derived from ShrinkageTLType is skipped here.
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(ShrinkageTLType)){
								// Convert.ToInt32 turns ObjectID into an int for the comparison;
								// if ObjectID holds text that is not a valid Int32, this call
								// throws and the search ends with that exception.
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i-1].ObjectID) == ID){
									// A new wrapper is built on each call, using the current
									// length and force units of this DAL.
									pShrinkageTL = pCompFac.CreateShrinkageTL(this,m_LengthUnits,m_ForceUnits);
									// The stored list entry itself is passed to the wrapper, with
									// no ...TypeCopy step, unlike the non-Real getters below.
									pShrinkageTL.ObjModelData((ShrinkageTLType)(m_pDB.ComponentLoadList[i-1]));
									break;
								}
							}
						}
					}
				}
			}
			// Still null here when the list is empty or nothing matched.
			return pShrinkageTL;
		}

		/// <summary>
		/// Positions are 1-based and count only non-null entries whose runtime type is exactly
		/// ShrinkageTLType. If no entry matches ID, the loop runs to the end and the result is 0.
		/// </summary>
		public virtual int ShrinkageTLPositionByID(int ID){
			int i, pos = 0;
			int n;

			if(m_pDB != null){
				if(m_pDB.ComponentLoadList != null){
					n = m_pDB.ComponentLoadList.Length;

					for(i=0; i<n; i++){
						if(m_pDB.ComponentLoadList[i] != null){
							if(m_pDB.ComponentLoadList[i].GetType() == typeof(ShrinkageTLType)){
								pos++;
                        
								// The ID is tested after pos is incremented, so the first
								// ShrinkageTLType with a matching ID returns 1, which keeps 0 free
								// to mean not found.
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i].ObjectID) == ID)
									return pos;
							}
						}
					}
				}
			}
			return 0;
		}
    
		/// <summary>
		/// Removes the ShrinkageTLType at 1-based rank pos. A pos of 0, a negative pos, or one
		/// above the number of such entries matches nothing, so the list is left unchanged.
		/// </summary>
		public virtual void DeleteShrinkageTLByPos(int pos){
			int i, sPos = 0;
			int n;
			int j;

			if(m_pDB != null){
				if(m_pDB.ComponentLoadList != null){
					n = m_pDB.ComponentLoadList.Length;

					for(i = 1; i <= n; i++){
						if(m_pDB.ComponentLoadList[i-1] != null){
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(ShrinkageTLType)){
								sPos++;
                        
								// With [Shrink A, null, Shrink B], pos 2 reaches sPos 2 at array
								// index 2 and removes B.
								if(sPos == pos){
									j = i-1;
									// ObjModelTypeDelete runs while the slot still holds the
									// entry; once the slot is set to null below, the list no
									// longer refers to it.
									ObjModelTypeDelete(m_pDB.ComponentLoadList[j]);
                        
									// The slot is cleared rather than removed, so Length stays the
									// same and every later ShrinkageTLType moves down one rank for
									// all position-based calls.
									m_pDB.ComponentLoadList[j] = null;
                        
									// Only one entry is removed per call.
									break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Removes only the first ShrinkageTLType whose ObjectID converts to ID; a duplicate ID
		/// further on stays in the list. An ID with no match changes nothing.
		/// </summary>
		public virtual void DeleteShrinkageTLByID(int ID){
			int i, j;
			int n;

			if(m_pDB != null){
				if(m_pDB.ComponentLoadList != null){
					n = m_pDB.ComponentLoadList.Length;

					for(i = 1; i <= n; i++){
						if(m_pDB.ComponentLoadList[i-1] != null){
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(ShrinkageTLType)){
								// Only ShrinkageTLType entries reach this test, so another load
								// type with the same ObjectID is never deleted here.
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i-1].ObjectID) == ID){
									j = i-1;
									ObjModelTypeDelete(m_pDB.ComponentLoadList[j]);
                        
									m_pDB.ComponentLoadList[j] = null;
                        
									break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds a new temperature load from the factory with the current units and passes it to
		/// ID before returning it; nothing is put into ComponentLoadList here.
		/// </summary>
		public virtual ITemperatureLoad CreateTemperatureLoad()
		{
			ITemperatureLoad pTemperatureLoad = pCompFac.CreateTemperatureLoad(this,m_LengthUnits, m_ForceUnits);
			ID(pTemperatureLoad);
			return pTemperatureLoad;
		}
		/// <summary>
		/// Counts non-null entries whose type is exactly TemperatureLoadType; this count is the
		/// highest valid pos for the ByPos methods below.
		/// </summary>
		public virtual int NumberOfTemperatureLoads()
		{
			int n, i;
			int total = 0;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;
					for(i=0; i<n; i++)
					{
						if(m_pDB.ComponentLoadList[i] != null)
						{
							// Entries of other load types in the shared list are not counted.
							if(m_pDB.ComponentLoadList[i].GetType() == typeof(TemperatureLoadType))
								total++;
						}
					}
				}
			return total;
		}

		/// <summary>
		/// Returns a new wrapper for the TemperatureLoadType at 1-based rank pos, or null when pos
		/// is below 1 or above NumberOfTemperatureLoads.
		/// </summary>
		public virtual ITemperatureLoad GetTemperatureLoadByPos(int pos)
		{
			int i, cpos=0;
			ITemperatureLoad pTemperatureLoad=null;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i <= n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TemperatureLoadType))
							{
								cpos++;
                        
								// Example: with [Uniform, Temp X, Temp Y], cpos is 1 at index 1
								// and 2 at index 2, so pos 2 gives Temp Y.
								if(cpos == pos)
								{
									pTemperatureLoad = pCompFac.CreateTemperatureLoad(this, m_LengthUnits,m_ForceUnits);
									// The wrapper's own data object, read through ObjModelData(),
									// is the first argument and the stored entry the second, so
									// the stored entry goes to TemperatureLoadTypeCopy rather than
									// to the wrapper itself, unlike GetRealTemperatureLoadByPos.
									TemperatureLoadTypeCopy((TemperatureLoadType)pTemperatureLoad.ObjModelData(), (TemperatureLoadType)(m_pDB.ComponentLoadList[i-1]));
									break;
								}
							}
						}
					}
				}

			// Null if the list held fewer matching entries than pos.
			return pTemperatureLoad;
		}
    
		/// <summary>
		/// Like GetTemperatureLoadByPos, but selects by ObjectID; the first matching entry wins.
		/// </summary>
		public virtual ITemperatureLoad GetTemperatureLoadByID(int ID)
		{
			int i;
			ITemperatureLoad pTemperatureLoad = null;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i<=n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TemperatureLoadType))
							{
								// Entries of other types are filtered out before this test, so a
								// TempUniformLoadType with the same ObjectID is never returned
								// here.
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i-1].ObjectID) == ID)
								{
									pTemperatureLoad = pCompFac.CreateTemperatureLoad(this,m_LengthUnits, m_ForceUnits);
									TemperatureLoadTypeCopy((TemperatureLoadType)pTemperatureLoad.ObjModelData(), (TemperatureLoadType)(m_pDB.ComponentLoadList[i-1]));
                           
									break;
								}
							}
						}
					}
				}
			return pTemperatureLoad;
		}

		/// <summary>
		/// Selects by rank just as GetTemperatureLoadByPos does, but hands over the stored entry
		/// itself.
		/// </summary>
		public virtual ITemperatureLoad GetRealTemperatureLoadByPos(int pos)
		{
			int i, cpos=0;
			ITemperatureLoad pTemperatureLoad=null;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i <= n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TemperatureLoadType))
							{
								cpos++;
                        
								if(cpos == pos)
								{
									pTemperatureLoad = pCompFac.CreateTemperatureLoad(this,m_LengthUnits, m_ForceUnits);
									// The cast is to the exact type already checked above, so it
									// cannot fail for the chosen entry.
									pTemperatureLoad.ObjModelData((TemperatureLoadType)(m_pDB.ComponentLoadList[i-1]));
									break;
								}
							}
						}
					}
				}

			return pTemperatureLoad;
		}
    
		/// <summary>
		/// Selects by ObjectID like GetTemperatureLoadByID, returning null when nothing matches.
		/// </summary>
		public virtual ITemperatureLoad GetRealTemperatureLoadByID(int ID)
		{
			int i;
			ITemperatureLoad pTemperatureLoad= null;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i<=n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TemperatureLoadType))
							{
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i-1].ObjectID) == ID)
								{
									pTemperatureLoad = pCompFac.CreateTemperatureLoad(this,m_LengthUnits, m_ForceUnits);
									// The wrapper receives the same object reference that stays in
									// ComponentLoadList.
									pTemperatureLoad.ObjModelData((TemperatureLoadType)(m_pDB.ComponentLoadList[i-1]));
									break;
								}
							}
						}
					}
				}
			return pTemperatureLoad;
		}

		/// <summary>
		/// Returns the 1-based position of the load with this ID among TemperatureLoadType entries
		/// only; nulls and other kinds are skipped. For example, with [Temp id 7, null, Uniform,
		/// Temp id 9], ID 9 gives 2. If nothing matches, or the list is empty or null, the result
		/// is 0.
		/// </summary>
		public virtual int TemperatureLoadPositionByID(int ID)
		{
			int i, pos=0;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=0; i<n; i++)
					{
						if(m_pDB.ComponentLoadList[i] != null)
						{
							if(m_pDB.ComponentLoadList[i].GetType() == typeof(TemperatureLoadType))
							{
								pos++;
                        
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i].ObjectID) == ID)
									return pos;
							}
						}
					}
				}
			return 0;
		}
    
		/// <summary>
		/// Removes the TemperatureLoadType at 1-based rank pos; an out-of-range pos leaves the list
		/// as it is.
		/// </summary>
		public virtual void DeleteTemperatureLoadByPos(int pos)
		{
			int i, sPos=0;
			int n;
			int j;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i <= n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TemperatureLoadType))
							{
								sPos++;
                        
								if(sPos == pos)
								{
									j = i-1;
									ObjModelTypeDelete(m_pDB.ComponentLoadList[j]);
                        
									// Nulling instead of shrinking keeps the array indexes of all
									// other loads stable, while TemperatureLoad ranks after this
									// one drop by one; a pos read before this call may then point
									// to the next load.
									m_pDB.ComponentLoadList[j] = null;
                        
									break;
								}
							}
						}
					}
				}
		}

		/// <summary>
		/// Deletes the first TemperatureLoadType whose ObjectID converts to ID, with the same
		/// delete-then-null order as DeleteTemperatureLoadByPos.
		/// </summary>
		public virtual void DeleteTemperatureLoadByID(int ID)
		{
			int i, j;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i <= n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TemperatureLoadType))
							{
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i-1].ObjectID) == ID)
								{
									j = i-1;
									// ObjModelTypeDelete gets the entry before its slot is cleared
									// by the next statement.
									ObjModelTypeDelete(m_pDB.ComponentLoadList[j]);
                        
									m_pDB.ComponentLoadList[j] = null;
                        
									break;
								}
							}
						}
					}
				}
		}

		/// <summary>
		/// Same steps as CreateTemperatureLoad for a uniform temperature load: factory call with
		/// current units, then ID, and no change to the list.
		/// </summary>
		public virtual ITempUniformLoad CreateTempUniformLoad()
		{
			ITempUniformLoad pTempUniformLoad = pCompFac.CreateTempUniformLoad(this,m_LengthUnits, m_ForceUnits);
			ID(pTempUniformLoad);
			return pTempUniformLoad;
		}

		/// <summary>
		/// Counts entries whose runtime type is exactly TempUniformLoadType; TemperatureLoadType
		/// and TempGradientLoadType entries are not included.
		/// </summary>
		public virtual int NumberOfTempUniformLoads()
        {
			int n,i;
			int total=0;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=0; i<n; i++)
					{
						if(m_pDB.ComponentLoadList[i] != null)
						{
							if(m_pDB.ComponentLoadList[i].GetType() == typeof(TempUniformLoadType))
								total++;
						}
					}
				}
			return total;
		}

		/// <summary>
		/// Rank-based getter for uniform loads; pos runs from 1 to NumberOfTempUniformLoads, and
		/// anything else yields null.
		/// </summary>
		public virtual ITempUniformLoad GetTempUniformLoadByPos(int pos)
		{
			int i, cpos=0;
			ITempUniformLoad pTempUniformLoad=null;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i <= n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TempUniformLoadType))
							{
								cpos++;
                        
								if(cpos == pos)
								{
									pTempUniformLoad = pCompFac.CreateTempUniformLoad(this, m_LengthUnits,m_ForceUnits);
									// As in GetTemperatureLoadByPos, the stored entry goes to
									// TempUniformLoadTypeCopy with the wrapper's data as first
									// argument, not to the wrapper directly.
									TempUniformLoadTypeCopy((TempUniformLoadType)pTempUniformLoad.ObjModelData(), (TempUniformLoadType)(m_pDB.ComponentLoadList[i-1]));
									break;
								}
							}
						}
					}
				}

			return pTempUniformLoad;
		}
    
		/// <summary>
		/// Returns a wrapper for the first TempUniformLoadType whose ObjectID converts to ID, or
		/// null.
		/// </summary>
		public virtual ITempUniformLoad GetTempUniformLoadByID(int ID)
		{
			int i;
			ITempUniformLoad pTempUniformLoad = null;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i<=n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TempUniformLoadType))
							{
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i-1].ObjectID) == ID)
								{
									pTempUniformLoad = pCompFac.CreateTempUniformLoad(this, m_LengthUnits,m_ForceUnits);
									TempUniformLoadTypeCopy((TempUniformLoadType)pTempUniformLoad.ObjModelData(), (TempUniformLoadType)(m_pDB.ComponentLoadList[i-1]));
                           
									break;
								}
							}
						}
					}
				}
			return pTempUniformLoad;
		}

		/// <summary>
		/// Rank-based like GetTempUniformLoadByPos, but the wrapper is given the stored entry.
		/// </summary>
		public virtual ITempUniformLoad GetRealTempUniformLoadByPos(int pos)
		{
			int i, cpos=0;
			ITempUniformLoad pTempUniformLoad=null;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i <= n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TempUniformLoadType))
							{
								cpos++;
                        
								if(cpos == pos)
								{
									pTempUniformLoad = pCompFac.CreateTempUniformLoad(this,m_LengthUnits, m_ForceUnits);
									// The same TempUniformLoadType object stays referenced by the
									// list slot and is passed to the wrapper.
									pTempUniformLoad.ObjModelData((TempUniformLoadType)(m_pDB.ComponentLoadList[i-1]));
									break;
								}
							}
						}
					}
				}

			return pTempUniformLoad;
		}
    
		/// <summary>
		/// ID-based counterpart of GetRealTempUniformLoadByPos.
		/// </summary>
		public virtual ITempUniformLoad GetRealTempUniformLoadByID(int ID)
		{
			int i;
			ITempUniformLoad pTempUniformLoad = null;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i<=n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TempUniformLoadType))
							{
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i-1].ObjectID) == ID)
								{
									pTempUniformLoad = pCompFac.CreateTempUniformLoad(this,m_LengthUnits, m_ForceUnits);
									pTempUniformLoad.ObjModelData((TempUniformLoadType)(m_pDB.ComponentLoadList[i-1]));
									break;
								}
							}
						}
					}
				}
			return pTempUniformLoad;
		}

		/// <summary>
		/// Same counting rule as TemperatureLoadPositionByID, but for TempUniformLoadType. With no
		/// match, the result is 0.
		/// </summary>
		public virtual int TempUniformLoadPositionByID(int ID)
		{
			int i, pos=0;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=0; i<n; i++)
					{
						if(m_pDB.ComponentLoadList[i] != null)
						{
							if(m_pDB.ComponentLoadList[i].GetType() == typeof(TempUniformLoadType))
							{
								pos++;
                        
								// Incrementing before the test makes the first uniform load rank
								// 1; a missed ID leaves the loop and returns 0.
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i].ObjectID) == ID)
									return pos;
							}
						}
					}
				}
			return 0;
		}
    
		/// <summary>
		/// Deletes the TempUniformLoadType at rank pos; later uniform loads then rank one lower.
		/// </summary>
		public virtual void DeleteTempUniformLoadByPos(int pos)
		{
			int i, sPos=0;
			int n;
			int j;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i <= n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TempUniformLoadType))
							{
								sPos++;
                        
								if(sPos == pos)
								{
									j = i-1;
									ObjModelTypeDelete(m_pDB.ComponentLoadList[j]);
                        
									m_pDB.ComponentLoadList[j] = null;
                        
									break;
								}
							}
						}
					}
				}
		}

		/// <summary>
		/// Deletes only the first uniform load with a matching ID, calling ObjModelTypeDelete
		/// before the slot is nulled.
		/// </summary>
		public virtual void DeleteTempUniformLoadByID(int ID)
		{
			int i, j;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i <= n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TempUniformLoadType))
							{
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i-1].ObjectID) == ID)
								{
									j = i-1;
									ObjModelTypeDelete(m_pDB.ComponentLoadList[j]);
                        
									m_pDB.ComponentLoadList[j] = null;
                        
									break;
								}
							}
						}
					}
				}
		}

		/// <summary>
		/// Gradient counterpart of CreateTemperatureLoad; the new object is not stored in
		/// ComponentLoadList.
		/// </summary>
		public virtual ITempGradientLoad CreateTempGradientLoad()
        {
			ITempGradientLoad pTempGradientLoad = pCompFac.CreateTempGradientLoad(this,m_LengthUnits, m_ForceUnits);
			ID(pTempGradientLoad);
			return pTempGradientLoad;
		}
		/// <summary>
		/// Counts only exact TempGradientLoadType entries, giving the upper bound for the gradient
		/// ByPos methods.
		/// </summary>
		public virtual int NumberOfTempGradientLoads()
		{
			int n,i;
			int total=0;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=0; i<n; i++)
					{
						if(m_pDB.ComponentLoadList[i] != null)
						{
							if(m_pDB.ComponentLoadList[i].GetType() == typeof(TempGradientLoadType))
								total++;
						}
					}
				}
			return total;
		}

		/// <summary>
		/// Rank-based gradient getter; returns null for pos below 1 or above
		/// NumberOfTempGradientLoads.
		/// </summary>
		public virtual ITempGradientLoad GetTempGradientLoadByPos(int pos)
		{
			int i, cpos=0;
			ITempGradientLoad pTempGradientLoad=null;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i <= n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TempGradientLoadType))
							{
								cpos++;
                        
								if(cpos == pos)
								{
									pTempGradientLoad = pCompFac.CreateTempGradientLoad(this,m_LengthUnits,m_ForceUnits);
									// The stored entry is passed to TempGradientLoadTypeCopy
									// together with the wrapper's data, not handed to the wrapper
									// itself.
									TempGradientLoadTypeCopy((TempGradientLoadType)pTempGradientLoad.ObjModelData(), (TempGradientLoadType)(m_pDB.ComponentLoadList[i-1]));
									break;
								}
							}
						}
					}
				}

			return pTempGradientLoad;
		}
    
		/// <summary>
		/// Returns a wrapper for the first TempGradientLoadType whose ObjectID converts to ID; any
		/// later entry with that ID is not seen.
		/// </summary>
		public virtual ITempGradientLoad GetTempGradientLoadByID(int ID)
		{
			int i;
			ITempGradientLoad pTempGradientLoad = null;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i<=n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TempGradientLoadType))
							{
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i-1].ObjectID) == ID)
								{
									pTempGradientLoad = pCompFac.CreateTempGradientLoad(this,m_LengthUnits,m_ForceUnits);
									TempGradientLoadTypeCopy((TempGradientLoadType)pTempGradientLoad.ObjModelData(), (TempGradientLoadType)(m_pDB.ComponentLoadList[i-1]));
                           
									break;
								}
							}
						}
					}
				}
			return pTempGradientLoad;
		}

		/// <summary>
		/// Same rank search as GetTempGradientLoadByPos, but the wrapper receives the list's own
		/// entry.
		/// </summary>
		public virtual ITempGradientLoad GetRealTempGradientLoadByPos(int pos)
		{
			int i, cpos=0;
			ITempGradientLoad pTempGradientLoad=null;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i <= n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TempGradientLoadType))
							{
								cpos++;
                        
								if(cpos == pos)
								{
									pTempGradientLoad = pCompFac.CreateTempGradientLoad(this,m_LengthUnits, m_ForceUnits);
									pTempGradientLoad.ObjModelData((TempGradientLoadType)(m_pDB.ComponentLoadList[i-1]));
									break;
								}
							}
						}
					}
				}

			return pTempGradientLoad;
		}
    
		/// <summary>
		/// ID-based counterpart of GetRealTempGradientLoadByPos; null when the ID is absent.
		/// </summary>
		public virtual ITempGradientLoad GetRealTempGradientLoadByID(int ID)
		{
			int i;
			ITempGradientLoad pTempGradientLoad = null;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i<=n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TempGradientLoadType))
							{
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i-1].ObjectID) == ID)
								{
									pTempGradientLoad = pCompFac.CreateTempGradientLoad(this,m_LengthUnits,m_ForceUnits);
									pTempGradientLoad.ObjModelData((TempGradientLoadType)(m_pDB.ComponentLoadList[i-1]));
									break;
								}
							}
						}
					}
				}
			return pTempGradientLoad;
		}

		/// <summary>
		/// Same counting rule as TemperatureLoadPositionByID, but for TempGradientLoadType. With no
		/// match, the result is 0.
		/// </summary>
		public virtual int TempGradientLoadPositionByID(int ID)
		{
			int i, pos=0;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=0; i<n; i++)
					{
						if(m_pDB.ComponentLoadList[i] != null)
						{
							if(m_pDB.ComponentLoadList[i].GetType() == typeof(TempGradientLoadType))
							{
								pos++;
                        
								// Example: with [Gradient id 4, Temp id 5, Gradient id 5], ID 5
								// returns 2, because the TemperatureLoadType entry is not ranked.
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i].ObjectID) == ID)
									return pos;
							}
						}
					}
				}
			return 0;
		}
    
		/// <summary>
		/// Deletes the gradient load at rank pos; other load types in the list keep both their slot
		/// and their rank.
		/// </summary>
		public virtual void DeleteTempGradientLoadByPos(int pos)
		{
			int i, sPos=0;
			int n;
			int j;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i <= n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TempGradientLoadType))
							{
								sPos++;
                        
								if(sPos == pos)
								{
									j = i-1;
									ObjModelTypeDelete(m_pDB.ComponentLoadList[j]);
                        
									m_pDB.ComponentLoadList[j] = null;
                        
									break;
								}
							}
						}
					}
				}
		}

		/// <summary>
		/// Deletes the first gradient load whose ObjectID converts to ID; a missing ID leaves the
		/// list unchanged.
		/// </summary>
		public virtual void DeleteTempGradientLoadByID(int ID)
		{
			int i, j;
			int n;

			if(m_pDB != null)
				if(m_pDB.ComponentLoadList != null)
				{
					n = m_pDB.ComponentLoadList.Length;

					for(i=1; i <= n; i++)
					{
						if(m_pDB.ComponentLoadList[i-1] != null)
						{
							if(m_pDB.ComponentLoadList[i-1].GetType() == typeof(TempGradientLoadType))
							{
								if(Convert.ToInt32(m_pDB.ComponentLoadList[i-1].ObjectID) == ID)
								{
									j = i-1;
									ObjModelTypeDelete(m_pDB.ComponentLoadList[j]);
                        
									m_pDB.ComponentLoadList[j] = null;
                        
									break;
								}
							}
						}
					}
				}
		}
	}
}
