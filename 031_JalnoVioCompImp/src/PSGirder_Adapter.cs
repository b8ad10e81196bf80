/*
 * Wraps a PSGirderType object-model record behind the IPSGirder interface, with overloaded getter
 * and setter pairs for its name, interval numbers, section strings and nested lists. Child data
 * goes out as new adapter objects. CompPOIList, PrestressItemList and ReinforcementItemList fill a
 * fresh adapter through the DAL copy routines. XSectionList, the fixity getters,
 * LLDistributionFactors and the Real* getters wrap the stored object itself, so edits through them
 * change this girder. Setters for nested data store a DAL copy or a clone of the caller's data,
 * and the DAL and unit settings from the constructor are handed to every child adapter.
 */
using System;
using JalnoVio.ObjModel;

#pragma warning disable 108
namespace JalnoVio.Comp_Imp
{
    public class PSGirder_Adapter : JalnoVio.DAL.IPSGirder
    {
        /// <summary>
        /// The wrapped record that every getter and setter reads or writes. ObjModelData(BaseType)
        /// can replace it wholesale.
        /// </summary>
        private PSGirderType m_obj;

        /// <summary>
        /// Given to every child adapter and used for copying, selection and change-log work.
        /// SelectAll does nothing while it is null.
        /// </summary>
        private JalnoVio.DAL.IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Result of Length.As converting one unit of m_LengthUnits to inches, computed once in the
        /// constructor.
        /// </summary>
        private double m_LengthFac;

        private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
        /// <summary>
        /// Result of Force.As converting one unit of m_ForceUnits to kips, computed once in the
        /// constructor.
        /// </summary>
        private double m_ForceFac;

