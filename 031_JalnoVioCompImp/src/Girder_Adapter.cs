/*
 * Wraps one GirderType record and exposes its parts through adapters created in the caller's
 * length and force units. Scalar parts (the interval numbers, section group and section member)
 * are stored as strings and come back as 0 or empty when unset. Child lists follow two patterns:
 * CompPOIList, PrestressItemList and ReinforcementItemList return adapters filled by a DAL copy,
 * while XSectionList, the fixities, LLDistributionFactors and the Real... methods hand the stored
 * record straight to the new adapter. Every setter stores a fresh object, filled by a DAL copy or
 * by Clone, rather than the caller's record, and SelectAll cascades through the stored children.
 */
#region NameSpaces
using System;
using Microsoft.Win32;
using System.Xml.Serialization;
using JalnoVio.ObjModel;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
#endregion

namespace JalnoVio.Comp_Imp
{
    public class Girder_Adapter : IGirder
    {
        private GirderType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;

        /// <summary>
        /// Clears the optional parts listed here, so their getters return null until the matching
        /// setter runs.
        /// </summary>
        public Girder_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_obj = new GirderType();

            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Uninitialized;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;
            m_obj.XSectionList = null;
            m_obj.BegFixity = null;
            m_obj.EndFixity = null;

            m_obj.SectionGroup = null;
            m_obj.SectionMember = null;
            m_obj.PrestressItemList = null;
            m_obj.LLDistributionFactors = null;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Force.As likewise gives newtons per caller force unit; the unit types themselves are
            // what the child adapters receive.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Millimeter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Newton);
        }

        public virtual String Name()
        {
            String value = "";

            if (m_obj.Name != null)
            {
                value = m_obj.Name;
            }
            return value;
        }

        public virtual void Name(String name)
        {
            m_obj.Name = name;
        }

        /// <summary>
        /// Parses the stored string: null or empty gives 0, and a non-numeric string throws
        /// FormatException.
        /// </summary>
        public virtual int IntervalIn()
        {
            String strval;
            Int32 value = 0;

            strval = m_obj.IntervalIn;
            if (strval != null)
            {
                if (strval.Length > 0)
                {
                    Int32 interval = Convert.ToInt32(m_obj.IntervalIn);
                    value = interval;
                }  // End If
            }  // End If
            return value;
        }

        /// <summary>
        /// Stored as a decimal string; for example, 3 becomes "3".
        /// </summary>
        public virtual void IntervalIn(int interval)
        {
            m_obj.IntervalIn = Convert.ToString(interval);
        }

        public virtual int IntervalOut()
        {
            String strval;
            Int32 value = 0;

            strval = m_obj.IntervalOut;
            if (strval != null)
            {
                if (strval.Length > 0)
                {
                    Int32 interval = Convert.ToInt32(m_obj.IntervalOut);
                    value = interval;
                }  // End If
            }  // End If
            return value;
        }

        public virtual void IntervalOut(int interval)
        {
            m_obj.IntervalOut = Convert.ToString(interval);
        }

        /// <summary>
        /// Builds an adapter in this girder's units and fills its record from the stored list
        /// through CompPOIListTypeCopy, instead of handing it the stored record; RealCompPOIList
        /// gives the stored one.
        /// </summary>
        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList value = null;

