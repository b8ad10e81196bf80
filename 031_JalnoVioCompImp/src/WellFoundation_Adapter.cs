/*
 * Exposes a WellFoundationType data object through IWellFoundation. Every dimension is kept in
 * meters and converted through a factor from the caller's length unit, and each setter also raises
 * the matching …Specified flag. Child data (POI list, cross sections, fixities, reinforcement)
 * lives inside m_obj. The setters store DAL copies of the argument's data, some getters return
 * adapters over copies, and the Real… getters and XSectionList wrap the stored objects. SelectAll
 * marks the well foundation through the DAL and then passes the selection to the live
 * cross-section and reinforcement wrappers. ObjModelData exposes or swaps the underlying object,
 * so whoever holds it shares state with the adapter.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class WellFoundation_Adapter : IWellFoundation
    {
        /// <summary>
        /// Underlying data object; all accessors act on it and ObjModelData can replace it.
        /// </summary>
        private WellFoundationType m_obj;
        private IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Meters per caller length unit, shared by every dimension accessor below.
        /// </summary>
        private double m_LengthFac;
        private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
        private double m_ForceFac;

        public WellFoundation_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
        {
            m_obj = new WellFoundationType();
            m_obj.Name = null;
            m_obj.PgmGen = false; ;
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

            // Shape starts as Circular but unflagged, so Shape() reports the circular value even
            // when no shape was ever set.
            m_obj.Shape = OM_WellFoundationShapesType.Circular;
            // The …Specified flags start false and only the matching setters raise them; zeroed
            // values are therefore marked as not given.
            m_obj.ShapeSpecified = false;
            m_obj.Length = 0;
            m_obj.LengthSpecified = false;
            m_obj.Width = 0;
            m_obj.WidthSpecified = false;
            m_obj.Thickness = 0;
            m_obj.ThicknessSpecified = false;
            m_obj.Radius = 0;
            m_obj.RadiusSpecified = false;
            m_obj.HWell1 = 0;
            m_obj.HWell1Specified = false;
            m_obj.HWell2 = 0;
            m_obj.HWell2Specified = false;
            m_obj.HCurb = 0;
            m_obj.HCurbSpecified = false;
            m_obj.TInplug = 0;
            m_obj.TInplugSpecified = false;
            m_obj.TSteining = 0;
            m_obj.TSteiningSpecified = false;
            m_obj.DInplug = 0;
            m_obj.DInplugSpecified = false;
            m_obj.OffCurb = 0;
            m_obj.OffCurbSpecified = false;
            m_obj.DPlug = 0;
            m_obj.DPlugSpecified = false;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Worked example: if one caller unit were 0.5 m, Radius(3) stores 1.5 and Radius()
            // returns 3.
            m_LengthFac = JalnoVio.EngrUnits.Length.As(1, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1, m_ForceUnits, JalnoVio.EngrUnits.Force.Type.Kilonewton);
        }

        #region IWellFoundation Members

        public virtual string Name()
        {
            string strOut = "";
            string strName = m_obj.Name;
            if (strName != null) strOut = strName;
            return strOut;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        public virtual int IntervalIn()
        {
            string strName;
            // Missing or empty interval text reads as 0; non-numeric text would make
            // Convert.ToInt32 throw.
            int nInt = 0;
            strName = m_obj.IntervalIn;
            // If IntervalIn is nonEmpty
            if (strName != null && strName.Length > 0)
                nInt = System.Convert.ToInt32(m_obj.IntervalIn);
            return nInt;
        }
        public virtual void IntervalIn(int interval)
        {
            int intInterval = interval;
            // Stored as decimal text, the form the getter parses.
            m_obj.IntervalIn = intInterval.ToString();
        }

        public virtual int IntervalOut()
        {
            string strName;
            int nInt = 0;
            strName = m_obj.IntervalOut;
            // If IntervalOut is nonEmpty
            if (strName != null && strName.Length > 0)
                nInt = System.Convert.ToInt32(m_obj.IntervalOut);
            return nInt;
        }
        public virtual void IntervalOut(int interval)
        {
            int intInterval = interval;
            m_obj.IntervalOut = intInterval.ToString();
        }

        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Fills the new adapter's own data from a DAL copy, so edits through the result
                // leave the stored list unchanged.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            CompPOIListType objModelPOIList = new CompPOIListType();
            // Stores a fresh copy of the argument's data; a null argument fails when its
            // ObjModelData is called.
            m_pDAL.CompPOIListTypeCopy(objModelPOIList, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = objModelPOIList;
        }

        public virtual IXSectionList XSectionList()
        {
            IXSectionList pXSectionList = null;
            if (m_obj.XSectionList != null) 
            {
                // Wraps the stored cross-section list directly, so edits and selection through the
                // result affect this object.
                pXSectionList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                pXSectionList.ObjModelData(m_obj.XSectionList);
            }
            return pXSectionList;
        }
        public virtual void XSectionList(IXSectionList pXSectionList)
        {
            XSectionListType objModelXSectionList = new XSectionListType();
            m_pDAL.XSectionListTypeCopy(objModelXSectionList, (XSectionListType)pXSectionList.ObjModelData());
            m_obj.XSectionList = objModelXSectionList;
        }
        public virtual IConnection BegFixity()
        {
            IConnection pConn = null;
            if (m_obj.BegFixity != null)
            {
                // The connection adapter gets the length unit as its integer enum value and no
                // force unit.
                pConn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConn.ObjModelData(m_obj.BegFixity);
            }
            return pConn;
        }
        public virtual void BegFixity(IConnection conn)
        {
            ConnectionType objModelConn = new ConnectionType();
            // Stores a copy, so later edits to the passed connection do not carry over.
            m_pDAL.ConnectionTypeCopy(objModelConn, (ConnectionType)conn.ObjModelData());
            m_obj.BegFixity = objModelConn;
        }
        public virtual IConnection EndFixity()
        {
            IConnection pConn = null;
            if (m_obj.EndFixity != null)
            {
                pConn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConn.ObjModelData(m_obj.EndFixity);
            }
            return pConn;
        }
        public virtual void EndFixity(IConnection conn)
        {
            ConnectionType objModelConn = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(objModelConn, (ConnectionType)conn.ObjModelData());
            m_obj.EndFixity = objModelConn;
        }

        public virtual WellFoundationShapes Shape()
        {
            // A cast between the two enums keeps the underlying number, so each shape maps to the
            // member with the same numeric value.
            return (WellFoundationShapes)m_obj.Shape;
        }
        public virtual void Shape(WellFoundationShapes shape)
        {
            m_obj.Shape = (OM_WellFoundationShapesType)shape;
            // Raising the flag distinguishes an explicit shape from the Circular default.
            m_obj.ShapeSpecified = true;
        }
        public virtual double Length()
        {
            // Stored meters are divided by the factor to give caller units.
            return m_obj.Length / m_LengthFac;
        }
        public virtual void Length(double value)
        {
            m_obj.Length = m_LengthFac * value;
            // Each dimension setter follows this pattern: multiply by the factor into meters, then
            // mark the value as present.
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
            // Reads 0 until Radius(value) has been called, as the constructor zeroes every
            // dimension.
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
            return m_obj.HWell2 / m_LengthFac;
        }
        public virtual void HWell2(double value)
        {
            // Same scaling as the other dimensions; HWell1 and HWell2 are stored independently.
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
            // TInplug and DInplug are separate stored values, each with its own flag.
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
            // OffCurb is scaled like every other length, so callers pass and receive it in their
            // own units.
            m_obj.OffCurb = m_LengthFac * value;
            m_obj.OffCurbSpecified = true;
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

        public virtual IReinforcementItemList ReinforcementItemList()
        {
            IReinforcementItemList pReinforcementItemList = null;
            if (m_obj.ReinforcementItemList != null)
            {
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Builds the result from a copy of the stored reinforcement list; use
                // RealReinforcementItemList to act on the stored list itself.
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)pReinforcementItemList.ObjModelData(), m_obj.ReinforcementItemList);
            }
            return pReinforcementItemList;
        }
        public virtual void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
        {
            ReinforcementItemListType objModelReinforcementItemList = new ReinforcementItemListType();
            // Copies the argument's data into a fresh object before storing it.
            m_pDAL.ReinforcementItemListTypeCopy(objModelReinforcementItemList, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
            m_obj.ReinforcementItemList = objModelReinforcementItemList;
        }

        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList pCompPOIList = null;
            if (m_obj.POIList != null)
            {
                pCompPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Wraps the stored POI list itself, so changes through the result change this
                // object.
                pCompPOIList.ObjModelData(m_obj.POIList);
            }
            return pCompPOIList;
        }

        public virtual IReinforcementItemList RealReinforcementItemList()
        {
            IReinforcementItemList pReinforcementItemList = null;
            if (m_obj.ReinforcementItemList != null)
            {
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Wraps the stored reinforcement list itself; SelectAll relies on this to mark the
                // real items.
                pReinforcementItemList.ObjModelData(m_obj.ReinforcementItemList);
            }
            return pReinforcementItemList;
        }
        public virtual void DeleteAllPOIs()
        {
            // Drops the whole POI list; both POI getters then return null until a new list is set.
            m_obj.POIList = null;
        }
        public virtual void SelectAll(bool TF)
        {
            if (m_pDAL != null)
            {
                // With a DAL present, the well foundation is marked before its children. Without
                // one, nothing is marked at all.
                m_pDAL.Selected(this, TF);

                IXSectionList xsList = XSectionList();
                if (xsList != null)
                {
                    xsList.SelectAll(TF);
                }
                // POIs and fixities are not part of the cascade; only cross sections and
                // reinforcement items are marked.
                IReinforcementItemList ril = RealReinforcementItemList();
                if (ril != null)
                {
                    ril.SelectAll(TF);
                }
            }
        }

        public virtual BaseType ObjModelData()
        {
            // Returns the live object, not a copy.
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Throws InvalidCastException unless pObj is a WellFoundationType; the new object
            // fully replaces the constructor defaults.
            m_obj = (WellFoundationType)pObj;
        }
       #endregion
    }
}
