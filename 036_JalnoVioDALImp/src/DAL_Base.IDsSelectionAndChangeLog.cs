/*
 * Reads and writes the bookkeeping kept on each component's object-model data, which is reached
 * through ObjModelData(): sync ID, numeric object ID, selection flag, health, usage count and
 * change log. Most members do nothing, or return a default, when m_pDB or the component is null.
 * New IDs come from a counter held as text in m_pDB.ID_Count. Selection changes are also recorded
 * in m_selectedObjectList, which DeSelectAll hands on to RestoreSelectedObjects. The change log is
 * an array with possible null holes, which the readers skip by counting only non-null slots from
 * 1. MelleVikCopy deep-copies a whole MelleVik model list by list through the Copy helpers.
 */
using System; 
using System.Windows.Forms;
using System.Runtime.InteropServices;
using JalnoVio.EngrUnits;
using JalnoVio.Comp_Imp;
using JalnoVio.ObjModel;
using JalnoVio.DAL;
using System.Text;

namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : IDAL
	{
        //////////////////////////////////////////
        public virtual string OBMSyncID(ILeapComp pComp)
        {
            // The empty string is the result when there is no database, no component or no
            // object-model data. It is also the result when the stored OBMSyncID itself is empty.
            string elementValue = "";
            if (m_pDB != null && pComp != null)
            {
                if (pComp.ObjModelData() != null)
                {
                    elementValue = pComp.ObjModelData().OBMSyncID;
                }
            }
            return elementValue;
        }

        /// <summary>
        /// Setter overload of the getter above. Under the same null conditions it returns without
        /// storing anything and without reporting it.
        /// </summary>
        public virtual void OBMSyncID(ILeapComp pComp, string elementValue)
        {
            if (m_pDB != null && pComp != null)
            {
                if (pComp.ObjModelData() != null)
                {
                    pComp.ObjModelData().OBMSyncID = elementValue;
                }
            }
        }

        //////////////////////////////////////////
        protected void ID(BaseType pObj)
		{
			if (m_pDB != null && pObj != null)
			{
				// Hands out the next number from the database counter. With ID_Count "7", the
				// object gets "7" and ID_Count becomes "8", because the post-increment returns the
				// old value before count advances. Convert.ToInt32 turns a null counter into 0,
				// and throws on non-numeric text.
				int count;
				count = Convert.ToInt32(m_pDB.ID_Count);
				pObj.ObjectID = (count++).ToString();
				m_pDB.ID_Count = count.ToString();
			}
		}
		/// <summary>
		/// Carries no m_pDB check of its own. The protected overload checks m_pDB, and it also
		/// ignores null object-model data.
		/// </summary>
		public virtual void ID(ILeapComp pComp)
		{
			if (pComp != null)
				ID(pComp.ObjModelData());
		}
		/// <summary>
		/// Stores a caller-chosen number and does not advance ID_Count. The counter therefore knows
		/// nothing about IDs set here.
		/// </summary>
		public virtual void SetID(ILeapComp pComp, int ID)
		{
			if (m_pDB != null && pComp != null)
				if (pComp.ObjModelData() != null)
					pComp.ObjModelData().ObjectID = ID.ToString();
		}
		/////////////////////////////////////////
		public virtual void ResetID(ILeapComp pComp)
		{
			// Draws a fresh number from the counter and overwrites whatever ObjectID the object
			// had before.
			if (m_pDB != null && pComp != null)
				ID(pComp.ObjModelData());
		}
		/////////////////////////////////////////
		protected void Selected(BaseType pObj, [MarshalAs(UnmanagedType.U1)] bool TF)
		{
			// Sets the flag on the object itself and also records the change in
			// m_selectedObjectList, keyed by the numeric ObjectID.
			if (m_pDB != null && pObj != null)
			{
				pObj.Selected = TF;
				// A non-numeric ObjectID makes Convert.ToInt32 throw FormatException here. A null
				// ObjectID yields 0.
				int id = Convert.ToInt32(pObj.ObjectID);
				// Linear search over the list. If an entry with this ID exists, only its TF is
				// updated, so this method never adds a second entry for the same ID.
				int cnt = m_selectedObjectList.Count;
				for (int i = 1; i <= cnt; i++)
					if (id == ((SelectedObject)m_selectedObjectList[i - 1]).ID)
					{
						((SelectedObject)m_selectedObjectList[i - 1]).TF = TF;
						return;
					}
				// No entry was found, so a new one is added with the ID, the flag, the concrete
				// runtime type and a reference to the object. RestoreSelectedObjects can later
				// work from these.
				SelectedObject item = new SelectedObject();
				item.ID = id;
				item.TF = TF;
				item.pOMType = pObj.GetType() ;
				item.pObj = pObj;
				m_selectedObjectList.Add(item);
			}
		}
		/// <summary>
		/// MarshalAs(U1) makes the bool cross interop as a single byte.
		/// </summary>
		public virtual void Selected(ILeapComp pComp, [MarshalAs(UnmanagedType.U1)] bool TF)
		{
			if (m_pDB != null && pComp != null)
				Selected(pComp.ObjModelData(), TF);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool Selected(ILeapComp pComp)
		{
			// Reads the flag stored on the object, not the m_selectedObjectList entry. It is false
			// when nothing can be read.
			bool retval = false;
			if (m_pDB != null && pComp != null)
				if (pComp.ObjModelData() != null)
					retval = pComp.ObjModelData().Selected;
			return retval;
		}
		//////////////////////////////////////////
		protected int GetID(BaseType pObj)
		{
			// Unlike most members, this does not check m_pDB. It returns 0 for a null object or a
			// null ObjectID, and throws on non-numeric text.
			int val = 0;
			if (pObj != null)
			{
				val = System.Convert.ToInt32(pObj.ObjectID);
			}
			return val;
		}
		public virtual int GetID(ILeapComp pComp)
		{
			// Same conversion as the protected GetID, with the extra step of getting the data from
			// the component. A null component or null data gives 0.
			int val = 0;
			if (pComp != null)
			{
				BaseType pObj = pComp.ObjModelData();
				if (pObj != null)
					{
						val = System.Convert.ToInt32(pObj.ObjectID);
					}
			}
			return val;
		}
		//////////////////////////////////////////
		public virtual HealthTypes Health(ILeapComp pComp)
		{
			// Uninitialized is the fallback when the state cannot be read.
			HealthTypes retval = HealthTypes.Uninitialized;
			if(m_pDB != null && pComp != null)
				if(pComp.ObjModelData() != null)
					retval = (HealthTypes)pComp.ObjModelData().Health;
			return retval;
		}
		public virtual void Health(ILeapComp pComp, HealthTypes health)
		{
			// Setter counterpart. It converts back to OM_HealthType by the same numeric cast and
			// silently ignores missing data.
			if(m_pDB != null && pComp != null)
				if(pComp.ObjModelData() != null)
					pComp.ObjModelData().Health = (OM_HealthType)health;
		}
		//////////////////////////////////////////
		public virtual void DeSelectAll()
		{
			// Passes false to RestoreSelectedObjects. All clearing of selection happens there.
			RestoreSelectedObjects(false);
		}
		//////////////////////////////////////////
		public virtual int GetUsageCount(ILeapComp pComp)
		{
			// Returns 0 when there is no database, component or data, which cannot be told apart
			// from a real count of zero.
			int count = 0;
			if(m_pDB != null && pComp != null)
				if(pComp.ObjModelData() != null)
					count = pComp.ObjModelData().UsageCount;
			return count;
		}
		public virtual void SetUsageCount(ILeapComp pComp, int count)
		{
			if(m_pDB != null && pComp != null)
				if(pComp.ObjModelData() != null)
				{
					// The value is stored as given, negative values included.
					pComp.ObjModelData().UsageCount = count;
					// Each write of UsageCount also sets UsageCountSpecified, so the count is
					// marked as present together with the value.
					pComp.ObjModelData().UsageCountSpecified = true;
				}
		}
		public virtual void IncUsageCount(ILeapComp pComp)
		{
            // Increment that saturates. The guard is false only at int.MaxValue, where the default
            // unchecked addition wraps to int.MinValue. A count already at int.MaxValue stays
            // there and UsageCountSpecified is left untouched.
            if (m_pDB != null)
				if(pComp != null)
					if(pComp.ObjModelData() != null)
					{
						// in case of overflow
						if(pComp.ObjModelData().UsageCount < pComp.ObjModelData().UsageCount + 1)
						{
							pComp.ObjModelData().UsageCount++;
							pComp.ObjModelData().UsageCountSpecified = true;
						}
					}
		}
		/// <summary>
		/// Decrement that floors at zero. At 0 nothing changes, including UsageCountSpecified.
		/// </summary>
		public virtual void DecUsageCount(ILeapComp pComp)
		{
			if(m_pDB != null && pComp != null)
				if(pComp.ObjModelData() != null)
					if(pComp.ObjModelData().UsageCount > 0)
					{
						pComp.ObjModelData().UsageCount--;
						pComp.ObjModelData().UsageCountSpecified = true;
					}
		}
		//////////////////////////////////////////
		public virtual void DoCreateChangeLogEntry(BaseType objModelObj)
		{
			// Builds "Created: <local time>; By: <m_user>; Using: <m_app>".
			// DateTime.Now.ToString() formats with the current culture, so the text of the
			// timestamp depends on the machine's settings.
			StringBuilder sb = new StringBuilder("Created: ");
			sb.Append(System.DateTime.Now.ToString());
			sb.Append("; By: ");
			sb.Append(m_user);
			sb.Append("; Using: ");
			sb.Append(m_app);
			string  msg = sb.ToString();
			AddChangeLogEntry(objModelObj, msg);
		}
		public virtual void DoUpdateChangeLogEntry(BaseType objModelObj)
		{
			// Same layout as the creation entry, with the prefix "Updated: ".
			StringBuilder sb = new StringBuilder("Updated: ");
			sb.Append(System.DateTime.Now.ToString());
			sb.Append("; By: ");
			sb.Append(m_user);
			sb.Append("; Using: ");
			sb.Append(m_app);
			string  msg = sb.ToString();
			AddChangeLogEntry(objModelObj, msg);
		}
		/// <summary>
		/// Appends msg after the last non-null entry. Holes left earlier by DeleteChangeLogEntry
		/// before that entry are not reused, so entries stay in the order they were added. Nothing
		/// is recorded when m_pDB is null.
		/// </summary>
		public virtual void AddChangeLogEntry(BaseType objModelObj, string msg)
		{
			if(m_pDB != null)
			{
				int ii, cnt;
				// Stays -1 when the log is null, empty or all null, so the new message goes to
				// slot 0.
				int last = -1;
				string[] clog = objModelObj.ChangeLog;
				if(clog != null)
				{
					cnt = clog.Length;
					// The length guard keeps the do-while from running on an empty array. The loop
					// then runs exactly Length times and leaves last at the highest non-null
					// index.
					if(cnt >= 1)
					{
						ii = 0;
						do
						{
							if(objModelObj.ChangeLog[ii] != null)
								last = ii;
							ii++;
						} while(--cnt > 0);
					}
				}
				// With ["a","b",null], last is 1 and msg is written in place at index 2. With
				// ["a",null,"b"], last is 2 and 3 is not less than 3, so the else branch grows the
				// array.
				if(clog != null && last + 1 < clog.Length)
					clog[last + 1] = msg;
				else
				{
					// Reached only when the log is null or its last slot is used, so last + 1
					// equals the old length. For ["a",null,"b"], a length-4 array gets the three
					// old slots, holes included, and msg at index 3. A null log gives a
					// one-element array.
					string[] nlog = new string[last + 2];
					if(clog != null)
						Array.Copy(clog, nlog, last + 1);
					nlog[last + 1] = msg;
					objModelObj.ChangeLog = nlog;
				}
			}
		}
		/// <summary>
		/// pos counts only non-null entries, starting at 1. The matching slot is set to null,
		/// leaving a hole, and the array is not shrunk. With ["a",null,"b"], pos 2 clears index 2.
		/// A pos of 0 or less, or beyond the count, changes nothing.
		/// </summary>
		public virtual void DeleteChangeLogEntry(ILeapComp pComp, int pos)
		{
			int ii;
			int cnt = 0;
			if(m_pDB != null && pComp != null)
			{
				if(pComp.ObjModelData().ChangeLog  != null)
				{
					int max = pComp.ObjModelData().ChangeLog.Length;
					for(ii = 1; ii <= max; ii++)
						if(pComp.ObjModelData().ChangeLog[ii - 1] != null)
						{
							cnt++;
							if(cnt == pos)
							{
								pComp.ObjModelData().ChangeLog[ii - 1] = null;
								return;
							}
						}
				}
			}
		}
		/// <summary>
		/// Counts non-null slots, not the array length. The result is the largest pos that
		/// GetChangeLogItem and DeleteChangeLogEntry accept.
		/// </summary>
		public virtual int NumberOfChangeLogItems(ILeapComp pComp)
		{
			int ii;
			int cnt = 0;
			if(m_pDB != null && pComp != null)
			{
				if(pComp.ObjModelData().ChangeLog  != null)
				{
					int max = pComp.ObjModelData().ChangeLog.Length;
					for(ii = 1; ii <= max; ii++)
						if(pComp.ObjModelData().ChangeLog[ii - 1] != null)
						{
							cnt++;
						}
				}
			}
			return cnt;
		}
		/// <summary>
		/// Uses the same 1-based numbering over non-null entries as DeleteChangeLogEntry. It
		/// returns the empty string when pos matches no entry.
		/// </summary>
		public virtual string GetChangeLogItem(ILeapComp pComp, int pos)
		{
			int ii, cnt;
			string str = "";
			cnt = 0;
			if(m_pDB != null && pComp != null)
			{
				if(pComp.ObjModelData().ChangeLog  != null)
				{
					int max = pComp.ObjModelData().ChangeLog.Length;
					for(ii = 1; ii <= max; ii++)
						if(pComp.ObjModelData().ChangeLog[ii - 1] != null)
						{
							cnt++;
							if(cnt == pos)
							{
								str = pComp.ObjModelData().ChangeLog[ii - 1];
								return str;
							}
						}
				}
			}
			return str;
		}
		//////////////////////////////////////////
		public virtual void MelleVikCopy(MelleVik pDst, MelleVik pSrc)
		{
			// Fields are copied into pDst only when the source has something. A null ProjectInfo,
			// or a null or empty source list, leaves pDst's existing value unchanged rather than
			// clearing it.
			pDst.ObjModelVersion = pSrc.ObjModelVersion;
			if(pSrc.ProjectInfo != null)
			{
				// A fresh ProjectInfoType is created so that pDst does not share the source's
				// object. ProjectInfoTypeCopy fills it.
				pDst.ProjectInfo = new ProjectInfoType();
				ProjectInfoTypeCopy(pDst.ProjectInfo, pSrc.ProjectInfo);
			}
			AlignmentType[] pAL = pSrc.AlignmentList;
			// A null list is treated as length 0, so the block below is skipped.
			int m_nA = (pAL == null ? 0 : pAL.Length );
			if(m_nA > 0)
			{
				pDst.AlignmentList = new AlignmentType[m_nA];
				// Alignments are copied field by field into new AlignmentType objects. Null
				// elements stay null at the same index, so positions in the two arrays match.
				for(int ii = 1; ii <= m_nA; ii++)
					if(pSrc.AlignmentList[ii - 1] != null)
					{
						pDst.AlignmentList[ii - 1] = new AlignmentType();
						AlignmentTypeCopy(pDst.AlignmentList[ii - 1], pSrc.AlignmentList[ii - 1]);
					}
					else
						pDst.AlignmentList[ii - 1] = null;
			}
			// One local per model list. Each is used only to null-check and size the source list
			// before copying it.
			ProfileType[] pPL;
			RdwyCrossSectType[] pXSL;
			RoadwayType[] pRL;
			BridgeType[] pBGL;
			SuperstructureType[] pSTL;
			GirderType[] pGL;
			AbutmentType[] pAL1;
			BentType[] pBTL;
			ColumnType[] pCL;
			XSectionType[] pXSL1;
			MaterialType[] pML;
			BearingType[] pBL;
			FootingType[] pFL;
			PileType[] pPL1;
			ShaftType[] pPL2;
			WellFoundationType[] pWL;
			PrestressType[] pES;
			ReinforcementType[] pRL1;
			GroundType[] pGL1;
			CrashBarrierType[] pCL1;
			FootPathType[] pF;
			WearingSurfaceType[] pWSL;
			RailingType[] pRL2;
            ////////////////////////////////////////
            pPL = pSrc.ProfileList;
			if(pPL != null)
			{
				int cntr = pPL.Length ;
				// A zero-length source list skips allocation, so pDst keeps whatever list it
				// already had, not an empty array.
				if(cntr > 0)
				{
					pDst.ProfileList = new ProfileType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						ProfileType pProf = pSrc.ProfileList[ii - 1];
						if(pProf != null)
						{
							// The stored element is the data owned by the component that
							// CopyProfile returns, not the source element.
							IProfile pNewProf = CopyProfile(pProf);
							pDst.ProfileList[ii - 1] = (ProfileType)pNewProf.ObjModelData();
						}
						else
							pDst.ProfileList[ii - 1] = null;
					}
				}
			}
			pXSL = pSrc.RdwyCrossSectList;
			if(pXSL != null)
			{
				int cntr = pXSL.Length ;
				if(cntr > 0)
				{
					pDst.RdwyCrossSectList = new RdwyCrossSectType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						RdwyCrossSectType pXsect = pSrc.RdwyCrossSectList[ii - 1];
						if(pXsect != null)
						{
							IRdwyCrossSect pNewRCS = CopyRdwyCrossSect(pXsect);
							pDst.RdwyCrossSectList[ii - 1] = (RdwyCrossSectType)pNewRCS.ObjModelData();
						}
						else
							pDst.RdwyCrossSectList[ii - 1] = null;
					}
				}
			}
			pRL = pSrc.RoadwayList;
			if(pRL != null)
			{
				int cntr = pRL.Length ;
				if(cntr > 0)
				{
					pDst.RoadwayList = new RoadwayType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						RoadwayType pRoadway = pSrc.RoadwayList[ii - 1];
						if(pRoadway != null)
						{
							IRoadway pNewRoadway = CopyRoadway(pRoadway);
							pDst.RoadwayList[ii - 1] = (RoadwayType)pNewRoadway.ObjModelData();
						}
						else
							pDst.RoadwayList[ii - 1] = null;
					}
				}
			}
			pBGL = pSrc.BridgeList;
			if(pBGL != null)
			{
				int cntr = pBGL.Length ;
				if(cntr > 0)
				{
					pDst.BridgeList = new BridgeType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						BridgeType pBridge = pSrc.BridgeList[ii - 1];
						if(pBridge != null)
						{
							IBridge pNewBridge = CopyBridge(pBridge);
							pDst.BridgeList[ii - 1] = (BridgeType)pNewBridge.ObjModelData();
						}
						else
							pDst.BridgeList[ii - 1] = null;
					}
				}
			}
			pSTL = pSrc.SuperstructureList;
			if(pSTL != null)
			{
				int cntr = pSTL.Length ;
				if(cntr > 0)
				{
					pDst.SuperstructureList = new SuperstructureType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						SuperstructureType pSuper = pSrc.SuperstructureList[ii - 1];
						if(pSuper != null)
						{
							ISuperstructure pNewSuperstructure = CopySuperstructure(pSuper);
							pDst.SuperstructureList[ii - 1] = (SuperstructureType)pNewSuperstructure.ObjModelData();
						}
						else
							pDst.SuperstructureList[ii - 1] = null;
					}
				}
			}
			pGL = pSrc.GirderList;
			if(pGL != null)
			{
				int cntr = pGL.Length ;
				if(cntr > 0)
				{
					pDst.GirderList = new GirderType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						GirderType pGirder = pSrc.GirderList[ii - 1];
						if(pGirder != null)
						{
							IGirder pNewGirder = CopyGirder(pGirder);
							pDst.GirderList[ii - 1] = (GirderType)pNewGirder.ObjModelData();
						}
						else
							pDst.GirderList[ii - 1] = null;
					}
				}
			}
			pAL1 = pSrc.AbutmentList;
			if(pAL1 != null)
			{
				int cntr = pAL1.Length ;
				if(cntr > 0)
				{
					pDst.AbutmentList = new AbutmentType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						AbutmentType pAbutment = pSrc.AbutmentList[ii - 1];
						if(pAbutment != null)
						{
							IAbutment pNewAbutment = CopyAbutment(pAbutment);
							pDst.AbutmentList[ii - 1] = (AbutmentType)pNewAbutment.ObjModelData();
						}
						else
							pDst.AbutmentList[ii - 1] = null;
					}
				}
			}
			pBTL = pSrc.BentList;
			if(pBTL != null)
			{
				int cntr = pBTL.Length ;
				if(cntr > 0)
				{
					pDst.BentList = new BentType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						BentType pBent = pSrc.BentList[ii - 1];
						if(pBent != null)
						{
							IBent pNewBent = CopyBent(pBent);
							pDst.BentList[ii - 1] = (BentType)pNewBent.ObjModelData();
						}
						else
							pDst.BentList[ii - 1] = null;
					}
				}
			}
			pCL = pSrc.ColumnList;
			if(pCL != null)
			{
				int cntr = pCL.Length ;
				if(cntr > 0)
				{
					pDst.ColumnList = new ColumnType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						ColumnType pColumn = pSrc.ColumnList[ii - 1];
						if(pColumn != null)
						{
							IColumn pNewColumn = CopyColumn(pColumn);
							pDst.ColumnList[ii - 1] = (ColumnType)pNewColumn.ObjModelData();
						}
						else
							pDst.ColumnList[ii - 1] = null;
					}
				}
			}
			pXSL1 = pSrc.XSectionList;
			if(pXSL1 != null)
			{
				int cntr = pXSL1.Length ;
				if(cntr > 0)
				{
					pDst.XSectionList = new XSectionType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						XSectionType pXsect = pSrc.XSectionList[ii - 1];
						if(pXsect != null)
						{
							IXSection pNewXSection = CopyXSection(pXsect);
							pDst.XSectionList[ii - 1] = (XSectionType)pNewXSection.ObjModelData();
						}
						else
							pDst.XSectionList[ii - 1] = null;
					}
				}
			}
			pML = pSrc.MaterialList;
			if(pML != null)
			{
				int cntr = pML.Length ;
				if(cntr > 0)
				{
					pDst.MaterialList = new MaterialType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						MaterialType pMaterial = pSrc.MaterialList[ii - 1];
						if(pMaterial != null)
						{
							IMaterial pNewMaterial = CopyMaterial(pMaterial);
							pDst.MaterialList[ii - 1] = (MaterialType)pNewMaterial.ObjModelData();
						}
						else
							pDst.MaterialList[ii - 1] = null;
					}
				}
			}
			pBL = pSrc.BearingList;
			if(pBL != null)
			{
				int cntr = pBL.Length ;
				if(cntr > 0)
				{
					pDst.BearingList = new BearingType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						BearingType pBearing = pSrc.BearingList[ii - 1];
						if(pBearing != null)
						{
							IBearing pNewBearing = CopyBearing(pBearing);
							pDst.BearingList[ii - 1] = (BearingType)pNewBearing.ObjModelData();
						}
						else
							pDst.BearingList[ii - 1] = null;
					}
				}
			}
			pFL = pSrc.FootingList;
			if(pFL != null)
			{
				int cntr = pFL.Length ;
				if(cntr > 0)
				{
					pDst.FootingList = new FootingType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						FootingType pFooting = pSrc.FootingList[ii - 1];
						if(pFooting != null)
						{
							IFooting pNewFooting = CopyFooting(pFooting);
							pDst.FootingList[ii - 1] = (FootingType)pNewFooting.ObjModelData();
						}
						else
							pDst.FootingList[ii - 1] = null;
					}
				}
			}
			pPL1 = pSrc.PileList;
			if(pPL1 != null)
			{
				int cntr = pPL1.Length ;
				if(cntr > 0)
				{
					pDst.PileList = new PileType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						PileType pPile = pSrc.PileList[ii - 1];
						if(pPile != null)
						{
							IPile pNewPile = CopyPile(pPile);
							pDst.PileList[ii - 1] = (PileType)pNewPile.ObjModelData();
						}
						else
							pDst.PileList[ii - 1] = null;
					}
				}
			}
			pPL2 = pSrc.ShaftList;
			if(pPL2 != null)
			{
				int cntr = pPL2.Length ;
				if(cntr > 0)
				{
					pDst.ShaftList = new ShaftType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						ShaftType pShaft = pSrc.ShaftList[ii - 1];
						if(pShaft != null)
						{
							IShaft pNewShaft = CopyShaft(pShaft);
							pDst.ShaftList[ii - 1] = (ShaftType)pNewShaft.ObjModelData();
						}
						else
							pDst.ShaftList[ii - 1] = null;
					}
				}
			}
			pWL = pSrc.WellFoundationList;
			if(pWL != null)
			{
				int cntr = pWL.Length ;
				if(cntr > 0)
				{
					pDst.WellFoundationList = new WellFoundationType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						WellFoundationType pWell = pSrc.WellFoundationList[ii - 1];
						if(pWell != null)
						{
							IWellFoundation pNewWellFoundation = CopyWellFoundation(pWell);
							pDst.WellFoundationList[ii - 1] = (WellFoundationType)pNewWellFoundation.ObjModelData();
						}
						else
							pDst.WellFoundationList[ii - 1] = null;
					}
				}
			}
			// Same pattern for prestress. Null slots are kept so that element positions match the
			// source.
			pES = pSrc.PrestressList;
			if(pES != null)
			{
				int cntr = pES.Length ;
				if(cntr > 0)
				{
					pDst.PrestressList = new PrestressType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						PrestressType pPrestress = pSrc.PrestressList[ii - 1];
						if(pPrestress != null)
						{
							IPrestress pNewPrestress = CopyPrestress(pPrestress);
							pDst.PrestressList[ii - 1] = (PrestressType)pNewPrestress.ObjModelData();
						}
						else
							pDst.PrestressList[ii - 1] = null;
					}
				}
			}
			pRL1 = pSrc.ReinforcementList;
			if(pRL1 != null)
			{
				int cntr = pRL1.Length ;
				if(cntr > 0)
				{
					pDst.ReinforcementList = new ReinforcementType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						ReinforcementType pReinforcement = pSrc.ReinforcementList[ii - 1];
						if(pReinforcement != null)
						{
							IReinforcement pNewReinforcement = CopyReinforcement(pReinforcement);
							pDst.ReinforcementList[ii - 1] = (ReinforcementType)pNewReinforcement.ObjModelData();
						}
						else
							pDst.ReinforcementList[ii - 1] = null;
					}
				}
			}
			pGL1 = pSrc.GroundList;
			if(pGL1 != null)
			{
				int cntr = pGL1.Length ;
				if(cntr > 0)
				{
					pDst.GroundList = new GroundType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						GroundType pGround = pSrc.GroundList[ii - 1];
						if(pGround != null)
						{
							IGround pNewGround = CopyGround(pGround);
							pDst.GroundList[ii - 1] = (GroundType)pNewGround.ObjModelData();
						}
						else
							pDst.GroundList[ii - 1] = null;
					}
				}
			}
			pCL1 = pSrc.CrashBarrierList;
			if(pCL1 != null)
			{
				int cntr = pCL1.Length ;
				if(cntr > 0)
				{
					pDst.CrashBarrierList = new CrashBarrierType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						CrashBarrierType pCrashBarrier = pSrc.CrashBarrierList[ii - 1];
						if(pCrashBarrier != null)
						{
							ICrashBarrier pNewCrashBarrier = CopyCrashBarrier(pCrashBarrier);
							pDst.CrashBarrierList[ii - 1] = (CrashBarrierType)pNewCrashBarrier.ObjModelData();
						}
						else
							pDst.CrashBarrierList[ii - 1] = null;
					}
				}
			}
			pF = pSrc.FootPathList;
			if(pF != null)
			{
				int cntr = pF.Length ;
				if(cntr > 0)
				{
					pDst.FootPathList = new FootPathType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						FootPathType pFootPath = pSrc.FootPathList[ii - 1];
						if(pFootPath != null)
						{
							IFootPath pNewFootPath = CopyFootPath(pFootPath);
							pDst.FootPathList[ii - 1] = (FootPathType)pNewFootPath.ObjModelData();
						}
						else
							pDst.FootPathList[ii - 1] = null;
					}
				}
			}
			pWSL = pSrc.WearingSurfaceList;
			if(pWSL != null)
			{
				int cntr = pWSL.Length ;
				if(cntr > 0)
				{
					pDst.WearingSurfaceList = new WearingSurfaceType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						WearingSurfaceType pWearingSurface = pSrc.WearingSurfaceList[ii - 1];
						if(pWearingSurface != null)
						{
							IWearingSurface pNewWearingSurface = CopyWearingSurface(pWearingSurface);
							pDst.WearingSurfaceList[ii - 1] = (WearingSurfaceType)pNewWearingSurface.ObjModelData();
						}
						else
							pDst.WearingSurfaceList[ii - 1] = null;
					}
				}
			}
			// The railing list is the last list copied. Like the others, it is copied only when
			// non-null and non-empty.
			pRL2 = pSrc.RailingList;
			if(pRL2 != null)
			{
				int cntr = pRL2.Length ;
				if(cntr > 0)
				{
					pDst.RailingList = new RailingType[cntr];
					for(int ii = 1; ii <= cntr; ii++)
					{
						RailingType pRailing = pSrc.RailingList[ii - 1];
						if(pRailing != null)
						{
							IRailing pNewRailing = CopyRailing(pRailing);
							pDst.RailingList[ii - 1] = (RailingType)pNewRailing.ObjModelData();
						}
						else
							pDst.RailingList[ii - 1] = null;
					}
				}
			}
            // The source's next-ID counter is copied unchanged, after all the lists, so pDst ends
            // with the source's ID_Count value.
            pDst.ID_Count = pSrc.ID_Count;
        }
	}
}