            if (m_obj.POIList != null)
            {
                value = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)value.ObjModelData(), m_obj.POIList);
            }  // End If

            return value;
        }

        /// <summary>
        /// The stored list is a new CompPOIListType filled from the caller's record, not the
        /// caller's own object; a null argument throws NullReferenceException.
        /// </summary>
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            CompPOIListType tPOIList = new CompPOIListType();

            m_pDAL.CompPOIListTypeCopy(tPOIList, (CompPOIListType)pPOIList.ObjModelData());

            m_obj.POIList = tPOIList;
        }

        /// <summary>
        /// Unlike CompPOIList, this wraps the stored record with no DAL copy, and SelectAll reaches
        /// the cross-sections through it.
        /// </summary>
        public virtual IXSectionList XSectionList()
        {
            IXSectionList value = null;

            if (m_obj.XSectionList != null)
            {
                value = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                value.ObjModelData(m_obj.XSectionList);
            }  // End If

            return value;
        }

        public virtual void XSectionList(IXSectionList pXSectionList)
        {
            XSectionListType tXSectionList = new XSectionListType();

            m_pDAL.XSectionListTypeCopy(tXSectionList, (XSectionListType)pXSectionList.ObjModelData());

            m_obj.XSectionList = tXSectionList;
        }

        public virtual IConnection BegFixity()
        {
            IConnection value = null;

            if (m_obj.BegFixity != null)
            {
                // Connection_Adapter receives the length unit as its integer enum value rather
                // than as a Length.Type.
                value = new Connection_Adapter(m_pDAL, (Int32)m_LengthUnits);
                value.ObjModelData(m_obj.BegFixity);

            }  // End If

            return value;
        }

        public virtual void BegFixity(IConnection conn)
        {
            // Stores the Clone() of the caller's record cast to ConnectionType; a record of
            // another type throws InvalidCastException.
            m_obj.BegFixity = (ConnectionType)(conn.ObjModelData().Clone());
        }

        public virtual IConnection EndFixity()
        {
            IConnection value = null;

            if (m_obj.EndFixity != null)
            {
                value = new Connection_Adapter(m_pDAL, (Int32)m_LengthUnits);
                value.ObjModelData(m_obj.EndFixity);

            }  // End If

            return value;
        }

        public virtual void EndFixity(IConnection conn)
        {
            m_obj.EndFixity = (ConnectionType)(conn.ObjModelData().Clone());
        }

        /// <summary>
        /// A null group reads as an empty string.
        /// </summary>
        public virtual String SectionGroup()
        {
            String value = "";
            GirderType girder = m_obj;
            if (girder.SectionGroup != null)
            {
                value = girder.SectionGroup;
            }
            return value;
        }

        public virtual void SectionGroup(String group)
        {
            m_obj.SectionGroup = group;
        }

        public virtual String SectionMember()
        {
            String value = "";
            GirderType girder = m_obj;
            if (girder.SectionMember != null)
            {
                value = girder.SectionMember;
            }
            return value;
        }

        public virtual void SectionMember(String member)
        {
            m_obj.SectionMember = member;
        }
        /// <summary>
        /// Like CompPOIList, this returns an adapter filled by a DAL copy; RealPrestressItemList
        /// wraps the stored record instead.
        /// </summary>
        public virtual IPrestressItemList PrestressItemList()
        {
            IPrestressItemList value = null;

            if (m_obj.PrestressItemList != null)
            {
                value = new PrestressItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.PrestressItemListTypeCopy((PrestressItemListType)value.ObjModelData(), m_obj.PrestressItemList);
            }  // End If

            return value;
        }

        public virtual void PrestressItemList(IPrestressItemList pPrestressItemList)
        {
            PrestressItemListType tPrestressItemList = new PrestressItemListType();

            m_pDAL.PrestressItemListTypeCopy(tPrestressItemList, (PrestressItemListType)pPrestressItemList.ObjModelData());

            m_obj.PrestressItemList = tPrestressItemList;
        }

        public virtual IReinforcementItemList ReinforcementItemList()
        {
            IReinforcementItemList value = null;

            // Returns null until a reinforcement list has been set.
            if (m_obj.ReinforcementItemList != null)
            {
                value = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)value.ObjModelData(), m_obj.ReinforcementItemList);
            }  // End If

            return value;
        }

        public virtual void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
        {
            ReinforcementItemListType tReinforcementItemList = new ReinforcementItemListType();

            m_pDAL.ReinforcementItemListTypeCopy(tReinforcementItemList, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());

            m_obj.ReinforcementItemList = tReinforcementItemList;
        }

        public virtual ILLDistributionFactors LLDistributionFactors()
        {
            ILLDistributionFactors value = null;

            if (m_obj.LLDistributionFactors != null)
            {
                // Receives both length and force units and wraps the stored record without a DAL
                // copy.
                value = new LLDistributionFactors_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                value.ObjModelData(m_obj.LLDistributionFactors);
            }  // End If

            return value;
        }

        public virtual void LLDistributionFactors(ILLDistributionFactors pLLDistributionFactors)
        {
            LLDistributionFactorsType tLLDistributionFactors = new LLDistributionFactorsType();

            m_pDAL.LLDistributionFactorsTypeCopy(tLLDistributionFactors, (LLDistributionFactorsType)pLLDistributionFactors.ObjModelData());

            m_obj.LLDistributionFactors = tLLDistributionFactors;
        }

        /// <summary>
        /// Shares the null check of CompPOIList but passes the stored record to the adapter's
        /// ObjModelData setter, so this is the path for acting on the girder's own POI list.
        /// </summary>
        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList value = null;

            if (m_obj.POIList != null)
            {
                value = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                value.ObjModelData(m_obj.POIList);
            }  // End If

            return value;
        }

        public virtual IPrestressItemList RealPrestressItemList()
        {
            IPrestressItemList value = null;

            if (m_obj.PrestressItemList != null)
            {
                value = new PrestressItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                value.ObjModelData(m_obj.PrestressItemList);
            }  // End If

            return value;
        }

        public virtual IReinforcementItemList RealReinforcementItemList()
        {
            IReinforcementItemList value = null;

            if (m_obj.ReinforcementItemList != null)
            {
                value = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                value.ObjModelData(m_obj.ReinforcementItemList);
            }  // End If

            return value;
        }

        /// <summary>
        /// After this call, CompPOIList and RealCompPOIList return null until a new list is set.
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }

        /// <summary>
        /// Does nothing without a DAL; otherwise marks the girder, then the cross-section,
        /// prestress and reinforcement lists in that order, each reached without a DAL copy. The
        /// POI list, the fixities and the distribution factors are not passed the flag.
        /// </summary>
        public virtual void SelectAll(Boolean TF)
        {
            IReinforcementItemList ilist;
            IPrestressItemList ilist2;
            IXSectionList item;
            IDAL pDAL = m_pDAL;

            if (pDAL != null)
            {
                pDAL.Selected(this, TF);

                item = XSectionList();
                if (item != null)
                    item.SelectAll(TF);

                ilist2 = RealPrestressItemList();
                if (ilist2 != null)
                    ilist2.SelectAll(TF);

                ilist = RealReinforcementItemList();
                if (ilist != null)
                    ilist.SelectAll(TF);
            }  // endif
        }

        /// <summary>
        /// Returns the wrapped girder record itself.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        /// <summary>
        /// Replaces the record; a BaseType that is not a GirderType throws InvalidCastException.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (GirderType)pObj;
        }
    }
}
