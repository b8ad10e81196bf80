/*
 * Part of DAL_Base that builds factory-made component wrappers from raw model data objects such as
 * component loads, load combinations, crash barriers, foot paths, wearing surfaces, railings, wing
 * walls and crash walls, each created with the current m_LengthUnits and m_ForceUnits. Copy*
 * methods give the new wrapper a field copy of the argument in its own data object, while GetReal*
 * methods pass the argument to the wrapper through ObjModelData. The *IDExists helpers scan the
 * matching m_pDB list for an entry with the same ObjectID. CopyData duplicates another instance's
 * state, and CompChanged forwards to the overridable CompChangedReal.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections;
using System.Windows.Forms;
using JalnoVio.EngrUnits;
using JalnoVio.Comp_Imp;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : IDAL
	{
		#region Component Load Support
		/// <summary>
		/// Returns null for a null argument and for any subclass, because the test is exact type
		/// equality. For example, a CompWeightDLType passed here gives null even though it is a
		/// ComponentLoadType; GetRealComponentLoad is the method that handles the derived load
		/// types.
		/// </summary>
		protected IComponentLoad CopyComponentLoad(ComponentLoadType pComponentLoad) //creates a copy of the component load object
		{
			IComponentLoad pObj = null;

			if (pComponentLoad != null)
			{
				if (pComponentLoad.GetType() == typeof(ComponentLoadType))
				{
					pObj = pCompFac.CreateComponentLoad(this, m_LengthUnits, m_ForceUnits);
					// ComponentLoadTypeCopy takes the destination first: the wrapper's own data
					// object, read back through ObjModelData(), is filled from the argument, so
					// the wrapper works on its own data rather than on the caller's object.
					ComponentLoadTypeCopy((ComponentLoadType)pObj.ObjModelData(), pComponentLoad);
				}
			}

			return pObj;
		}
		/// <summary>
		/// Picks the factory method from the argument's exact runtime type, creates that wrapper
		/// and passes the argument in through ObjModelData. Because every test is exact equality,
		/// branch order does not matter. A null argument or an unlisted type, including an unlisted
		/// subclass of a listed type, returns null.
		/// </summary>
		protected IComponentLoad GetRealComponentLoad(ComponentLoadType pComponentLoad)
		{
			IComponentLoad pObj = null;

			if (pComponentLoad != null)
			{
				Type objType = pComponentLoad.GetType();
				if (objType == typeof(ComponentLoadType))
				{
					pObj = pCompFac.CreateComponentLoad(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pComponentLoad);
				}
				else if (objType == typeof(CompWeightDLType))
				{
					pObj = pCompFac.CreateCompWeightDL(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pComponentLoad as CompWeightDLType);
				}
				else if (objType == typeof(WearSurfDLType))
				{
					pObj = pCompFac.CreateWearSurfDL(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pComponentLoad as WearSurfDLType);
				}
				else if (objType == typeof(DiaphragmDLType))
				{
					pObj = pCompFac.CreateDiaphragmDL(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pComponentLoad as DiaphragmDLType);
				}
				else if (objType == typeof(DeadLoadType))
				{
					pObj = pCompFac.CreateDeadLoad(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pComponentLoad as DeadLoadType);
				}
				else if (objType == typeof(PrestressPLType))
				{
					pObj = pCompFac.CreatePrestressPL(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pComponentLoad as PrestressPLType);
				}
				else if (objType == typeof(PermanentLoadType))
				{
					pObj = pCompFac.CreatePermanentLoad(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pComponentLoad as PermanentLoadType);
				}
				else if (objType == typeof(PedestrianLoadType))
				{
					pObj = pCompFac.CreatePedestrianLoad(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pComponentLoad as PedestrianLoadType);
				}
				else if (objType == typeof(VehicularLoadType))
				{
					pObj = pCompFac.CreateVehicularLoad(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pComponentLoad as VehicularLoadType);
				}
				else if (objType == typeof(LiveLoadType))
				{
					pObj = pCompFac.CreateLiveLoad(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pComponentLoad as LiveLoadType);
				}
				else if (objType == typeof(ShrinkageTLType))
				{
					pObj = pCompFac.CreateShrinkageTL(this, m_LengthUnits, m_ForceUnits);					
					pObj.ObjModelData(pComponentLoad as ShrinkageTLType);
				}
				else if (objType == typeof(TempUniformLoadType))
				{
					pObj = pCompFac.CreateTempUniformLoad(this, m_LengthUnits, m_ForceUnits);					
					pObj.ObjModelData(pComponentLoad as TempUniformLoadType);
				}
				else if (objType == typeof(TempGradientLoadType))
				{
					pObj = pCompFac.CreateTempGradientLoad(this, m_LengthUnits, m_ForceUnits);					
					pObj.ObjModelData(pComponentLoad as TempGradientLoadType);
				}
				else if (objType == typeof(TemperatureLoadType))
				{
					pObj = pCompFac.CreateTemperatureLoad(this, m_LengthUnits, m_ForceUnits);					
					pObj.ObjModelData(pComponentLoad as TemperatureLoadType);
				}
				else if (objType == typeof(TransientLoadType))
				{
					pObj = pCompFac.CreateTransientLoad(this, m_LengthUnits, m_ForceUnits);					
					pObj.ObjModelData(pComponentLoad as TransientLoadType);
				}
				//START This is the Static Load Rating Support with *.RSA file support
				else if (objType == typeof(StaticLLRSA_Adapter))
				{
					pObj = pCompFac.CreateStaticLLRSA(this, m_LengthUnits, m_ForceUnits);					
					pObj.ObjModelData(pComponentLoad as StaticLLRSAType);
				}
				//END This is the Static Load Rating Support with *.RSA file support
			}

			return pObj;		
		}
		#endregion  
	
		#region Load Combination Support
		/// <summary>
		/// Same exact-type rule as CopyComponentLoad: only a plain LoadCombinationType is copied,
		/// so a GroupedLFCombType, LFDRatingCombType, LRFRatingCombType or LimitStateLFCombType
		/// gives null here.
		/// </summary>
		protected ILoadCombination CopyLoadCombination(LoadCombinationType pLoadCombination) //creates a copy of the load combination object
		{
			ILoadCombination pObj = null;

			if (pLoadCombination != null)
			{
				if (pLoadCombination.GetType() == typeof(LoadCombinationType))
				{
					pObj = pCompFac.CreateLoadCombination(this, m_LengthUnits, m_ForceUnits);
					// The destination comes first: the fresh wrapper's data object is filled from
					// pLoadCombination.
					LoadCombinationTypeCopy((LoadCombinationType)pObj.ObjModelData(), pLoadCombination);
				}
			}

			return pObj;
		}

		/// <summary>
		/// Maps five exact runtime types to their factory methods and passes the argument to the
		/// created wrapper. Any other type, and null, yields null.
		/// </summary>
		protected ILoadCombination GetRealLoadCombination(LoadCombinationType pLoadCombination)
		{
			ILoadCombination pObj = null;

			if (pLoadCombination != null)
			{
				Type objType = pLoadCombination.GetType();

				if (objType == typeof(LoadCombinationType))
				{
					pObj = pCompFac.CreateLoadCombination(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pLoadCombination);
				}
				else if (objType == typeof(GroupedLFCombType))
				{
					pObj = pCompFac.CreateGroupedLFComb(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pLoadCombination as GroupedLFCombType);
				}
				else if (objType == typeof(LFDRatingCombType))
				{
					pObj = pCompFac.CreateLFDRatingComb(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pLoadCombination as LFDRatingCombType);
				}
				else if (objType == typeof(LRFRatingCombType))
				{
					pObj = pCompFac.CreateLRFRatingComb(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pLoadCombination as LRFRatingCombType);
				}
				else if (objType == typeof(LimitStateLFCombType))
				{
					pObj = pCompFac.CreateLimitStateLFComb(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pLoadCombination as LimitStateLFCombType);
				}

			}

			return pObj;		
		}
		#endregion
	
		#region Crash Barrier
		//create a copy of the data so that we can revert the data if user hits the cancel button
		protected ICrashBarrier CopyCrashBarrier(CrashBarrierType pObj)
		{
			ICrashBarrier pOpenObj = null;

			if (pObj != null)
			{
				if (pObj.GetType() == typeof(CrashBarrierType))
				{
					// Only an object whose runtime type is exactly CrashBarrierType is copied;
					// null or a derived type leaves the result null. CrashBarrierTypeCopy then
					// fills the new wrapper's data from pObj, destination first.
					pOpenObj = pCompFac.CreateCrashBarrier(this, m_LengthUnits, m_ForceUnits);
					CrashBarrierTypeCopy((CrashBarrierType)pOpenObj.ObjModelData(), pObj);

				}
			}

			return pOpenObj;
		}

		/// <summary>
		/// Unlike CopyCrashBarrier, passes the caller's object to the wrapper through ObjModelData
		/// instead of filling the wrapper's own data with a copy. It returns null for null or for
		/// any type other than exactly CrashBarrierType.
		/// </summary>
		protected ICrashBarrier GetRealCrashBarrier(CrashBarrierType pCrashBarrier)
		{
			ICrashBarrier pObj = null;

			if (pCrashBarrier != null)
			{
				if (pCrashBarrier.GetType() == typeof(CrashBarrierType))
				{
					pObj = pCompFac.CreateCrashBarrier(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pCrashBarrier);
				}
			}

			return pObj;
		}

		#endregion
	
		#region Foot Path
		//create a copy of the data so that we can revert the data if user hits the cancel button
		protected IFootPath CopyFootPath(FootPathType pObj)
		{
			IFootPath pOpenObj = null;

			if (pObj != null)
			{
				if (pObj.GetType() == typeof(FootPathType))
				{
					// Same pattern as CopyCrashBarrier: an exact FootPathType match gets a new
					// wrapper whose data FootPathTypeCopy fills from pObj.
					pOpenObj = pCompFac.CreateFootPath(this, m_LengthUnits, m_ForceUnits);
					FootPathTypeCopy((FootPathType)pOpenObj.ObjModelData(), pObj);

				}
			}

			return pOpenObj;
		}

		/// <summary>
		/// Passes pFootPath itself to the new wrapper, and returns null unless the runtime type is
		/// exactly FootPathType.
		/// </summary>
		protected IFootPath GetRealFootPath(FootPathType pFootPath)
		{
			IFootPath pObj = null;

			if (pFootPath != null)
			{
				if (pFootPath.GetType() == typeof(FootPathType))
				{
					pObj = pCompFac.CreateFootPath(this, m_LengthUnits, m_ForceUnits); 
					pObj.ObjModelData(pFootPath);
				}
			}

			return pObj;
		}

		#endregion
	
		#region Wearing Surface						
		//create a copy of the data so that we can revert the data if user hits the cancel button
		protected IWearingSurface CopyWearingSurface(WearingSurfaceType pObj)
		{
			IWearingSurface pOpenObj = null;

			if (pObj != null)
			{
				if (pObj.GetType() == typeof(WearingSurfaceType))
				{
					// A new wrapper is built only for an exact WearingSurfaceType, and its own
					// data is filled from pObj, destination argument first.
					pOpenObj = pCompFac.CreateWearingSurface(this, m_LengthUnits, m_ForceUnits);					
					WearingSurfaceTypeCopy((WearingSurfaceType)pOpenObj.ObjModelData(), pObj);
				}
			}

			return pOpenObj;
		}

		/// <summary>
		/// Passes pWearingSurface to the wrapper through ObjModelData, with no field copy; null or
		/// a derived type gives null.
		/// </summary>
		protected IWearingSurface GetRealWearingSurface(WearingSurfaceType pWearingSurface)
		{
			IWearingSurface pObj = null;

			if (pWearingSurface != null)
			{
				if (pWearingSurface.GetType() == typeof(WearingSurfaceType))
				{
					pObj = pCompFac.CreateWearingSurface(this, m_LengthUnits, m_ForceUnits); 
					pObj.ObjModelData(pWearingSurface);
				}
			}

			return pObj;
		}

		#endregion

		#region Railing
		//create a copy of the data so that we can revert the data if user hits the cancel button
		protected IRailing CopyRailing(RailingType pObj)
		{
			IRailing pOpenObj = null;

			if (pObj != null)
			{
				if (pObj.GetType() == typeof(RailingType))
				{
					// RailingTypeCopy writes pObj's data into the new wrapper's data object;
					// anything but an exact RailingType returns null.
					pOpenObj = pCompFac.CreateRailing(this, m_LengthUnits, m_ForceUnits);
					RailingTypeCopy((RailingType)pOpenObj.ObjModelData(), pObj);
				}
			}

			return pOpenObj;
		}

		/// <summary>
		/// Passes pRailing itself to the wrapper; any type other than exactly RailingType returns
		/// null.
		/// </summary>
		protected IRailing GetRealRailing(RailingType pRailing)
		{
			IRailing pObj = null;

			if (pRailing != null)
			{
				if (pRailing.GetType() == typeof(RailingType))
				{
					pObj = pCompFac.CreateRailing(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pRailing);
				}
			}

			return pObj;
		}
		#endregion
	
		#region WingWall
		//create a copy of the data so that we can revert the data if user hits the cancel button
		protected IWingWall CopyWingWall(WingWallType pObj)
		{
			IWingWall pOpenObj = null;

			if (pObj != null)
			{
				if (pObj.GetType() == typeof(WingWallType))
				{
					// Copies into the new wrapper's data only when pObj is exactly WingWallType.
					pOpenObj = pCompFac.CreateWingWall(this, m_LengthUnits, m_ForceUnits);
					WingWallTypeCopy((WingWallType)pOpenObj.ObjModelData(), pObj);
				}
			}

			return pOpenObj;
		}

		/// <summary>
		/// The parameter is named pRailing but holds a WingWallType, which is passed to the new
		/// wrapper through ObjModelData.
		/// </summary>
		protected IWingWall GetRealWingWall(WingWallType pRailing)
		{
			IWingWall pObj = null;

			if (pRailing != null)
			{
				if (pRailing.GetType() == typeof(WingWallType))
				{
					pObj = pCompFac.CreateWingWall(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pRailing);
				}
			}

			return pObj;
		}
		#endregion
	
		#region CrashWall
		//create a copy of the data so that we can revert the data if user hits the cancel button
		protected ICrashWall CopyCrashWall(CrashWallType pObj)
		{
			ICrashWall pOpenObj = null;

			if (pObj != null)
			{
				if (pObj.GetType() == typeof(CrashWallType))
				{
					// CrashWallTypeCopy fills the new wrapper's data from pObj; null or a derived
					// type gives null.
					pOpenObj = pCompFac.CreateCrashWall(this, m_LengthUnits, m_ForceUnits);
					CrashWallTypeCopy((CrashWallType)pOpenObj.ObjModelData(), pObj);
				}
			}

			return pOpenObj;
		}

		/// <summary>
		/// Passes the CrashWallType argument itself to the new wrapper; the result is null unless
		/// the runtime type matches exactly.
		/// </summary>
		protected ICrashWall GetRealCrashWall(CrashWallType pRailing)
		{
			ICrashWall pObj = null;

			if (pRailing != null)
			{
				if (pRailing.GetType() == typeof(CrashWallType))
				{
					pObj = pCompFac.CreateCrashWall(this, m_LengthUnits, m_ForceUnits);
					pObj.ObjModelData(pRailing);
				}
			}

			return pObj;
		}

		#endregion

		#region virtual functions

		/// <summary>
		/// Takes over another instance's connection, user, app, window handle and units by plain
		/// assignment. It gets its own factory built from the source's factory, and
		/// m_selectedObjectList becomes an ArrayList.Clone, which is a new list holding the same
		/// element references.
		/// </summary>
		private void CopyData(DAL_Base s)
		{
			//these are basic data types
			this.m_connection = s.m_connection;
			this.m_user = s.m_user;
			this.m_app = s.m_app;
			this.m_hWnd = s.m_hWnd;

			// The cast requires s.pCompFac to be a Comp_Factory_Imp at run time; otherwise it
			// throws InvalidCastException.
			this.pCompFac=new Comp_Factory_Imp((Comp_Factory_Imp)s.pCompFac);

			this.m_LengthUnits = s.m_LengthUnits;
			this.m_ForceUnits = s.m_ForceUnits;
			
			//these are our classes
			this.m_selectedObjectList = (ArrayList)s.m_selectedObjectList.Clone();
		}

		/// <summary>
		/// Forwards to CompChangedReal, so derived classes react to component changes by overriding
		/// that method.
		/// </summary>
		private void CompChanged()
		{
			//let's call the child class implementation
			CompChangedReal();
		}

		/// <summary>
		/// The base implementation does nothing.
		/// </summary>
		protected virtual void CompChangedReal(){}	

		#endregion

		#region Reuseable utility functions
		/// <summary>
		/// The MarshalAs attribute makes the bool return marshal as a one-byte value for unmanaged
		/// callers. obj must not be null, since its ObjectID is read first. IDs are compared with
		/// string.Equals, which is case-sensitive, and null list entries are skipped.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ComponentLoadIDExists(IComponentLoad obj) 
		{
			bool result = false;

			string tempID = obj.ObjModelData().ObjectID;//get the ID of the object

			int size;

			// If m_pDB or its list is null or empty, the loop is skipped and false is returned.
			if ((this.m_pDB != null) && 
				(this.m_pDB.ComponentLoadList != null) && 
				((size = this.m_pDB.ComponentLoadList.Length) >= 1))
			{
				int i = 0;
				// The do-while condition (++i + 1) <= size is the same as i < size after the
				// increment. For size 3 it checks indices 0, 1 and 2, and after index 2 it tests 4
				// <= 3 and stops. The do form is safe only because size >= 1 was checked first.
				do
				{
					ComponentLoadType tempObj = this.m_pDB.ComponentLoadList[i];
					if ((tempObj != null) && 
						tempObj.ObjectID.Equals(tempID))
					{
						result = true;
						break;
					}
				} while ((++i + 1) <= size);
			}

			return result;
		}

		/// <summary>
		/// Works like ComponentLoadIDExists but scans LoadCombinationList. It returns true on the
		/// first entry whose ObjectID equals obj's ID, and false for a null or empty list.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool LoadCombinationIDExists(ILoadCombination obj) 
		{
			bool result = false;

			string tempID = obj.ObjModelData().ObjectID;//get the ID of the object

			int size;

			if ((this.m_pDB != null) && 
				(this.m_pDB.LoadCombinationList != null) && 
				((size = this.m_pDB.LoadCombinationList.Length) >= 1))
			{
				int i = 0;
				do
				{
					LoadCombinationType tempObj = this.m_pDB.LoadCombinationList[i];
					if ((tempObj != null) && 
						tempObj.ObjectID.Equals(tempID))
					{
						result = true;
						break;
					}
				} while ((++i + 1) <= size);
			}

			return result;
		}

		/// <summary>
		/// Unlike the two methods above, this one reads CrashBarrierList.Length directly, so m_pDB
		/// and its list must be non-null when it is called. An empty list gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool CrashBarrierIDExists(ICrashBarrier obj) 
		{
			string tempID = obj.ObjModelData().ObjectID;//get the ID of the object

			// size feeds the same i < size loop as ComponentLoadIDExists, visiting indices 0 to
			// size - 1.
			int size=this.m_pDB.CrashBarrierList.Length;//count the number of objects

			bool result = false;

			if (1<=size)
			{
				int i=0;
				do
				{
					var tempObj = this.m_pDB.CrashBarrierList[i];
					if ((tempObj!=null) && 
						tempObj.ObjectID.Equals(tempID))
					{
						result=true;
						break;
					}
				}while ((++i+1)<=size);
			}

			return result;
		}

		/// <summary>
		/// Same scan over FootPathList. m_pDB and the list must be non-null, and null entries are
		/// skipped.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool FootPathIDExists(IFootPath obj) 
		{
			string tempID = obj.ObjModelData().ObjectID;//get the ID of the object

			int size=this.m_pDB.FootPathList.Length;//count the number of objects

			bool result = false;

			if (1<=size)
			{
				int i=0;
				do
				{
					var tempObj = this.m_pDB.FootPathList[i];
					if ((tempObj!=null) && 
						tempObj.ObjectID.Equals(tempID))
					{
						result=true;
						break;
					}
				}while ((++i+1)<=size);
			}

			return result;
		}

		/// <summary>
		/// Same scan over WearingSurfaceList, stopping at the first matching ObjectID.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool WearingSurfaceIDExists(IWearingSurface obj) 
		{
			string tempID = obj.ObjModelData().ObjectID;//get the ID of the object

			int size=this.m_pDB.WearingSurfaceList.Length;//count the number of objects

			bool result = false;

			if (1<=size)
			{
				int i=0;
				do
				{
					var tempObj = this.m_pDB.WearingSurfaceList[i];
					if ((tempObj!=null) && 
						tempObj.ObjectID.Equals(tempID))
					{
						result=true;
						break;
					}
				}while ((++i+1)<=size);
			}

			return result;
		}

		/// <summary>
		/// Same scan over RailingList; an empty list returns false without entering the loop.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool RailingIDExists(IRailing obj) 
		{
			string tempID = obj.ObjModelData().ObjectID;//get the ID of the object

			int size=this.m_pDB.RailingList.Length;//count the number of objects

			bool result = false;

			if (1<=size)
			{
				int i=0;
				do
				{
					var tempObj = this.m_pDB.RailingList[i];
					if ((tempObj!=null) && 
						tempObj.ObjectID.Equals(tempID))
					{
						result=true;
						break;
					}
				}while ((++i+1)<=size);
			}

			return result;
		}

		/// <summary>
		/// Same scan over WingWallList, with the same requirement that the list exists.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool WingWallIDExists(IWingWall obj) 
		{
			string tempID = obj.ObjModelData().ObjectID;//get the ID of the object

			int size=this.m_pDB.WingWallList.Length;//count the number of objects

			bool result = false;

			if (1<=size)
			{
				int i=0;
				do
				{
					var tempObj = this.m_pDB.WingWallList[i];
					if ((tempObj!=null) && 
						tempObj.ObjectID.Equals(tempID))
					{
						result=true;
						break;
					}
				}while ((++i+1)<=size);
			}

			return result;
		}

		/// <summary>
		/// Same scan over CrashWallList, returning true at the first case-sensitive ObjectID match.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool CrashWallIDExists(ICrashWall obj) 
		{
			string tempID = obj.ObjModelData().ObjectID;//get the ID of the object

			int size=this.m_pDB.CrashWallList.Length;//count the number of objects

			bool result = false;

			if (1<=size)
			{
				int i=0;
				do
				{
					var tempObj = this.m_pDB.CrashWallList[i];
					if ((tempObj!=null) && 
						tempObj.ObjectID.Equals(tempID))
					{
						result=true;
						break;
					}
				}while ((++i+1)<=size);
			}

			return result;
		}
		#endregion
	}
}
