/*
 * Wraps one XSectionMBCIPType data object behind IXSectionMBCIP and converts between the caller's
 * length units and the stored values, using a factor that Length.As gives against feet. The
 * constructor blanks every field, keeps the DAL and works out length, area and inertia factors.
 * Getters divide stored values by the matching factor. Setters multiply by it and raise the
 * matching Specified flag. Child lists, the coordinate and the material come back as new adapters,
 * either filled by DAL copy helpers or, through the Real accessors, wrapped around the stored
 * objects. SelectAll uses the Real accessors to pass a selection state through the DAL and on to
 * the children.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System.Runtime.InteropServices;


namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// The units are fixed for each instance, so reading the same data in other units needs a
    /// second adapter that is given this object's data through ObjModelData.
    /// </summary>
    public class XSectionMBCIP_Adapter : IXSectionMBCIP
    {
        /// <summary>
        /// Backing data object that every accessor reads and writes. ObjModelData(BaseType) can
        /// replace it as a whole, and the unit factors chosen at construction then stay as they
        /// were.
        /// </summary>
        private XSectionMBCIPType m_obj;
        private IDAL m_pDAL;
        /// <summary>
        /// Passed to every child adapter built here (POI list, coordinate, template items, part
        /// list), so they use the same length units as this one.
        /// </summary>
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Stored length equals caller length times this factor, and getters divide by it. With a
        /// factor f, a caller value v is stored as f·v and read back as (f·v)/f = v.
        /// </summary>
        private double m_LengthFac;
        /// <summary>
        /// Passed on to the POI list adapters together with the length units.
        /// </summary>
        private Force.Type m_ForceUnits;
        private double m_ForceFac;
        /// <summary>
        /// Square of the length factor, used only for A, A22 and A33.
        /// </summary>
        private double m_AreaFac;
        /// <summary>
        /// Fourth power of the length factor (the area factor squared), used only for I11, I22 and
        /// I33.
        /// </summary>
        private double m_InertiaFac;

        /// <summary>
        /// pDAL is used without a null check by the list, material and POI accessors; only
        /// SelectAll tests it before use.
        /// </summary>
        public XSectionMBCIP_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Every field starts blank: references null, numbers zero and each Specified flag
            // false. A fresh section therefore reads 0, false, null or an empty string until a
            // setter runs.
            m_obj = new XSectionMBCIPType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;
            m_obj.SecLabel = null;
            m_obj.A = 0;
            m_obj.ASpecified = false;
            m_obj.A22 = 0;
            m_obj.A22Specified = false;
            m_obj.A33 = 0;
            m_obj.A33Specified = false;
            m_obj.I11 = 0;
            m_obj.I11Specified = false;
            m_obj.I22 = 0;
            m_obj.I22Specified = false;
            m_obj.I33 = 0;
            m_obj.I33Specified = false;
            m_obj.X2 = 0;
            m_obj.X2Specified = false;
            m_obj.X3 = 0;
            m_obj.X3Specified = false;
            m_obj.X2Min = 0;
            m_obj.X2MinSpecified = false;
            m_obj.X2Max = 0;
            m_obj.X2MaxSpecified = false;
            m_obj.X3Min = 0;
            m_obj.X3MinSpecified = false;
            m_obj.X3Max = 0;
            m_obj.X3MaxSpecified = false;
            m_obj.EquivRadius = 0;
            m_obj.EquivRadiusSpecified = false;
            m_obj.VSRatio = 0;
            m_obj.VSRatioSpecified = false;
            m_obj.PropsDefinedByUser = false;
            m_obj.PropsDefinedByUserSpecified = false;
            m_obj.ReferencePt = null;
            m_obj.MatRefID = null;
            m_obj.TemplateItemList = null;
            m_obj.XSectionPartList = null;
            m_obj.Top_b = 0;
            m_obj.Top_bSpecified = false;
            m_obj.Top_t = 0;
            m_obj.Top_tSpecified = false;
            m_obj.Depth = 0;
            m_obj.DepthSpecified = false;
            m_obj.NumIntGirders = null;
            m_obj.Int_t = 0;
            m_obj.Int_tSpecified = false;
            m_obj.Bot_t = 0;
            m_obj.Bot_tSpecified = false;
            m_obj.TopFillet_t = 0;
            m_obj.TopFillet_tSpecified = false;
            m_obj.BotFillet_t = 0;
            m_obj.BotFillet_tSpecified = false;
            m_obj.ParamBitCode = null;
            m_obj.LeftExtGirderPresent = false;
            m_obj.LeftExtGirderPresentSpecified = false;
            // Both exterior girder types default to Vertical and OtherParam to Top_b, yet all
            // three stay flagged as unspecified.
            m_obj.LeftExtGirderType = OM_MBCIPExtGirderType.Vertical;
            m_obj.LeftExtGirderTypeSpecified = false;
            m_obj.LeftExtGirder_L = 0;
            m_obj.LeftExtGirder_LSpecified = false;
            m_obj.LeftExtGirder_F = 0;
            m_obj.LeftExtGirder_FSpecified = false;
            m_obj.LeftExtGirderExt_t = 0;
            m_obj.LeftExtGirderExt_tSpecified = false;
            m_obj.LeftExtGirderInt_t = 0;
            m_obj.LeftExtGirderInt_tSpecified = false;
            m_obj.LeftExtGirderWeb_t = 0;
            m_obj.LeftExtGirderWeb_tSpecified = false;
            m_obj.LeftExtGirderRadius = 0;
            m_obj.LeftExtGirderRadiusSpecified = false;
            m_obj.LeftParamBitCode = null;
            m_obj.RiteExtGirderPresent = false;
            m_obj.RiteExtGirderPresentSpecified = false;
            m_obj.RiteExtGirderType = OM_MBCIPExtGirderType.Vertical;
            m_obj.RiteExtGirderTypeSpecified = false;
            m_obj.RiteExtGirder_L = 0;
            m_obj.RiteExtGirder_LSpecified = false;
            m_obj.RiteExtGirder_F = 0;
            m_obj.RiteExtGirder_FSpecified = false;
            m_obj.RiteExtGirderExt_t = 0;
            m_obj.RiteExtGirderExt_tSpecified = false;
            m_obj.RiteExtGirderInt_t = 0;
            m_obj.RiteExtGirderInt_tSpecified = false;
            m_obj.RiteExtGirderWeb_t = 0;
            m_obj.RiteExtGirderWeb_tSpecified = false;
            m_obj.RiteExtGirderRadius = 0;
            m_obj.RiteExtGirderRadiusSpecified = false;
            m_obj.RiteParamBitCode = null;
            m_obj.UseOtherParam = false;
            m_obj.UseOtherParamSpecified = false;
            m_obj.OtherParam = OM_XSMBCIPPropType.Top_b;
            m_obj.OtherParamSpecified = false;
            m_obj.OtherParamValue = 0;
            m_obj.OtherParamValueSpecified = false;
            m_obj.UseAsSlab = false;
            m_obj.UseAsSlabSpecified = false;
            m_obj.UseAsT = false;
            m_obj.UseAsTSpecified = false;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Length.As is asked for 1.0 of LengthUnits expressed in feet, and that ratio becomes
            // the scale used by every length accessor.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            // The force factor is derived the same way, measured against kips.
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);

            // Example: a length factor of 0.5 gives an area factor of 0.25 and an inertia factor
            // of 0.0625. An I33 of 2 in caller units is then stored as 0.125.
            double facT = m_LengthFac;
            m_AreaFac = facT * facT;
            m_InertiaFac = m_AreaFac * m_AreaFac;
        }

        #region ILeapComp
        public virtual string Name()
        {
            // A null stored name reads as an empty string, so this getter never returns null.
            string name = "";
            if (m_obj.Name != null) name = m_obj.Name;
            return name;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }
        public virtual Int32 IntervalIn()
        {
            Int32 interval = 0;
            // The interval is held as text. Null or empty text reads as 0, and non-numeric or
            // out-of-range text makes Convert.ToInt32 throw FormatException or OverflowException.
            if (m_obj.IntervalIn != null && m_obj.IntervalIn.Length > 0) interval = System.Convert.ToInt32(m_obj.IntervalIn);
            return interval;
        }
        public virtual void IntervalIn(Int32 interval)
        {
            // Stored as the decimal string of the integer, so setting 0 stores the text "0" rather
            // than clearing the field.
            m_obj.IntervalIn = interval.ToString();
        }
        public virtual Int32 IntervalOut()
        {
            Int32 interval = 0;
            // Same text-to-integer rule as IntervalIn, including the exceptions on non-numeric
            // text.
            if (m_obj.IntervalOut != null && m_obj.IntervalOut.Length > 0) interval = System.Convert.ToInt32(m_obj.IntervalOut);
            return interval;
        }
        public virtual void IntervalOut(Int32 interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }
        public virtual ICompPOIList CompPOIList()
        {
            // Returns null when no POI list is stored. Otherwise the DAL's CompPOIListTypeCopy
            // fills a fresh adapter's data from the stored list instead of wrapping the stored
            // list; RealCompPOIList wraps it directly.
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                // The adapter is created first so that its own new data object can act as the copy
                // target.
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // A new CompPOIListType receives the contents, so the stored list is never the same
            // object as the one behind pPOIList. A null pPOIList throws NullReferenceException.
            CompPOIListType pCompPOIListType = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(pCompPOIListType, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = pCompPOIListType;
        }
        public virtual string Label()
        {
            string name = "";
            // A null label reads as an empty string.
            if (m_obj.SecLabel != null) name = m_obj.SecLabel;
            return name;
        }
        public virtual void Label(string label)
        {
            m_obj.SecLabel = label;
        }
        public virtual double XSProp(XSPropType prop)
        {
            // Any prop not matched below falls through and yields 0.
            double value = 0;
            // Each stored value is divided by the factor for its dimension: areas by m_AreaFac,
            // inertias by m_InertiaFac, coordinates, bounds and EquivRadius by m_LengthFac.
            // VSRatio is returned unscaled. Example: with a length factor of 0.5, a stored X2 of 3
            // reads as 6.
            if (prop == XSPropType.Area) value = m_obj.A / m_AreaFac;
            else if (prop == XSPropType.A22) value = m_obj.A22 / m_AreaFac;
            else if (prop == XSPropType.A33) value = m_obj.A33 / m_AreaFac;
            else if (prop == XSPropType.I11) value = m_obj.I11 / m_InertiaFac;
            else if (prop == XSPropType.I22) value = m_obj.I22 / m_InertiaFac;
            else if (prop == XSPropType.I33) value = m_obj.I33 / m_InertiaFac;
            else if (prop == XSPropType.X2) value = m_obj.X2 / m_LengthFac;
            else if (prop == XSPropType.X3) value = m_obj.X3 / m_LengthFac;
            else if (prop == XSPropType.X2Min) value = m_obj.X2Min / m_LengthFac;
            else if (prop == XSPropType.X2Max) value = m_obj.X2Max / m_LengthFac;
            else if (prop == XSPropType.X3Min) value = m_obj.X3Min / m_LengthFac;
            else if (prop == XSPropType.X3Max) value = m_obj.X3Max / m_LengthFac;
            else if (prop == XSPropType.EquivRadius) value = m_obj.EquivRadius / m_LengthFac;
            else if (prop == XSPropType.VSRatio) value = m_obj.VSRatio;
            return value;
        }
        public virtual void XSProp(XSPropType prop, double val)
        {
            // Mirrors the getter: each value is multiplied by the same factor and its companion
            // Specified flag is set. An unmatched prop changes nothing. Example: an area of 4 with
            // an area factor of 0.25 is stored as 1.
            if (prop == XSPropType.Area) { m_obj.A = m_AreaFac * val; m_obj.ASpecified = true; }
            else if (prop == XSPropType.A22) { m_obj.A22 = m_AreaFac * val; m_obj.A22Specified = true; }
            else if (prop == XSPropType.A33) { m_obj.A33 = m_AreaFac * val; m_obj.A33Specified = true; }
            else if (prop == XSPropType.I11) { m_obj.I11 = m_InertiaFac * val; m_obj.I11Specified = true; }
            else if (prop == XSPropType.I22) { m_obj.I22 = m_InertiaFac * val; m_obj.I22Specified = true; }
            else if (prop == XSPropType.I33) { m_obj.I33 = m_InertiaFac * val; m_obj.I33Specified = true; }
            else if (prop == XSPropType.X2) { m_obj.X2 = m_LengthFac * val; m_obj.X2Specified = true; }
            else if (prop == XSPropType.X3) { m_obj.X3 = m_LengthFac * val; m_obj.X3Specified = true; }
            else if (prop == XSPropType.X2Min) { m_obj.X2Min = m_LengthFac * val; m_obj.X2MinSpecified = true; }
            else if (prop == XSPropType.X2Max) { m_obj.X2Max = m_LengthFac * val; m_obj.X2MaxSpecified = true; }
            else if (prop == XSPropType.X3Min) { m_obj.X3Min = m_LengthFac * val; m_obj.X3MinSpecified = true; }
            else if (prop == XSPropType.X3Max) { m_obj.X3Max = m_LengthFac * val; m_obj.X3MaxSpecified = true; }
            else if (prop == XSPropType.EquivRadius) { m_obj.EquivRadius = m_LengthFac * val; m_obj.EquivRadiusSpecified = true; }
            else if (prop == XSPropType.VSRatio) { m_obj.VSRatio = val; m_obj.VSRatioSpecified = true; }
        }
        /// <summary>
        /// U1 marshals the bool as a single byte for unmanaged callers. Every bool accessor in this
        /// class carries the same attribute on its return value or parameter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool PropsDefinedByUser()
        {
            bool TF = m_obj.PropsDefinedByUser;
            return TF;
        }
        public virtual void PropsDefinedByUser([MarshalAs(UnmanagedType.U1)] bool propsDefinedByUser)
        {
            m_obj.PropsDefinedByUser = propsDefinedByUser;
            // The setter raises the Specified companion, but the getter reads only the value, so a
            // never-set flag reads false.
            m_obj.PropsDefinedByUserSpecified = true;
        }
        public virtual ICoord ReferencePt()
        {
            ICoord pt = null;
            // Null when no reference point is stored. Otherwise the stored CoordType is handed to
            // a new Coord_Adapter without Clone, unlike the setter.
            if (m_obj.ReferencePt != null)
            {
                pt = new Coord_Adapter(m_LengthUnits);
                pt.ObjModelData(m_obj.ReferencePt);
            }
            return pt;
        }
        public virtual void ReferencePt(ICoord pt)
        {
            // Stores the result of Clone() rather than the object behind pt. A null pt throws
            // NullReferenceException.
            m_obj.ReferencePt = (CoordType)pt.ObjModelData().Clone();
        }
        public virtual IMaterial Material()
        {
            IMaterial pMat = null;
            // The material is referenced by an integer ID kept as text. Missing or empty text
            // gives null; otherwise the ID goes to GetMaterialByID, whereas RealMaterial uses
            // GetRealMaterialByID.
            if (m_obj.MatRefID != null && m_obj.MatRefID.Length > 0)
            {
                int id = System.Convert.ToInt32(m_obj.MatRefID);
                pMat = m_pDAL.GetMaterialByID(id);
            }
            return pMat;
        }
        public virtual void Material(IMaterial pMaterial)
        {
            // The ID is fetched and recorded before the existence check. pMaterial is added to the
            // DAL only when GetRealMaterialByID finds nothing for that ID.
            int matID = m_pDAL.GetID(pMaterial);
            m_obj.MatRefID = matID.ToString();
            if (m_pDAL.GetRealMaterialByID(matID) == null)
            {
                m_pDAL.Add(pMaterial);
            }
        }
        #endregion

        #region IXSectionMBCIP
        public virtual double XSMBCIPProp(XSMBCIPPropType prop)
        {
            // Every MBCIP dimension is a length, so only m_LengthFac applies here. Unmatched props
            // return 0.
            double value = 0;
            if (prop == XSMBCIPPropType.Top_b) value = m_obj.Top_b / m_LengthFac;
            else if (prop == XSMBCIPPropType.Top_t) value = m_obj.Top_t / m_LengthFac;
            else if (prop == XSMBCIPPropType.Depth) value = m_obj.Depth / m_LengthFac;
            else if (prop == XSMBCIPPropType.Int_t) value = m_obj.Int_t / m_LengthFac;
            else if (prop == XSMBCIPPropType.Bot_t) value = m_obj.Bot_t / m_LengthFac;
            else if (prop == XSMBCIPPropType.TopFillet_t) value = m_obj.TopFillet_t / m_LengthFac;
            else if (prop == XSMBCIPPropType.BotFillet_t) value = m_obj.BotFillet_t / m_LengthFac;
            else if (prop == XSMBCIPPropType.LeftExtGirder_L) value = m_obj.LeftExtGirder_L / m_LengthFac;
            else if (prop == XSMBCIPPropType.LeftExtGirder_F) value = m_obj.LeftExtGirder_F / m_LengthFac;
            else if (prop == XSMBCIPPropType.LeftExtGirderExt_t) value = m_obj.LeftExtGirderExt_t / m_LengthFac;
            else if (prop == XSMBCIPPropType.LeftExtGirderInt_t) value = m_obj.LeftExtGirderInt_t / m_LengthFac;
            else if (prop == XSMBCIPPropType.LeftExtGirderWeb_t) value = m_obj.LeftExtGirderWeb_t / m_LengthFac;
            else if (prop == XSMBCIPPropType.LeftExtGirderRadius) value = m_obj.LeftExtGirderRadius / m_LengthFac;
            else if (prop == XSMBCIPPropType.RiteExtGirder_L) value = m_obj.RiteExtGirder_L / m_LengthFac;
            else if (prop == XSMBCIPPropType.RiteExtGirder_F) value = m_obj.RiteExtGirder_F / m_LengthFac;
            else if (prop == XSMBCIPPropType.RiteExtGirderExt_t) value = m_obj.RiteExtGirderExt_t / m_LengthFac;
            else if (prop == XSMBCIPPropType.RiteExtGirderInt_t) value = m_obj.RiteExtGirderInt_t / m_LengthFac;
            else if (prop == XSMBCIPPropType.RiteExtGirderWeb_t) value = m_obj.RiteExtGirderWeb_t / m_LengthFac;
            else if (prop == XSMBCIPPropType.RiteExtGirderRadius) value = m_obj.RiteExtGirderRadius / m_LengthFac;
            return value;
        }
        public virtual void XSMBCIPProp(XSMBCIPPropType prop, double val)
        {
            // Stores val times the length factor and marks that dimension specified; unmatched
            // props are ignored. Example: a factor of 0.5 and a Top_t of 8 stores 4.
            if (prop == XSMBCIPPropType.Top_b) { m_obj.Top_b = m_LengthFac * val; m_obj.Top_bSpecified = true; }
            else if (prop == XSMBCIPPropType.Top_t) { m_obj.Top_t = m_LengthFac * val; m_obj.Top_tSpecified = true; }
            else if (prop == XSMBCIPPropType.Depth) { m_obj.Depth = m_LengthFac * val; m_obj.DepthSpecified = true; }
            else if (prop == XSMBCIPPropType.Int_t) { m_obj.Int_t = m_LengthFac * val; m_obj.Int_tSpecified = true; }
            else if (prop == XSMBCIPPropType.Bot_t) { m_obj.Bot_t = m_LengthFac * val; m_obj.Bot_tSpecified = true; }
            else if (prop == XSMBCIPPropType.TopFillet_t) { m_obj.TopFillet_t = m_LengthFac * val; m_obj.TopFillet_tSpecified = true; }
            else if (prop == XSMBCIPPropType.BotFillet_t) { m_obj.BotFillet_t = m_LengthFac * val; m_obj.BotFillet_tSpecified = true; }
            else if (prop == XSMBCIPPropType.LeftExtGirder_L) { m_obj.LeftExtGirder_L = m_LengthFac * val; m_obj.LeftExtGirder_LSpecified = true; }
            else if (prop == XSMBCIPPropType.LeftExtGirder_F) { m_obj.LeftExtGirder_F = m_LengthFac * val; m_obj.LeftExtGirder_FSpecified = true; }
            else if (prop == XSMBCIPPropType.LeftExtGirderExt_t) { m_obj.LeftExtGirderExt_t = m_LengthFac * val; m_obj.LeftExtGirderExt_tSpecified = true; }
            else if (prop == XSMBCIPPropType.LeftExtGirderInt_t) { m_obj.LeftExtGirderInt_t = m_LengthFac * val; m_obj.LeftExtGirderInt_tSpecified = true; }
            else if (prop == XSMBCIPPropType.LeftExtGirderWeb_t) { m_obj.LeftExtGirderWeb_t = m_LengthFac * val; m_obj.LeftExtGirderWeb_tSpecified = true; }
            else if (prop == XSMBCIPPropType.LeftExtGirderRadius) { m_obj.LeftExtGirderRadius = m_LengthFac * val; m_obj.LeftExtGirderRadiusSpecified = true; }
            else if (prop == XSMBCIPPropType.RiteExtGirder_L) { m_obj.RiteExtGirder_L = m_LengthFac * val; m_obj.RiteExtGirder_LSpecified = true; }
            else if (prop == XSMBCIPPropType.RiteExtGirder_F) { m_obj.RiteExtGirder_F = m_LengthFac * val; m_obj.RiteExtGirder_FSpecified = true; }
            else if (prop == XSMBCIPPropType.RiteExtGirderExt_t) { m_obj.RiteExtGirderExt_t = m_LengthFac * val; m_obj.RiteExtGirderExt_tSpecified = true; }
            else if (prop == XSMBCIPPropType.RiteExtGirderInt_t) { m_obj.RiteExtGirderInt_t = m_LengthFac * val; m_obj.RiteExtGirderInt_tSpecified = true; }
            else if (prop == XSMBCIPPropType.RiteExtGirderWeb_t) { m_obj.RiteExtGirderWeb_t = m_LengthFac * val; m_obj.RiteExtGirderWeb_tSpecified = true; }
            else if (prop == XSMBCIPPropType.RiteExtGirderRadius) { m_obj.RiteExtGirderRadius = m_LengthFac * val; m_obj.RiteExtGirderRadiusSpecified = true; }
        }
        public virtual Int32 ParamBitCode()
        {
            Int32 code = 0;
            // The bit code is held as text and read with the same rule as the intervals: null or
            // empty gives 0, and bad text makes Convert.ToInt32 throw.
            if (m_obj.ParamBitCode != null && m_obj.ParamBitCode.Length > 0) code = System.Convert.ToInt32(m_obj.ParamBitCode);
            return code;
        }
        public virtual void ParamBitCode(Int32 code)
        {
            // Writes the decimal string of the code, negative values included.
            m_obj.ParamBitCode = code.ToString();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool LeftExtGirderPresent()
        {
            return m_obj.LeftExtGirderPresent;
        }
        public virtual void LeftExtGirderPresent([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            m_obj.LeftExtGirderPresent = TF;
            m_obj.LeftExtGirderPresentSpecified = true;
        }
        public virtual MBCIPExtGirderType LeftExtGirderType()
        {
            // A plain numeric cast between the stored enum and the public enum, so the two enums
            // must share underlying values. No range check is made.
            return (MBCIPExtGirderType)m_obj.LeftExtGirderType;
        }
        public virtual void LeftExtGirderType(MBCIPExtGirderType type)
        {
            // The reverse cast accepts any integer held in type and raises the Specified flag.
            m_obj.LeftExtGirderType = (OM_MBCIPExtGirderType)type;
            m_obj.LeftExtGirderTypeSpecified = true;
        }
        public virtual Int32 LeftParamBitCode()
        {
            Int32 code = 0;
            // Same null-or-empty-reads-0 text rule as ParamBitCode.
            if (m_obj.LeftParamBitCode != null && m_obj.LeftParamBitCode.Length > 0) code = System.Convert.ToInt32(m_obj.LeftParamBitCode);
            return code;
        }
        public virtual void LeftParamBitCode(Int32 code)
        {
            m_obj.LeftParamBitCode = code.ToString();
        }
        public virtual Int32 NumberOfInteriorGirders()
        {
            Int32 code = 0;
            // The girder count is also held as text: null or empty reads 0, and the setter writes
            // the decimal string of any num without a range check.
            if (m_obj.NumIntGirders != null && m_obj.NumIntGirders.Length > 0) code = System.Convert.ToInt32(m_obj.NumIntGirders);
            return code;
        }
        public virtual void NumberOfInteriorGirders(Int32 num)
        {
            m_obj.NumIntGirders = num.ToString();
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool RiteExtGirderPresent()
        {
            return m_obj.RiteExtGirderPresent;
        }
        public virtual void RiteExtGirderPresent([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            m_obj.RiteExtGirderPresent = TF;
            m_obj.RiteExtGirderPresentSpecified = true;
        }
        public virtual MBCIPExtGirderType RiteExtGirderType()
        {
            // Same numeric enum cast as LeftExtGirderType.
            return (MBCIPExtGirderType)m_obj.RiteExtGirderType;
        }
        public virtual void RiteExtGirderType(MBCIPExtGirderType type)
        {
            m_obj.RiteExtGirderType = (OM_MBCIPExtGirderType)type;
            m_obj.RiteExtGirderTypeSpecified = true;
        }
        public virtual Int32 RiteParamBitCode()
        {
            Int32 code = 0;
            // Same text rule as LeftParamBitCode.
            if (m_obj.RiteParamBitCode != null && m_obj.RiteParamBitCode.Length > 0) code = System.Convert.ToInt32(m_obj.RiteParamBitCode);
            return code;
        }
        public virtual void RiteParamBitCode(Int32 code)
        {
            m_obj.RiteParamBitCode = code.ToString();
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool UseAsSlab()
        {
            return m_obj.UseAsSlab;
        }
        public virtual void UseAsSlab([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            m_obj.UseAsSlab = TF;
            m_obj.UseAsSlabSpecified = true;
        }
        public virtual ITemplateItemList TemplateItemList()
        {
            // Null when no template list is stored. Otherwise the DAL's TemplateItemListTypeCopy
            // fills a fresh adapter's data, unlike RealTemplateItemList, which wraps the stored
            // list.
            ITemplateItemList pTIL = null;
            if (m_obj.TemplateItemList != null)
            {
                pTIL = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.TemplateItemListTypeCopy((TemplateItemListType)pTIL.ObjModelData(), m_obj.TemplateItemList);
            }
            return pTIL;
        }
        public virtual void TemplateItemList(ITemplateItemList pTemplate)
        {
            // A new TemplateItemListType is filled from pTemplate's data and replaces the stored
            // list. A null pTemplate throws NullReferenceException.
            TemplateItemListType tTemplateType = new TemplateItemListType();
            m_pDAL.TemplateItemListTypeCopy(tTemplateType, (TemplateItemListType)pTemplate.ObjModelData());
            m_obj.TemplateItemList = tTemplateType;
        }
        public virtual IXSectionPartList XSectionPartList()
        {
            // Null when no part list is stored. Otherwise the DAL's XSectionPartListTypeCopy fills
            // a fresh adapter's data rather than wrapping the stored list.
            IXSectionPartList pXSPL = null;
            if (m_obj.XSectionPartList != null)
            {
                pXSPL = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.XSectionPartListTypeCopy((XSectionPartListType)pXSPL.ObjModelData(), m_obj.XSectionPartList);
            }
            return pXSPL;
        }
        public virtual void XSectionPartList(IXSectionPartList pXSectionPartList)
        {
            // The stored part list is replaced by a new object filled from the argument's data. A
            // null argument throws NullReferenceException.
            XSectionPartListType pXSectionPartListType = new XSectionPartListType();
            m_pDAL.XSectionPartListTypeCopy(pXSectionPartListType, (XSectionPartListType)pXSectionPartList.ObjModelData());
            m_obj.XSectionPartList = pXSectionPartListType;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool UseAsT()
        {
            return m_obj.UseAsT;
        }
        public virtual void UseAsT([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            m_obj.UseAsT = TF;
            m_obj.UseAsTSpecified = true;
        }
        public virtual ICompPOIList RealCompPOIList() 
        {
            // Wraps the stored POIList itself, with no DAL copy step. Returns null when none is
            // stored.
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual IMaterial RealMaterial()
        {
            // Resolves the text ID with GetRealMaterialByID, the same lookup that
            // Material(IMaterial) uses to decide whether to add. Returns null on a missing or
            // empty ID.
            IMaterial pMat = null;
            if (m_obj.MatRefID != null && m_obj.MatRefID.Length > 0)
            {
                int id = System.Convert.ToInt32(m_obj.MatRefID);
                pMat = m_pDAL.GetRealMaterialByID(id);
            }
            return pMat;
        }
        public virtual ITemplateItemList RealTemplateItemList()
        {
            // Hands the stored template list straight to the new adapter, with no DAL copy step.
            ITemplateItemList pTIL = null;
            if (m_obj.TemplateItemList != null)
            {
                pTIL = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
                pTIL.ObjModelData(m_obj.TemplateItemList);
            }
            return pTIL;
        }
        public virtual IXSectionPartList RealXSectionPartList()
        {
            // Hands the stored part list straight to the new adapter, with no DAL copy step.
            IXSectionPartList pXSPL = null;
            if (m_obj.XSectionPartList != null)
            {
                pXSPL = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
                pXSPL.ObjModelData(m_obj.XSectionPartList);
            }
            return pXSPL;
        }
        public virtual void DeleteAllPOIs()
        {
            // Once the list is dropped, CompPOIList and RealCompPOIList return null until a new
            // list is set.
            m_obj.POIList = null;
        }

        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            // Does nothing without a DAL. Otherwise the DAL records the state for this adapter
            // first. The state then passes to the material, template items and part list obtained
            // through the Real accessors, so it reaches the stored children rather than DAL
            // copies. Any absent child is skipped.
            IDAL pDAL = this.m_pDAL;
            if (pDAL != null)
            {
                pDAL.Selected(this, TF);

                IMaterial tMat = this.RealMaterial();
                if (tMat != null) tMat.SelectAll(TF);

                ITemplateItemList pTIL = this.RealTemplateItemList();
                if (pTIL != null) pTIL.SelectAll(TF);

                IXSectionPartList pXSPL = this.RealXSectionPartList();
                if (pXSPL != null) pXSPL.SelectAll(TF);
            }
        }

        public virtual BaseType ObjModelData()
        {
            // Returns m_obj itself rather than a copy, so whoever receives it, such as the DAL
            // copy helpers, reads and can change this section's data directly.
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // The argument must be an XSectionMBCIPType, or the cast throws InvalidCastException.
            // A null is accepted here, and later accessors then throw. The unit factors are not
            // recomputed.
            m_obj = (XSectionMBCIPType)pObj;
        }
        #endregion
    }
}