        public PSGirder_Adapter(JalnoVio.DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
        {
			// Starts from a new record with identity, change-log and nested-list fields cleared
			// and Health set to Uninitialized, so every list getter returns null until a setter or
			// ObjModelData fills the record.
			this.m_obj = new PSGirderType();

            m_obj.Name  = null;
            m_obj.PgmGen  = false;
            m_obj.Selected  = false;
            m_obj.SelectedSpecified  = false;
            m_obj.ObjectID  = null;
            m_obj.Health  = OM_HealthType.Uninitialized;
            m_obj.ChangeLog  = null;
            m_obj.Any  = null;
            m_obj.OBMSyncID  = null;
            m_obj.IntervalIn  = null;
            m_obj.IntervalOut  = null;
            m_obj.POIList  = null;
            m_obj.XSectionList  = null;
            m_obj.BegFixity  = null;
            m_obj.EndFixity  = null;
            m_obj.SectionGroup  = null;
            m_obj.SectionMember  = null;
            m_obj.PrestressItemList  = null;
            m_obj.LLDistributionFactors  = null;
            this.m_pDAL = pDAL;
            this.m_LengthUnits = LengthUnits;
            this.m_LengthFac = JalnoVio.EngrUnits.Length.As(1, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch);
            this.m_ForceUnits = ForceUnits;
            this.m_ForceFac = JalnoVio.EngrUnits.Force.As(1, ForceUnits, JalnoVio.EngrUnits.Force.Type.Kip);
        }

        public virtual string Name()
        {
            // A missing name reads as an empty string, so callers never receive null.
            string retVal = "";
            if (this.m_obj.Name != null)
                retVal = this.m_obj.Name;
            return retVal;
        }

        public virtual void Name(string name)
        {
            this.m_obj.Name = name;
        }

        public virtual int IntervalIn()
        {
            // The interval is held as text. Null or empty text reads as 0, and non-numeric text
            // makes Convert.ToInt32 throw a FormatException.
            int retVal = 0;
            if (this.m_obj.IntervalIn != null && this.m_obj.IntervalIn.Length > 0)
                retVal = System.Convert.ToInt32(this.m_obj.IntervalIn);
            return retVal;
        }

        public virtual void IntervalIn(int interval)
        {
            int xcpy1 = interval;
            // Stored as decimal text, so 3 becomes "3", which IntervalIn() parses back to 3.
            this.m_obj.IntervalIn = xcpy1.ToString();
        }

        public virtual int IntervalOut()
        {
            int retVal = 0;
            if (this.m_obj.IntervalOut != null && this.m_obj.IntervalOut.Length > 0)
                retVal = System.Convert.ToInt32(this.m_obj.IntervalOut);
            return retVal;
        }

        public virtual void IntervalOut(int interval)
        {
            int xcpy2 = interval;
            this.m_obj.IntervalOut = xcpy2.ToString();
        }

        public virtual JalnoVio.DAL.ICompPOIList CompPOIList()
        {
            JalnoVio.DAL.ICompPOIList retVal = null;
            // Returns null when there is no POI list. Otherwise the new adapter's own record is
            // filled by the DAL copy, so replacing it does not touch this girder's list. Use
            // RealCompPOIList to work on the stored list.
            if (this.m_obj.POIList != null)
            {
                retVal = new CompPOIList_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                this.m_pDAL.CompPOIListTypeCopy((CompPOIListType)retVal.ObjModelData(), this.m_obj.POIList);
            }
            return retVal;
        }

        public virtual void CompPOIList(JalnoVio.DAL.ICompPOIList pPOIList)
        {
            // The caller's data is copied into a new record before it is stored, so this girder
            // does not hold the caller's own object. A null argument throws
            // NullReferenceException.
            CompPOIListType obj = new CompPOIListType();
            this.m_pDAL.CompPOIListTypeCopy(obj, (CompPOIListType)pPOIList.ObjModelData());
            this.m_obj.POIList = obj;
        }
        public virtual JalnoVio.DAL.IXSectionList XSectionList()
        {
            JalnoVio.DAL.IXSectionList retVal = null;
            if (this.m_obj.XSectionList != null)
            {
                // Unlike CompPOIList, this wraps the stored cross-section list directly, so
                // changes through the returned adapter reach this girder. SelectAll depends on
                // this.
                retVal = new XSectionList_Adapter(this.m_pDAL, this.m_LengthUnits);
                retVal.ObjModelData(this.m_obj.XSectionList);
            }
            return retVal;
        }
		
        public virtual void XSectionList(JalnoVio.DAL.IXSectionList pXSectionList)
        {
            XSectionListType obj = new XSectionListType();
            this.m_pDAL.XSectionListTypeCopy(obj, (XSectionListType)pXSectionList.ObjModelData());
            this.m_obj.XSectionList = obj;
        }

        public virtual JalnoVio.DAL.IConnection BegFixity()
        {
            JalnoVio.DAL.IConnection retVal = null;
            if (this.m_obj.BegFixity != null)
            {
                // The length unit is passed on as its int value, and the adapter wraps the stored
                // fixity record directly.
                retVal = new Connection_Adapter(this.m_pDAL, (int)this.m_LengthUnits);
                retVal.ObjModelData(this.m_obj.BegFixity);
            }
            return retVal;
        }

        public virtual void BegFixity(JalnoVio.DAL.IConnection conn)
        {
            // Stores a clone of the caller's connection record. A null argument throws
            // NullReferenceException.
            this.m_obj.BegFixity = (ConnectionType)conn.ObjModelData().Clone();
        }

        public virtual JalnoVio.DAL.IConnection EndFixity()
        {
            JalnoVio.DAL.IConnection retVal = null;
            if (this.m_obj.EndFixity != null)
            {
                retVal = new Connection_Adapter(this.m_pDAL, (int)this.m_LengthUnits);
                retVal.ObjModelData(this.m_obj.EndFixity);
            }
            return retVal;
        }

        public virtual void EndFixity(JalnoVio.DAL.IConnection conn)
        {
            this.m_obj.EndFixity = (ConnectionType)conn.ObjModelData().Clone();
        }

        public virtual string SectionGroup()
        {
            string retVal = "";
            if (this.m_obj.SectionGroup != null)
                retVal = this.m_obj.SectionGroup;
            return retVal;
        }
		
        public virtual void SectionGroup(string group)
        {
            this.m_obj.SectionGroup = group;
        }

        public virtual string SectionMember()
        {
            string retVal = "";
            if (this.m_obj.SectionMember != null)
                retVal = this.m_obj.SectionMember;
            return retVal;
        }

        public virtual void SectionMember(string member)
        {
            this.m_obj.SectionMember = member;
        }

        public virtual JalnoVio.DAL.IPrestressItemList PrestressItemList()
        {
            JalnoVio.DAL.IPrestressItemList retVal = null;
            // Returns null when no prestress list is present. Otherwise the caller gets an adapter
            // over a DAL copy, not over the stored list.
            if (this.m_obj.PrestressItemList != null)
            {
                retVal = new PrestressItemList_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                this.m_pDAL.PrestressItemListTypeCopy((PrestressItemListType)retVal.ObjModelData(), this.m_obj.PrestressItemList);
            }
            return retVal;
        }
        public virtual void PrestressItemList(JalnoVio.DAL.IPrestressItemList pPrestressItemList)
        {
            PrestressItemListType obj = new PrestressItemListType();
            this.m_pDAL.PrestressItemListTypeCopy(obj, (PrestressItemListType)pPrestressItemList.ObjModelData());
            this.m_obj.PrestressItemList = obj;
        }

        public virtual JalnoVio.DAL.IReinforcementItemList ReinforcementItemList()
        {
            JalnoVio.DAL.IReinforcementItemList retVal = null;
            if (this.m_obj.ReinforcementItemList != null)
            {
                retVal = new ReinforcementItemList_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                this.m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)retVal.ObjModelData(), this.m_obj.ReinforcementItemList);
            }
            return retVal;
        }
		
