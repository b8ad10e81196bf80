/*
 * Three adapter classes each hold one model object (RectConcColType, RectChamferConcColType or
 * RectBevelConcColType) behind a DAL interface, and their method bodies match apart from that
 * type. The constructor builds an empty model object and records the DAL and the length and force
 * units, which every child adapter created later receives. Getters turn stored strings and child
 * elements into plain values or new adapter objects. CompPOIList and ReinforcementItemList hand
 * out a DAL-made copy, while the cross-section list, the fixities and the Real... getters wrap the
 * stored element itself. Each setter for a child element has the DAL copy the caller's data into a
 * fresh object before storing it. SelectAll marks the column through the DAL and then cascades
 * into the stored cross-section and reinforcement lists.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Holds a single RectConcColType, created empty in the constructor or swapped wholesale
    /// through ObjModelData(BaseType), and answers every IRectConcCol call from that one object.
    /// </summary>
    public class /* IRectConcCol */ RectConcCol_Adapter : JalnoVio.DAL.IRectConcCol
    {
        //------------------------------------------------
        //	Information Hiding
        private RectConcColType m_obj;
        /// <summary>
        /// DAL that performs all copies of child lists and connections and records selection; the
        /// copying getters, every child setter and SelectAll dereference it, and only SelectAll
        /// checks it, with a debug assertion.
        /// </summary>
        private JalnoVio.DAL.IDAL m_pDAL;
        /// <summary>
        /// Length unit passed to every child adapter built here: as the enum for the list adapters,
        /// and cast to int for Connection_Adapter.
        /// </summary>
        JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Value of EngrUnits.Length.As for 1.0 between the column's length unit and inches,
        /// computed once in the constructor and kept beside the unit.
        /// </summary>
        double m_LengthFac;
        /// <summary>
        /// Force unit forwarded only to the POI and reinforcement list adapters; the cross-section
        /// and connection adapters receive the length unit alone.
        /// </summary>
        JalnoVio.EngrUnits.Force.Type m_ForceUnits;
        /// <summary>
        /// Value of EngrUnits.Force.As for 1.0 between the column's force unit and kips, fixed at
        /// construction.
        /// </summary>
        double m_ForceFac;
        //------------------------------------------------


        public /* IRectConcCol */ RectConcCol_Adapter
        (
        JalnoVio.DAL.IDAL pDAL,
        JalnoVio.EngrUnits.Length.Type LengthUnits,
        JalnoVio.EngrUnits.Force.Type ForceUnits
        )
        {
            //------------------------------------------------
            //	Init shared Attributes
            this.m_obj = new RectConcColType();
            // A new column has no name; Name() turns this null into an empty string for callers.
            this.m_obj.Name = null;
            this.m_obj.PgmGen = false;
            this.m_obj.Selected = false;
            this.m_obj.SelectedSpecified = false;
            this.m_obj.ObjectID = null;
            // Every newly built column starts out marked Healthy.
            this.m_obj.Health = OM_HealthType.Healthy;
            this.m_obj.ChangeLog = null;
            this.m_obj.Any = null;
            this.m_obj.OBMSyncID = null;
            //	Init shared Elements
            this.m_obj.IntervalIn = null;
            // With both interval strings null, IntervalIn() and IntervalOut() report 0 until a
            // setter is called.
            this.m_obj.IntervalOut = null;
            // Child elements start null, so CompPOIList, XSectionList, BegFixity and EndFixity all
            // return null on a fresh column rather than an empty adapter.
            this.m_obj.POIList = null;
            this.m_obj.XSectionList = null;
            this.m_obj.BegFixity = null;
            this.m_obj.EndFixity = null;
            //	Init pointer to DAL & units
            this.m_pDAL = pDAL;
            // pDAL is stored as given, with no null check at this point.
            this.m_LengthUnits = LengthUnits;
            // Passing Inch as the target ties this factor to inches whatever unit the caller
            // picked.
            this.m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch);
            this.m_ForceUnits = ForceUnits;
            this.m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Kip);
            //------------------------------------------------
        }

        /* ILeapComp */
        virtual public string /*ILeapComp.*/Name()
        {
            // Callers never receive null from this getter: a null stored name comes back as "", so
            // an unnamed column and one named "" look the same.
            string rc = "";
            string str = this.m_obj.Name;
            if (str != null) rc = str;
            return rc;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/Name(string name)
        {
            // The argument is stored as given, null included; the getter above maps a stored null
            // back to "".
            this.m_obj.Name = name;
        }

        /* ILeapComp */
        virtual public int /*ILeapComp.*/IntervalIn()
        {
            // Intervals live in the model as strings and are parsed on each read; null or empty
            // text yields 0, so "unset" and 0 cannot be told apart. Example: stored "12" returns
            // 12. Convert.ToInt32 throws FormatException for non-integer text and
            // OverflowException outside the Int32 range.
            int interval = 0;
            string str = this.m_obj.IntervalIn;
            if (str != null && str.Length > 0)
                interval = Convert.ToInt32(this.m_obj.IntervalIn);
            return interval;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/IntervalIn(int interval)
        {
            // Stores the decimal text of the number, replacing any earlier value; IntervalIn(7)
            // stores "7", which the getter reads back as 7.
            int interval2 = interval;
            this.m_obj.IntervalIn = interval2.ToString();
        }

        /* ILeapComp */
        virtual public int /*ILeapComp.*/IntervalOut()
        {
            // Same parsing as IntervalIn, applied to the IntervalOut string; an unset value reads
            // as 0.
            int interval = 0;
            string str = this.m_obj.IntervalOut;
            if (str != null && str.Length > 0)
                interval = Convert.ToInt32(this.m_obj.IntervalOut);
            return interval;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/IntervalOut(int interval)
        {
            // Writes the text form into IntervalOut only; IntervalIn is left as it was.
            int interval2 = interval;
            this.m_obj.IntervalOut = interval2.ToString();
        }

        /* ILeapComp */
        virtual public JalnoVio.DAL.ICompPOIList /*ILeapComp.*/CompPOIList()
        {
            // Stays null when the column has no POI list, so callers must check before use.
            JalnoVio.DAL.ICompPOIList poi_list = null;
            if (this.m_obj.POIList != null)
            {
                poi_list = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The DAL copies the stored list into the new adapter's own data object
                // (destination first, source second, as in the setter below), so the returned
                // adapter does not hold m_obj.POIList itself; RealCompPOIList is the variant that
                // does.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)poi_list.ObjModelData(), this.m_obj.POIList);
            }

            return poi_list;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/CompPOIList(JalnoVio.DAL.ICompPOIList pPOIList)
        {
            // A new CompPOIListType receives a DAL copy of the caller's data, and that copy
            // replaces any earlier list, so the caller's object is never stored. pPOIList must be
            // non-null, and the cast throws InvalidCastException when its data is not a
            // CompPOIListType.
            CompPOIListType my_POIList = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(my_POIList, (CompPOIListType)
                                       pPOIList.ObjModelData());
            this.m_obj.POIList = my_POIList;
        }

        /* ILeapComp */
        virtual public JalnoVio.DAL.IXSectionList /*ILeapComp.*/XSectionList()
        {
            // Null when the column has no cross-section list.
            JalnoVio.DAL.IXSectionList xlist = null;

            if (this.m_obj.XSectionList != null)
            {
                xlist = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                // Unlike CompPOIList, no DAL copy is made: the adapter is attached to the stored
                // list itself, which is what lets SelectAll reach this column's own sections
                // through this getter.
                xlist.ObjModelData(m_obj.XSectionList);
            }

            return xlist;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/XSectionList(JalnoVio.DAL.IXSectionList pXSectionList)
        {
            // The incoming list is copied by the DAL into a fresh XSectionListType before being
            // stored, replacing the previous list entirely.
            XSectionListType my_XSectionList = new XSectionListType();
            m_pDAL.XSectionListTypeCopy(my_XSectionList, (XSectionListType)
                                                         pXSectionList.ObjModelData());

            this.m_obj.XSectionList = my_XSectionList;
        }

        /* ILeapComp */
        virtual public JalnoVio.DAL.IConnection /*ILeapComp.*/BegFixity()
        {
            // Returns null when no beginning connection is stored; otherwise the adapter wraps the
            // stored ConnectionType itself, built with the length unit cast to int and without a
            // force unit.
            JalnoVio.DAL.IConnection conn = null;
            if (this.m_obj.BegFixity != null)
            {
                conn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                conn.ObjModelData(m_obj.BegFixity);
            }

            return conn;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/BegFixity(JalnoVio.DAL.IConnection conn)
        {
            // Copies the caller's connection into a new ConnectionType through the DAL; conn must
            // be non-null and its data a ConnectionType, or the call throws.
            ConnectionType connType = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(connType, (ConnectionType)conn.ObjModelData());
            this.m_obj.BegFixity = connType;
        }

        /* ILeapComp */
        virtual public JalnoVio.DAL.IConnection /*ILeapComp.*/EndFixity()
        {
            // Mirrors BegFixity for the end connection; the two ends are stored separately, so
            // setting one never alters the other.
            JalnoVio.DAL.IConnection conn = null;
            if (this.m_obj.EndFixity != null)
            {
                conn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                conn.ObjModelData(m_obj.EndFixity);
            }

            return conn;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/EndFixity(JalnoVio.DAL.IConnection conn)
        {
            // Replaces only EndFixity, with a DAL-made copy of the caller's connection.
            ConnectionType connType = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(connType, (ConnectionType)conn.ObjModelData());
            this.m_obj.EndFixity = connType;
        }


        /* ILeapComp */
        virtual public JalnoVio.DAL.IReinforcementItemList /*ILeapComp.*/ReinforcementItemList()
        {
            // Copying getter like CompPOIList: null when nothing is stored, otherwise the DAL
            // copies the stored list into the new adapter's own data object.
            JalnoVio.DAL.IReinforcementItemList list = null;
            if (this.m_obj.ReinforcementItemList != null)
            {
                list = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)list.ObjModelData(), this.m_obj.ReinforcementItemList);
            }

            return list;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/ReinforcementItemList(JalnoVio.DAL.IReinforcementItemList pReinforcementItemList)
        {
            // Stores a DAL copy of the caller's reinforcement list, replacing the old one;
            // pReinforcementItemList must be non-null.
            ReinforcementItemListType my_ReinforcementItemList = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(my_ReinforcementItemList, (ReinforcementItemListType)
                                                                           pReinforcementItemList.ObjModelData());
            this.m_obj.ReinforcementItemList = my_ReinforcementItemList;
        }

        /* CRSBComp */
        virtual public JalnoVio.DAL.ICompPOIList /*CRSBComp.*/RealCompPOIList()
        {
            // Unlike CompPOIList, this attaches m_obj.POIList itself to the new adapter instead of
            // asking the DAL for a copy.
            JalnoVio.DAL.ICompPOIList poi_list = null;
            if (this.m_obj.POIList != null)
            {
                poi_list = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                poi_list.ObjModelData(m_obj.POIList);
            }

            return poi_list;
        }

        /// <summary>
        /// Attaches the stored reinforcement list itself to the adapter, with no DAL copy;
        /// SelectAll relies on this to reach the column's own items.
        /// </summary>
        virtual public JalnoVio.DAL.IReinforcementItemList /*CRSBComp.*/RealReinforcementItemList()
        {
            JalnoVio.DAL.IReinforcementItemList list = null;
            if (this.m_obj.ReinforcementItemList != null)
            {
                list = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                list.ObjModelData(m_obj.ReinforcementItemList);
            }

            return list;
        }

        /* IRectConcCol */
        virtual public void /*IRectConcCol.*/DeleteAllPOIs()
        {
            // Drops the whole POI list at once: afterwards both POI getters return null until
            // CompPOIList(...) stores a new list. Cross-sections, reinforcement and fixities are
            // untouched.
            this.m_obj.POIList = null;
        }

        /* SelecteableItem */
        virtual public void /* IRectConcCol. */SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            // Debug.Assert is only compiled into debug builds; in a release build a null DAL
            // surfaces as a NullReferenceException on the next line.
            Debug.Assert(m_pDAL != null);
            // The DAL records the selection state for the column itself before any child is
            // visited.
            m_pDAL.Selected(/*IRectConcCol*/ this, TF);

            //	Propigate selected to sub-components
            //	XSectionList
            JalnoVio.DAL.IXSectionList xlist;
            // XSectionList() wraps the stored list itself, so the cascade acts on this column's
            // sections; a column with no cross-section list is skipped.
            xlist = this.XSectionList();
            if (xlist != null)
                xlist.SelectAll(TF);
            //	ReinforcementItemList
            JalnoVio.DAL.IReinforcementItemList ReinItemList;
            // RealReinforcementItemList is used here rather than ReinforcementItemList, because
            // the latter hands back a DAL-made copy instead of the stored list.
            ReinItemList = this.RealReinforcementItemList();
            if (ReinItemList != null)
                ReinItemList.SelectAll(TF);
        }


        /* BaseType */
        virtual public BaseType /* IRectConcCol. */ObjModelData() { return m_obj; }

        /* BaseType */
        virtual public void /* IRectConcCol. */ObjModelData(BaseType pObj)
        { m_obj = (RectConcColType)pObj; }

    }



    /// <summary>
    /// Same members and bodies as RectConcCol_Adapter, but the wrapped object is a
    /// RectChamferConcColType and the interface is IRectChamferConcCol.
    /// </summary>
    public class /* IRectChamferConcCol */ RectChamferConcCol_Adapter : JalnoVio.DAL.IRectChamferConcCol
    {
        //------------------------------------------------
        //	Information Hiding
        private RectChamferConcColType m_obj;
        /// <summary>
        /// Shared DAL for copies and selection; apart from the debug assertion in SelectAll,
        /// nothing here checks it for null.
        /// </summary>
        private JalnoVio.DAL.IDAL m_pDAL;
        JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Value of Length.As for 1.0 between the chosen length unit and inches, fixed at
        /// construction.
        /// </summary>
        double m_LengthFac;
        JalnoVio.EngrUnits.Force.Type m_ForceUnits;
        double m_ForceFac;
        //------------------------------------------------


        public /* IRectChamferConcCol */ RectChamferConcCol_Adapter
        (
        JalnoVio.DAL.IDAL pDAL,
        JalnoVio.EngrUnits.Length.Type LengthUnits,
        JalnoVio.EngrUnits.Force.Type ForceUnits
        )
        {
            //------------------------------------------------
            //	Init shared Attributes
            this.m_obj = new RectChamferConcColType();
            // A fresh chamfered column starts unnamed, unselected and Healthy, with every shown
            // child element null.
            this.m_obj.Name = null;
            this.m_obj.PgmGen = false;
            this.m_obj.Selected = false;
            this.m_obj.SelectedSpecified = false;
            this.m_obj.ObjectID = null;
            this.m_obj.Health = OM_HealthType.Healthy;
            this.m_obj.ChangeLog = null;
            this.m_obj.Any = null;
            this.m_obj.OBMSyncID = null;
            //	Init shared Elements
            this.m_obj.IntervalIn = null;
            this.m_obj.IntervalOut = null;
            this.m_obj.POIList = null;
            this.m_obj.XSectionList = null;
            this.m_obj.BegFixity = null;
            this.m_obj.EndFixity = null;
            //	Init pointer to DAL & units
            this.m_pDAL = pDAL;
            this.m_LengthUnits = LengthUnits;
            // Computed once here; a later change of unit would require building a new adapter.
            this.m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch);
            this.m_ForceUnits = ForceUnits;
            this.m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Kip);
            //------------------------------------------------
        }

        /* ILeapComp */
        virtual public string /*ILeapComp.*/Name()
        {
            string rc = "";
            string str = this.m_obj.Name;
            if (str != null) rc = str;
            return rc;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/Name(string name)
        {
            this.m_obj.Name = name;
        }

        /* ILeapComp */
        virtual public int /*ILeapComp.*/IntervalIn()
        {
            int interval = 0;
            string str = this.m_obj.IntervalIn;
            // Null or empty text reads as 0; anything else must parse as an Int32, or
            // Convert.ToInt32 throws.
            if (str != null && str.Length > 0)
                interval = Convert.ToInt32(this.m_obj.IntervalIn);
            return interval;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/IntervalIn(int interval)
        {
            int interval2 = interval;
            // Replaces the stored text with the decimal form of the argument; 0 is stored as "0",
            // which reads back the same as unset.
            this.m_obj.IntervalIn = interval2.ToString();
        }

        /* ILeapComp */
        virtual public int /*ILeapComp.*/IntervalOut()
        {
            int interval = 0;
            string str = this.m_obj.IntervalOut;
            if (str != null && str.Length > 0)
                interval = Convert.ToInt32(this.m_obj.IntervalOut);
            return interval;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/IntervalOut(int interval)
        {
            int interval2 = interval;
            this.m_obj.IntervalOut = interval2.ToString();
        }

        /* ILeapComp */
        virtual public JalnoVio.DAL.ICompPOIList /*ILeapComp.*/CompPOIList()
        {
            JalnoVio.DAL.ICompPOIList poi_list = null;
            if (this.m_obj.POIList != null)
            {
                poi_list = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Copying variant: the DAL fills the new adapter's own data from m_obj.POIList,
                // and RealCompPOIList is the variant that attaches the stored list itself.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)poi_list.ObjModelData(), this.m_obj.POIList);
            }

            return poi_list;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/CompPOIList(JalnoVio.DAL.ICompPOIList pPOIList)
        {
            CompPOIListType poi_list = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(poi_list, (CompPOIListType)
                                                 pPOIList.ObjModelData());
            // The incoming list is copied into a new CompPOIListType and replaces the previous
            // one; the caller's object is never stored.
            this.m_obj.POIList = poi_list;
        }

        /* ILeapComp */
        virtual public JalnoVio.DAL.IXSectionList /*ILeapComp.*/XSectionList()
        {
            JalnoVio.DAL.IXSectionList xlist = null;

            if (this.m_obj.XSectionList != null)
            {
                xlist = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                // Attached directly to the stored list, so SelectAll can reach the column's own
                // sections through this getter.
                xlist.ObjModelData(m_obj.XSectionList);
            }

            return xlist;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/XSectionList(JalnoVio.DAL.IXSectionList pXSectionList)
        {
            XSectionListType my_XSectionList = new XSectionListType();
            m_pDAL.XSectionListTypeCopy(my_XSectionList, (XSectionListType)
                                                         pXSectionList.ObjModelData());

            this.m_obj.XSectionList = my_XSectionList;
        }

        /* ILeapComp */
        virtual public JalnoVio.DAL.IConnection /*ILeapComp.*/BegFixity()
        {
            JalnoVio.DAL.IConnection conn = null;
            if (this.m_obj.BegFixity != null)
            {
                // Wraps the stored beginning connection itself; the connection adapter receives
                // the length unit as an int.
                conn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                conn.ObjModelData(m_obj.BegFixity);
            }

            return conn;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/BegFixity(JalnoVio.DAL.IConnection conn)
        {
            ConnectionType connType = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(connType, (ConnectionType)conn.ObjModelData());
            this.m_obj.BegFixity = connType;
        }

        /* ILeapComp */
        virtual public JalnoVio.DAL.IConnection /*ILeapComp.*/EndFixity()
        {
            JalnoVio.DAL.IConnection conn = null;
            if (this.m_obj.EndFixity != null)
            {
                conn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                conn.ObjModelData(m_obj.EndFixity);
            }

            return conn;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/EndFixity(JalnoVio.DAL.IConnection conn)
        {
            // Only EndFixity changes; BegFixity keeps its own separately stored copy.
            ConnectionType connType = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(connType, (ConnectionType)conn.ObjModelData());
            this.m_obj.EndFixity = connType;
        }


        /* ILeapComp */
        virtual public JalnoVio.DAL.IReinforcementItemList /*ILeapComp.*/ReinforcementItemList()
        {
            JalnoVio.DAL.IReinforcementItemList list = null;
            if (this.m_obj.ReinforcementItemList != null)
            {
                list = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The DAL copies the stored reinforcement list into the new adapter's data;
                // RealReinforcementItemList is the variant that attaches the stored list itself.
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)list.ObjModelData(), this.m_obj.ReinforcementItemList);
            }

            return list;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/ReinforcementItemList(JalnoVio.DAL.IReinforcementItemList pReinforcementItemList)
        {
            ReinforcementItemListType my_ReinforcementItemList = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(my_ReinforcementItemList, (ReinforcementItemListType)
                                                                           pReinforcementItemList.ObjModelData());
            this.m_obj.ReinforcementItemList = my_ReinforcementItemList;
        }

        /* CRSBComp */
        virtual public JalnoVio.DAL.ICompPOIList /*CRSBComp.*/RealCompPOIList()
        {
            JalnoVio.DAL.ICompPOIList poi_list = null;
            if (this.m_obj.POIList != null)
            {
                poi_list = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Direct attachment of the stored POI list, with no copy made.
                poi_list.ObjModelData(m_obj.POIList);
            }

            return poi_list;
        }

        virtual public JalnoVio.DAL.IReinforcementItemList /*CRSBComp.*/RealReinforcementItemList()
        {
            JalnoVio.DAL.IReinforcementItemList list = null;
            if (this.m_obj.ReinforcementItemList != null)
            {
                list = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Wraps m_obj.ReinforcementItemList itself, which is why SelectAll uses this
                // getter instead of ReinforcementItemList.
                list.ObjModelData(m_obj.ReinforcementItemList);
            }

            return list;
        }

        /* IRectChamferConcCol */
        virtual public void /*IRectChamferConcCol.*/DeleteAllPOIs()
        {
            // After this call CompPOIList and RealCompPOIList both return null until a new list is
            // set.
            this.m_obj.POIList = null;
        }

        /* SelecteableItem */
        virtual public void /* IRectChamferConcCol. */SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            // Checked only in debug builds; the next line dereferences the DAL unconditionally.
            Debug.Assert(m_pDAL != null);
            m_pDAL.Selected(/*IRectChamferConcCol*/ this, TF);

            //	Propigate selected to sub-components
            //	XSectionList
            JalnoVio.DAL.IXSectionList xlist;
            // The cascade reaches only elements that exist: a null cross-section list is skipped.
            xlist = this.XSectionList();
            if (xlist != null)
                xlist.SelectAll(TF);
            //	ReinforcementItemList
            JalnoVio.DAL.IReinforcementItemList ReinItemList;
            // Reinforcement items are selected through the stored list itself, reached via the
            // non-copying getter.
            ReinItemList = this.RealReinforcementItemList();
            if (ReinItemList != null)
                ReinItemList.SelectAll(TF);
        }


        /* BaseType */
        virtual public BaseType /* IRectChamferConcCol. */ObjModelData() { return m_obj; }

        /* BaseType */
        virtual public void /* IRectChamferConcCol. */ObjModelData(BaseType pObj)
        { m_obj = (RectChamferConcColType)pObj; }

    }



    /// <summary>
    /// Same structure as the two adapters above, wrapping a RectBevelConcColType behind
    /// IRectBevelConcCol.
    /// </summary>
    public class /* IRectBevelConcCol */ RectBevelConcCol_Adapter : JalnoVio.DAL.IRectBevelConcCol
    {
        //------------------------------------------------
        //	Information Hiding
        private RectBevelConcColType m_obj;
        /// <summary>
        /// DAL shared with every child adapter this class creates.
        /// </summary>
        private JalnoVio.DAL.IDAL m_pDAL;
        JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        double m_LengthFac;
        JalnoVio.EngrUnits.Force.Type m_ForceUnits;
        /// <summary>
        /// Value of Force.As for 1.0 between the chosen force unit and kips.
        /// </summary>
        double m_ForceFac;
        //------------------------------------------------


        public /* IRectBevelConcCol */ RectBevelConcCol_Adapter
        (
        JalnoVio.DAL.IDAL pDAL,
        JalnoVio.EngrUnits.Length.Type LengthUnits,
        JalnoVio.EngrUnits.Force.Type ForceUnits
        )
        {
            //------------------------------------------------
            //	Init shared Attributes
            this.m_obj = new RectBevelConcColType();
            this.m_obj.Name = null;
            this.m_obj.PgmGen = false;
            this.m_obj.Selected = false;
            this.m_obj.SelectedSpecified = false;
            this.m_obj.ObjectID = null;
            // Every new bevelled column begins Healthy, with no name and no selection.
            this.m_obj.Health = OM_HealthType.Healthy;
            this.m_obj.ChangeLog = null;
            this.m_obj.Any = null;
            this.m_obj.OBMSyncID = null;
            //	Init shared Elements
            this.m_obj.IntervalIn = null;
            this.m_obj.IntervalOut = null;
            this.m_obj.POIList = null;
            this.m_obj.XSectionList = null;
            this.m_obj.BegFixity = null;
            this.m_obj.EndFixity = null;
            //	Init pointer to DAL & units
            this.m_pDAL = pDAL;
            this.m_LengthUnits = LengthUnits;
            // Factor for the length unit against inches, fixed for the adapter's lifetime.
            this.m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch);
            this.m_ForceUnits = ForceUnits;
            this.m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Kip);
            //------------------------------------------------
        }

        /* ILeapComp */
        virtual public string /*ILeapComp.*/Name()
        {
            string rc = "";
            string str = this.m_obj.Name;
            if (str != null) rc = str;
            return rc;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/Name(string name)
        {
            this.m_obj.Name = name;
        }

        /* ILeapComp */
        virtual public int /*ILeapComp.*/IntervalIn()
        {
            int interval = 0;
            string str = this.m_obj.IntervalIn;
            // Parses the stored IntervalIn text on each call: "3" gives 3, while null or "" gives
            // 0.
            if (str != null && str.Length > 0)
                interval = Convert.ToInt32(this.m_obj.IntervalIn);
            return interval;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/IntervalIn(int interval)
        {
            int interval2 = interval;
            this.m_obj.IntervalIn = interval2.ToString();
        }

        /* ILeapComp */
        virtual public int /*ILeapComp.*/IntervalOut()
        {
            int interval = 0;
            string str = this.m_obj.IntervalOut;
            if (str != null && str.Length > 0)
                interval = Convert.ToInt32(this.m_obj.IntervalOut);
            return interval;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/IntervalOut(int interval)
        {
            // Stores the text form of the argument, so a later read parses it back to the same
            // number.
            int interval2 = interval;
            this.m_obj.IntervalOut = interval2.ToString();
        }

        /* ILeapComp */
        virtual public JalnoVio.DAL.ICompPOIList /*ILeapComp.*/CompPOIList()
        {
            JalnoVio.DAL.ICompPOIList poi_list = null;
            if (this.m_obj.POIList != null)
            {
                poi_list = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The returned adapter's data is a DAL copy of the stored POI list, not the list
                // object itself.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)poi_list.ObjModelData(), this.m_obj.POIList);
            }

            return poi_list;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/CompPOIList(JalnoVio.DAL.ICompPOIList pPOIList)
        {
            CompPOIListType my_POIList = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(my_POIList, (CompPOIListType)
                                                   pPOIList.ObjModelData());
            // Any previous POI list is replaced by a DAL copy of the caller's list.
            this.m_obj.POIList = my_POIList;
        }

        /* ILeapComp */
        virtual public JalnoVio.DAL.IXSectionList /*ILeapComp.*/XSectionList()
        {
            JalnoVio.DAL.IXSectionList xlist = null;

            if (this.m_obj.XSectionList != null)
            {
                xlist = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                // The stored cross-section list is wrapped directly, with no DAL copy.
                xlist.ObjModelData(m_obj.XSectionList);
            }

            return xlist;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/XSectionList(JalnoVio.DAL.IXSectionList pXSectionList)
        {
            XSectionListType my_XSectionList = new XSectionListType();
            m_pDAL.XSectionListTypeCopy(my_XSectionList, (XSectionListType)
                                                         pXSectionList.ObjModelData());

            this.m_obj.XSectionList = my_XSectionList;
        }

        /* ILeapComp */
        virtual public JalnoVio.DAL.IConnection /*ILeapComp.*/BegFixity()
        {
            JalnoVio.DAL.IConnection conn = null;
            if (this.m_obj.BegFixity != null)
            {
                // The beginning connection is wrapped directly; null is returned when none has
                // been set.
                conn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                conn.ObjModelData(m_obj.BegFixity);
            }

            return conn;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/BegFixity(JalnoVio.DAL.IConnection conn)
        {
            ConnectionType connType = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(connType, (ConnectionType)conn.ObjModelData());
            this.m_obj.BegFixity = connType;
        }

        /* ILeapComp */
        virtual public JalnoVio.DAL.IConnection /*ILeapComp.*/EndFixity()
        {
            JalnoVio.DAL.IConnection conn = null;
            if (this.m_obj.EndFixity != null)
            {
                conn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                // The end connection is wrapped directly, using the same int-cast length unit as
                // BegFixity.
                conn.ObjModelData(m_obj.EndFixity);
            }

            return conn;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/EndFixity(JalnoVio.DAL.IConnection conn)
        {
            ConnectionType connType = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(connType, (ConnectionType)conn.ObjModelData());
            this.m_obj.EndFixity = connType;
        }


        /* ILeapComp */
        virtual public JalnoVio.DAL.IReinforcementItemList /*ILeapComp.*/ReinforcementItemList()
        {
            JalnoVio.DAL.IReinforcementItemList list = null;
            if (this.m_obj.ReinforcementItemList != null)
            {
                list = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Copying getter: null when no list is stored, otherwise a DAL copy inside a new
                // adapter.
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)list.ObjModelData(), this.m_obj.ReinforcementItemList);
            }

            return list;
        }

        /* ILeapComp */
        virtual public void /*ILeapComp.*/ReinforcementItemList(JalnoVio.DAL.IReinforcementItemList pReinforcementItemList)
        {
            ReinforcementItemListType my_ReinforcementItemList = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(my_ReinforcementItemList, (ReinforcementItemListType)
                                                                           pReinforcementItemList.ObjModelData());
            // Stores a DAL copy of the caller's reinforcement list in place of any earlier one.
            this.m_obj.ReinforcementItemList = my_ReinforcementItemList;
        }

        /* CRSBComp */
        virtual public JalnoVio.DAL.ICompPOIList /*CRSBComp.*/RealCompPOIList()
        {
            JalnoVio.DAL.ICompPOIList poi_list = null;
            if (this.m_obj.POIList != null)
            {
                poi_list = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Wraps the stored POI list object itself rather than a copy.
                poi_list.ObjModelData(m_obj.POIList);
            }

            return poi_list;
        }

        virtual public JalnoVio.DAL.IReinforcementItemList /*CRSBComp.*/RealReinforcementItemList()
        {
            JalnoVio.DAL.IReinforcementItemList list = null;
            if (this.m_obj.ReinforcementItemList != null)
            {
                list = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Wraps the stored reinforcement list object itself; SelectAll relies on this to
                // reach the column's own items.
                list.ObjModelData(m_obj.ReinforcementItemList);
            }

            return list;
        }

        /* IRectBevelConcCol */
        virtual public void /*IRectBevelConcCol.*/DeleteAllPOIs()
        {
            // Clears only the POI list; the other child elements keep their values.
            this.m_obj.POIList = null;
        }

        /* SelecteableItem */
        virtual public void /* IRectBevelConcCol. */SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            // In release builds this check is absent, and a null DAL fails on the next call
            // instead.
            Debug.Assert(m_pDAL != null);
            m_pDAL.Selected(/*IRectBevelConcCol*/ this, TF);

            //	Propigate selected to sub-components
            //	XSectionList
            JalnoVio.DAL.IXSectionList xlist;
            xlist = this.XSectionList();
            if (xlist != null)
                xlist.SelectAll(TF);
            //	ReinforcementItemList
            JalnoVio.DAL.IReinforcementItemList ReinItemList;
            // Uses the non-copying getter, so selection reaches the reinforcement items this
            // column actually stores.
            ReinItemList = this.RealReinforcementItemList();
            if (ReinItemList != null)
                ReinItemList.SelectAll(TF);
        }


        /* BaseType */
        virtual public BaseType /* IRectBevelConcCol. */ObjModelData() { return m_obj; }

        /* BaseType */
        virtual public void /* IRectBevelConcCol. */ObjModelData(BaseType pObj)
        { m_obj = (RectBevelConcColType)pObj; }

    }
}
