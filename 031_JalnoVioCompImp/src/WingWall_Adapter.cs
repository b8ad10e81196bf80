/*
 * Exposes a wing-wall record from the object model through DAL.IWingWall. Scalar dimensions are
 * stored multiplied by m_LengthFac and returned divided by it, and each setter also raises the
 * matching ...Specified flag; interval numbers are kept as decimal text. Child lists and fixities
 * are wrapped in their own adapters, which get this adapter's DAL and units. Getters either pass
 * the stored child through a DAL copy routine or hand it over by ObjModelData, while setters
 * always fill a new record through the DAL copy routine. SelectAll passes a selection state on to
 * the cross-section and reinforcement lists.
 */
using System;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class WingWall_Adapter : DAL.IWingWall
    {
        /// <summary>
        /// The wrapped record; ObjModelData returns and replaces it.
        /// </summary>
        private WingWallType m_obj;
        private DAL.IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Factor from Length.As(1.0, LengthUnits, Foot). With a factor of 0.25, Length(8) stores
        /// 2, and Length() returns 2 / 0.25 = 8.
        /// </summary>
        private double m_LengthFac;
        /// <summary>
        /// Force unit handed to the POI-list and reinforcement-list adapters this class creates.
        /// </summary>
        private Force.Type m_ForceUnits;
        private double m_ForceFac;

        /// <summary>
        /// Starts with every dimension at 0 and its Specified flag false, and with the interval
        /// IDs, POI list, cross-section list and both fixities null. Until set, those child getters
        /// return null and IntervalIn and IntervalOut return 0.
        /// </summary>
        public WingWall_Adapter(DAL.IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_obj = new WingWallType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;
            m_obj.XSectionList = null;
            m_obj.BegFixity = null;
            m_obj.EndFixity = null;
            m_obj.Length = 0.0;
            m_obj.LengthSpecified = false;
            m_obj.Width = 0.0;
            m_obj.WidthSpecified = false;
            m_obj.Thickness = 0.0;
            m_obj.ThicknessSpecified = false;
            m_obj.Radius = 0.0;
            m_obj.RadiusSpecified = false;
            m_obj.HWell1 = 0.0;
            m_obj.HWell1Specified = false;
            m_obj.HWell2 = 0;
            m_obj.HWell2Specified = false;
            m_obj.HCurb = 0.0;
            m_obj.HCurbSpecified = false;
            m_obj.TInplug = 0.0;
            m_obj.TInplugSpecified = false;
            m_obj.TSteining = 0.0;
            m_obj.TSteiningSpecified = false;
            m_obj.DInplug = 0.0;
            m_obj.DInplugSpecified = false;
            m_obj.OffCurb = 0.0;
            m_obj.OffCurbSpecified = false;
            m_obj.OffsetX = 0.0;
            m_obj.OffsetXSpecified = false;
            m_obj.DPlug = 0.0;
            m_obj.DPlugSpecified = false;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = EngrUnits.Length.As(1.0, LengthUnits, EngrUnits.Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
        }

        // Return a copy of the component's name
        public virtual string Name()
        {
            // name is optional
            string name = "";
            // A missing name reads back as an empty string; the setter stores null as given.
            string tmpName = m_obj.Name;
            if (tmpName != null)
                name = tmpName;
            return name;
        }

        // Add a copy of the components name
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        // Get "interval in"
        public virtual int IntervalIn()
        {
            String sTmp;
            int iIntervalIn = 0;

            sTmp = m_obj.IntervalIn;
            // A null or empty interval reads as 0, and non-numeric text makes Convert.ToInt32
            // throw FormatException.
            if ((sTmp != null) && (sTmp.Length > 0))
                iIntervalIn = Convert.ToInt32(m_obj.IntervalIn);

            return iIntervalIn;
        }

        // Set "interval in"
        public virtual void IntervalIn(int interval)
        {
            int iIntervalIn = interval;

            // Stored as decimal text, so setting 0 writes "0", which reads back the same as an
            // unset interval.
            m_obj.IntervalIn = iIntervalIn.ToString();
        }

        // Get "interval out"
        public virtual int IntervalOut()
        {
            String sTmp;
            int iIntervalOut = 0;

            sTmp = m_obj.IntervalOut;
            // Same rules as IntervalIn: null or empty reads as 0.
            if ((sTmp != null) && (sTmp.Length > 0))
                iIntervalOut = Convert.ToInt32(m_obj.IntervalOut);

            return iIntervalOut;
        }

        // set "interval out"
        public virtual void IntervalOut(int interval)
        {
            int iInterval = interval;

            m_obj.IntervalOut = iInterval.ToString();
        }

        // Returns a clone of the POI list, null if none defined.
        public virtual DAL.ICompPOIList CompPOIList()
        {
            DAL.ICompPOIList pPOIList = null;

            if (m_obj.POIList != null)
            {
                // The new adapter gets the same DAL and units. CompPOIListTypeCopy is then called
                // with the adapter's record first and the stored list second, the same order the
                // setter uses with its new record.
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);

                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }

        // Replaces POIList with a clone of that that is passed.
        public virtual void CompPOIList(DAL.ICompPOIList pPOIList)
        {
            // pPOIList must not be null, since its ObjModelData is read directly, and must wrap a
            // CompPOIListType or the cast throws. DeleteAllPOIs is the way to clear the list.
            CompPOIListType pCmpPiO = new CompPOIListType();

            m_pDAL.CompPOIListTypeCopy(pCmpPiO, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = pCmpPiO;
        }

        // Get the cross section list
        public virtual DAL.IXSectionList XSectionList()
        {
            DAL.IXSectionList pXSectList = null;

            if (m_obj.XSectionList != null)
            {
                // Unlike CompPOIList, no DAL copy routine is called here; the stored record is
                // handed to the new adapter through ObjModelData.
                pXSectList = new XSectionList_Adapter(m_pDAL, m_LengthUnits); ;
                pXSectList.ObjModelData(m_obj.XSectionList);
            }
            return pXSectList;
        }

        // Replaces XSectionList with a clone of that that is passed.
        public virtual void XSectionList(DAL.IXSectionList pXSectionList)
        {
            // Follows the same pattern as CompPOIList(pPOIList). It needs a non-null argument
            // wrapping an XSectionListType, and stores a new record filled by
            // XSectionListTypeCopy.
            XSectionListType pXSectList = new XSectionListType();

            m_pDAL.XSectionListTypeCopy(pXSectList, (XSectionListType)pXSectionList.ObjModelData());

            m_obj.XSectionList = pXSectList;
        }

        // Get the beginning fixity
        public virtual DAL.IConnection BegFixity()
        {
            DAL.IConnection pFixity = null;

            if (m_obj.BegFixity != null)
            {
                // Connection_Adapter takes the length unit as its integer enum value; the stored
                // fixity is handed over through ObjModelData.
                pFixity = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pFixity.ObjModelData(m_obj.BegFixity);
            }
            return pFixity;
        }

        // Replaces BegFixity with a clone of that that is passed.
        public virtual void BegFixity(DAL.IConnection conn)
        {
            // conn must be non-null and wrap a ConnectionType. The new record filled by
            // ConnectionTypeCopy replaces any previous beginning fixity.
            ConnectionType pFixity = new ConnectionType();

            m_pDAL.ConnectionTypeCopy(pFixity, (ConnectionType)conn.ObjModelData());
            m_obj.BegFixity = pFixity;
        }

        // Get the ending fixity
        public virtual DAL.IConnection EndFixity()
        {
            DAL.IConnection pFixity = null;

            if (m_obj.EndFixity != null)
            {
                pFixity = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pFixity.ObjModelData(m_obj.EndFixity);
            }
            return pFixity;
        }

        // Replaces EndFixity with a clone of that that is passed.
        public virtual void EndFixity(DAL.IConnection conn)
        {
            // Same rules as BegFixity(conn), applied to the ending fixity.
            ConnectionType pFixity = new ConnectionType();

            m_pDAL.ConnectionTypeCopy(pFixity, (ConnectionType)conn.ObjModelData());
            m_obj.EndFixity = pFixity;
        }

        public virtual double Length()
        {
            // The stored value is divided by the factor to give caller units; an unset length is 0
            // and reads back as 0.
            return m_obj.Length / m_LengthFac;
        }

        public virtual void Length(double value)
        {
            // Multiplying converts the caller's value to the stored scale, and the Specified flag
            // marks it present. Every dimension setter below repeats these two steps.
            m_obj.Length = m_LengthFac * value;
            m_obj.LengthSpecified = true;
        }

        public virtual double Width()
        {
            return m_obj.Width / m_LengthFac;
        }

        public virtual void Width(double value)
        {
            m_obj.Width = m_LengthFac * value;
            m_obj.WidthSpecified = true;
        }

        public virtual double Thickness()
        {
            return m_obj.Thickness / m_LengthFac;
        }

        public virtual void Thickness(double value)
        {
            m_obj.Thickness = m_LengthFac * value;
            m_obj.ThicknessSpecified = true;
        }

        public virtual double Radius()
        {
            return m_obj.Radius / m_LengthFac;
        }

        public virtual void Radius(double value)
        {
            m_obj.Radius = m_LengthFac * value;
            m_obj.RadiusSpecified = true;
        }

        public virtual double HWell1()
        {
            return m_obj.HWell1 / m_LengthFac;
        }

        public virtual void HWell1(double value)
        {
            m_obj.HWell1 = m_LengthFac * value;
            m_obj.HWell1Specified = true;
        }

        public virtual double HWell2()
        {
            // HWell2 is converted like the other dimensions, even though the constructor seeds it
            // with an integer literal.
            return m_obj.HWell2 / m_LengthFac;
        }

        public virtual void HWell2(double value)
        {
            m_obj.HWell2 = m_LengthFac * value;
            m_obj.HWell2Specified = true;
        }

        public virtual double HCurb()
        {
            return m_obj.HCurb / m_LengthFac;
        }

        public virtual void HCurb(double value)
        {
            m_obj.HCurb = m_LengthFac * value;
            m_obj.HCurbSpecified = true;
        }

        public virtual double TInplug()
        {
            return m_obj.TInplug / m_LengthFac;
        }

        public virtual void TInplug(double value)
        {
            m_obj.TInplug = m_LengthFac * value;
            m_obj.TInplugSpecified = true;
        }

        public virtual double TSteining()
        {
            return m_obj.TSteining / m_LengthFac;
        }

        public virtual void TSteining(double value)
        {
            m_obj.TSteining = m_LengthFac * value;
            m_obj.TSteiningSpecified = true;
        }

        public virtual double DInplug()
        {
            return m_obj.DInplug / m_LengthFac;
        }

        public virtual void DInplug(double value)
        {
            m_obj.DInplug = m_LengthFac * value;
            m_obj.DInplugSpecified = true;
        }

        public virtual double OffCurb()
        {
            return m_obj.OffCurb / m_LengthFac;
        }

        public virtual void OffCurb(double value)
        {
            m_obj.OffCurb = m_LengthFac * value;
            m_obj.OffCurbSpecified = true;
        }

        public virtual double OffsetX()
        {
            return m_obj.OffsetX / m_LengthFac;
        }

        public virtual void OffsetX(double value)
        {
            // No dimension setter checks sign or range, so a negative offset is scaled and stored
            // as given.
            m_obj.OffsetX = m_LengthFac * value;
            m_obj.OffsetXSpecified = true;
        }

        public virtual double DPlug()
        {
            return m_obj.DPlug / m_LengthFac;
        }

        public virtual void DPlug(double value)
        {
            m_obj.DPlug = m_LengthFac * value;
            m_obj.DPlugSpecified = true;
        }

        // Return cloned list of reinforcement items
        public virtual DAL.IReinforcementItemList ReinforcementItemList()
        {
            DAL.IReinforcementItemList pRFIL = null;

            if (m_obj.ReinforcementItemList != null)
            {
                pRFIL = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);

                // ReinforcementItemListTypeCopy gets the new adapter's record first and the stored
                // list second, as in CompPOIList().
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType) pRFIL.ObjModelData() , m_obj.ReinforcementItemList);
            }
            return pRFIL;
        }

        // Replaces ReinforcementItemList with a clone of that that is passed.
        public virtual void ReinforcementItemList(DAL.IReinforcementItemList pReinforcementItemList)
        {
            // Requires a non-null argument wrapping a ReinforcementItemListType; the new record
            // filled by the copy routine replaces the stored list.
            ReinforcementItemListType pRFIL = new ReinforcementItemListType();

            m_pDAL.ReinforcementItemListTypeCopy(pRFIL, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
            m_obj.ReinforcementItemList = pRFIL;
        }

        // Get ICompPoiList without making a clone
        public virtual DAL.ICompPOIList RealCompPOIList()
        {
            DAL.ICompPOIList pPOIList = null;

            if (m_obj.POIList != null)
            {
                // Builds the same adapter as CompPOIList(), but hands over the stored list itself
                // through ObjModelData instead of calling CompPOIListTypeCopy.
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);

                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }

        // Get IReinforcementItemList without making a clone
        public virtual DAL.IReinforcementItemList RealReinforcementItemList()
        {
            DAL.IReinforcementItemList pRFIL = null;

            if (m_obj.ReinforcementItemList != null)
            {
                pRFIL = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);

                // Hands over the stored list through ObjModelData; SelectAll uses this getter to
                // reach the reinforcement items.
                pRFIL.ObjModelData(m_obj.ReinforcementItemList);
            }
            return pRFIL;
        }

        public virtual void DeleteAllPOIs()
        {
            // Drops the whole POI list, after which CompPOIList and RealCompPOIList return null.
            m_obj.POIList = null;
        }

        public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF)
        {
            DAL.IReinforcementItemList pRFIL;
            DAL.IXSectionList pXS;

            // Does nothing without a DAL. Otherwise it marks this wing wall, then passes the state
            // on through XSectionList() and RealReinforcementItemList(); the POI list and fixities
            // are not visited.
            if (m_pDAL != null)
            {
                m_pDAL.Selected(this, TF);
                pXS = this.XSectionList();
                if (pXS != null)
                    pXS.SelectAll(TF);
                pRFIL = this.RealReinforcementItemList();
                if (pRFIL != null)
                    pRFIL.SelectAll(TF);
            }
        }


        public virtual BaseType ObjModelData()
        {
            // Returns the live record, so its dimensions are in the stored scale, not the caller's
            // units.
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // Throws InvalidCastException unless pObj is a WingWallType. Dimensions in the new
            // record are read as already being in the stored scale.
            m_obj = (WingWallType)pObj;
        }
    }
}