        public virtual void ReinforcementItemList(JalnoVio.DAL.IReinforcementItemList pReinforcementItemList)
        {
            ReinforcementItemListType obj = new ReinforcementItemListType();
            this.m_pDAL.ReinforcementItemListTypeCopy(obj, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
            this.m_obj.ReinforcementItemList = obj;
        }

        public virtual JalnoVio.DAL.ILLDistributionFactors LLDistributionFactors()
        {
            JalnoVio.DAL.ILLDistributionFactors retVal = null;
            // Wraps the stored distribution factors directly, while the setter below stores a DAL
            // copy.
            if (this.m_obj.LLDistributionFactors != null)
            {
                retVal = new LLDistributionFactors_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                retVal.ObjModelData(this.m_obj.LLDistributionFactors);
            }
            return retVal;
        }

        public virtual void LLDistributionFactors(JalnoVio.DAL.ILLDistributionFactors pLLDistributionFactors)
        {
            LLDistributionFactorsType obj = new LLDistributionFactorsType();
            this.m_pDAL.LLDistributionFactorsTypeCopy(obj, (LLDistributionFactorsType)pLLDistributionFactors.ObjModelData());
            this.m_obj.LLDistributionFactors = obj;
        }

        /// <summary>
        /// The Real* getters wrap the stored list instead of copying it. Use them when changes,
        /// such as selection, must land in this girder.
        /// </summary>
        public virtual JalnoVio.DAL.ICompPOIList RealCompPOIList()
        {
            JalnoVio.DAL.ICompPOIList retVal = null;
            if (this.m_obj.POIList != null)
            {
                retVal = new CompPOIList_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                retVal.ObjModelData(this.m_obj.POIList);
            }
            return retVal;
        }

        public virtual JalnoVio.DAL.IPrestressItemList RealPrestressItemList()
        {
            JalnoVio.DAL.IPrestressItemList retVal = null;
            if (this.m_obj.PrestressItemList != null)
            {
                retVal = new PrestressItemList_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                retVal.ObjModelData(this.m_obj.PrestressItemList);
            }
            return retVal;
        }
        public virtual JalnoVio.DAL.IReinforcementItemList RealReinforcementItemList()
        {
            JalnoVio.DAL.IReinforcementItemList retVal = null;
            if (this.m_obj.ReinforcementItemList != null)
            {
                retVal = new ReinforcementItemList_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                retVal.ObjModelData(this.m_obj.ReinforcementItemList);
            }
            return retVal;
        }

        public virtual void DeleteAllPOIs()
        {
            // After this, CompPOIList and RealCompPOIList return null until a new list is set.
            this.m_obj.POIList = null;
        }

        public virtual void SelectAll(Boolean TF)
        {
            if (this.m_pDAL != null)
            {
                // Marks this girder first, then cascades to the cross-section, prestress and
                // reinforcement lists. Those lists are reached through getters that wrap the
                // stored objects, so the flags land in this girder's data. POIs, fixities and
                // distribution factors are not visited.
                this.m_pDAL.Selected(this, TF);
                {
                    JalnoVio.DAL.IXSectionList pOb = this.XSectionList();
                    if (pOb != null) pOb.SelectAll(TF);
                }
                {
                    JalnoVio.DAL.IPrestressItemList pOb = this.RealPrestressItemList();
                    if (pOb != null) pOb.SelectAll(TF);
                }
                {
                    JalnoVio.DAL.IReinforcementItemList pOb = this.RealReinforcementItemList();
                    if (pOb != null) pOb.SelectAll(TF);
                }
            }
        }

        public virtual JalnoVio.ObjModel.BaseType ObjModelData()
        {
            return this.m_obj;
        }

        public virtual void ObjModelData(JalnoVio.ObjModel.BaseType pObj)
        {
            // Replaces the wrapped record without copying. An object that is not a PSGirderType
            // throws InvalidCastException, and null makes later getters throw
            // NullReferenceException.
            this.m_obj = (PSGirderType)pObj;
        }

    }
}
