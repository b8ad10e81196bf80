/*
 * Wraps one stored cross-section polygon record and presents its values in the caller's length and
 * force units. The record holds lengths in meters, so setters multiply by a factor fixed at
 * construction and getters divide by it; areas use the square of that factor and inertias the
 * fourth power. Child lists and the reference point come in two kinds: copies that leave the
 * record untouched, and the Real variants that wrap the stored objects themselves. The material is
 * stored as a numeric ID string and resolved through the data-access layer, which is also what
 * SelectAll uses to mark this section and cascade the flag to its material and lists.
 */
using System;

using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Adapter over a XSectionPolygonType record: stored values are in meters and newtons, and
    /// every getter and setter converts to and from the length and force units fixed at
    /// construction.
    /// </summary>
    public class XSectionPolygon_Adapter : DAL.IXSectionPolygon
    {
        /// <summary>
        /// The wrapped record; ObjModelData hands it out and can replace it, so getters always read
        /// whatever record is currently held.
        /// </summary>
        private XSectionPolygonType m_obj;
        /// <summary>
        /// Data-access layer used to copy child lists, resolve and register materials, and record
        /// selection; SelectAll does nothing when it is null.
        /// </summary>
        private DAL.IDAL m_pDAL;

        /// <summary>
        /// Units the caller works in; they are also passed on to the child adapters so nested
        /// values convert the same way.
        /// </summary>
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        private JalnoVio.EngrUnits.Force.Type m_ForceUnits;

        /// <summary>
        /// Result of converting 1.0 from the caller's length unit to meters, e.g. about 0.3048 when
        /// the unit is feet; stored = factor × user value, user value = stored / factor.
        /// </summary>
        private double m_LengthFac;
        private double m_ForceFac;
        /// <summary>
        /// Square of the length factor, used for the three area properties; for feet about 0.0929,
        /// so 10 ft² is stored as about 0.929 m².
        /// </summary>
        private double m_AreaFac;
        /// <summary>
        /// Fourth power of the length factor, used for the I11, I22 and I33 moments; for feet about
        /// 0.00863.
        /// </summary>
        private double m_InertiaFac;


        /// <summary>
        /// Starts from an empty record with health Broken, no name, no lists and every Specified
        /// flag false, so a serializer sees no optional value as set until a setter runs. The unit
        /// factors are derived here once and never updated, even if ObjModelData later swaps in
        /// another record.
        /// </summary>
        public XSectionPolygon_Adapter(
            DAL.IDAL pDAL,
            JalnoVio.EngrUnits.Length.Type LengthUnits,
            JalnoVio.EngrUnits.Force.Type ForceUnits)
        {
            m_obj = new XSectionPolygonType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Broken;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;
            m_obj.SecLabel = null;
            m_obj.A = 0.0;
            m_obj.ASpecified = false;
            m_obj.A22 = 0.0;
            m_obj.A22Specified = false;
            m_obj.A33 = 0.0;
            m_obj.A33Specified = false;
            m_obj.I11 = 0.0;
            m_obj.I11Specified = false;
            m_obj.I22 = 0.0;
            m_obj.I22Specified = false;
            m_obj.I33 = 0.0;
            m_obj.I33Specified = false;
            m_obj.X2 = 0.0;
            m_obj.X2Specified = false;
            m_obj.X3 = 0.0;
            m_obj.X3Specified = false;
            m_obj.X2Min = 0.0;
            m_obj.X2MinSpecified = false;
            m_obj.X2Max = 0.0;
            m_obj.X2MaxSpecified = false;
            m_obj.X3Min = 0.0;
            m_obj.X3MinSpecified = false;
            m_obj.X3Max = 0.0;
            m_obj.X3MaxSpecified = false;
            m_obj.EquivRadius = 0.0;
            m_obj.EquivRadiusSpecified = false;
            m_obj.VSRatio = 0.0;
            m_obj.VSRatioSpecified = false;
            m_obj.PropsDefinedByUser = false;
            m_obj.PropsDefinedByUserSpecified = false;
            m_obj.ReferencePt = null;
            m_obj.MatRefID = null;
            m_obj.TemplateItemList = null;
            m_obj.XSectionPartList = null;
            m_obj.Width = 0.0;
            m_obj.WidthSpecified = false;
            m_obj.Depth = 0.0;
            m_obj.DepthSpecified = false;
            m_obj.XDim = 0.0;
            m_obj.XDimSpecified = false;
            m_obj.YDim = 0.0;
            m_obj.YDimSpecified = false;
            m_obj.HasRadius = false;
            m_obj.HasRadiusSpecified = false;
            m_obj.Radius = 0.0;
            m_obj.RadiusSpecified = false;
            m_obj.Side = null;
            m_obj.VoidDim = 0.0;
            m_obj.VoidDimSpecified = false;
            m_obj.HasVoid = false;
            m_obj.HasVoidSpecified = false;
            m_obj.UseClipPoints = false;
            m_obj.UseClipPointsSpecified = false;
            m_obj.TopLeftH = 0.0;
            m_obj.TopLeftHSpecified = false;
            m_obj.TopLeftV = 0.0;
            m_obj.TopLeftVSpecified = false;
            m_obj.TopRiteH = 0.0;
            m_obj.TopRiteHSpecified = false;
            m_obj.TopRiteV = 0.0;
            m_obj.TopRiteVSpecified = false;
            m_obj.BotLeftH = 0.0;
            m_obj.BotLeftHSpecified = false;
            m_obj.BotLeftV = 0.0;
            m_obj.BotLeftVSpecified = false;
            m_obj.BotRiteH = 0.0;
            m_obj.BotRiteHSpecified = false;
            m_obj.BotRiteV = 0.0;
            m_obj.BotRiteVSpecified = false;
            m_obj.TopWidth = 0.0;
            m_obj.TopWidthSpecified = false;
            m_obj.ToeThickness = 0.0;
            m_obj.ToeThicknessSpecified = false;
            m_obj.HeelThickness = 0.0;
            m_obj.HeelThicknessSpecified = false;
            m_obj.BackOff = 0.0;
            m_obj.BackOffSpecified = false;

            // The area and inertia factors are built from the meter-based length factor, so all
            // three conversions stay consistent for the unit chosen.
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);

            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Newton);

            double l_LengthFac = m_LengthFac;
            m_AreaFac = l_LengthFac * l_LengthFac;
            m_InertiaFac = l_LengthFac * l_LengthFac * l_LengthFac * l_LengthFac;
        }

        /// <summary>
        /// A missing name is reported as an empty string, never as null.
        /// </summary>
        public virtual string Name()
        {
            string name = "";
            string pStr = m_obj.Name;
            if (pStr != null)
            {
                name = pStr;
            }
            return name;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        /// <summary>
        /// A null or empty stored interval reads as 0; any other text is parsed by Convert.ToInt32,
        /// which throws a FormatException if it is not an integer.
        /// </summary>
        public virtual int IntervalIn()
        {
            int interval = 0;

            string pStr = m_obj.IntervalIn;
            if ((pStr != null) && (pStr.Length > 0))
            {
                interval = System.Convert.ToInt32(m_obj.IntervalIn);
            }
            return interval;
        }

        /// <summary>
        /// Stored as its decimal text, so setting 5 and then reading gives back 5.
        /// </summary>
        public virtual void IntervalIn(int interval)
        {
            m_obj.IntervalIn = interval.ToString();
        }

        public virtual int IntervalOut()
        {
            int interval = 0;

            string pStr = m_obj.IntervalOut;
            if ((pStr != null) && (pStr.Length > 0))
            {
                interval = System.Convert.ToInt32(m_obj.IntervalOut);
            }
            return interval;
        }

        public virtual void IntervalOut(int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }

        /// <summary>
        /// Returns null when no POI list is stored; otherwise a fresh adapter whose data is filled
        /// by the layer's copy routine from the stored list, so edits to the result are made on
        /// that copy rather than through a reference to this record's list.
        /// </summary>
        public virtual DAL.ICompPOIList CompPOIList()
        {
            DAL.ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }

        /// <summary>
        /// Copies the given list into a new object before storing it, so the caller's list is not
        /// shared with this record; the argument must be non-null, since its data is read
        /// unconditionally.
        /// </summary>
        public virtual void CompPOIList(DAL.ICompPOIList pPOIList)
        {
            CompPOIListType pTemp = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(pTemp, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = pTemp;
        }

        /// <summary>
        /// A missing label reads as an empty string.
        /// </summary>
        public virtual string Label()
        {
            String label = "";

            string pStr = m_obj.SecLabel;
            if (pStr != null)
            {
                label = pStr;
            }
            return label;
        }

        public virtual void Label(string label)
        {
            m_obj.SecLabel = label;
        }

        /// <summary>
        /// Dispatches on the property kind and divides the stored SI value by the matching factor.
        /// Specified flags are not checked, so an unset property reads as 0.0, and any kind not
        /// listed here also returns 0.0.
        /// </summary>
        public virtual double XSProp(DAL.XSPropType prop)
        {
            double val = 0.0;
            if (prop == DAL.XSPropType.Area)
            {
                // Area divides by the squared factor: a stored 0.929 m² with feet as the unit
                // gives back about 10.
                val = m_obj.A / m_AreaFac;
            }
            else if (prop == DAL.XSPropType.A22)
            {
                val = m_obj.A22 / m_AreaFac;
            }
            else if (prop == DAL.XSPropType.A33)
            {
                val = m_obj.A33 / m_AreaFac;
            }
            else if (prop == DAL.XSPropType.I11)
            {
                // Inertias divide by the fourth-power factor.
                val = m_obj.I11 / m_InertiaFac;
            }
            else if (prop == DAL.XSPropType.I22)
            {
                val = m_obj.I22 / m_InertiaFac;
            }
            else if (prop == DAL.XSPropType.I33)
            {
                val = m_obj.I33 / m_InertiaFac;
            }
            else if (prop == DAL.XSPropType.X2)
            {
                // Centroid coordinates, extreme fibre distances and the equivalent radius are
                // plain lengths.
                val = m_obj.X2 / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.X3)
            {
                val = m_obj.X3 / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.X2Min)
            {
                val = m_obj.X2Min / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.X2Max)
            {
                val = m_obj.X2Max / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.X3Min)
            {
                val = m_obj.X3Min / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.X3Max)
            {
                val = m_obj.X3Max / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.EquivRadius)
            {
                val = m_obj.EquivRadius / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.VSRatio)
            {
                // The ratio is returned as stored, with no unit conversion.
                val = m_obj.VSRatio;
            }
            return val;
        }

        /// <summary>
        /// Mirror of the getter: multiplies by the matching factor, stores the result and sets its
        /// Specified flag so the value counts as present. A kind not listed here is silently
        /// ignored.
        /// </summary>
        public virtual void XSProp(DAL.XSPropType prop, double val)
        {
            if (prop == DAL.XSPropType.Area)
            {
                m_obj.A = m_AreaFac * val;
                m_obj.ASpecified = true;
            }
            else if (prop == DAL.XSPropType.A22)
            {
                m_obj.A22 = m_AreaFac * val;
                m_obj.A22Specified = true;
            }
            else if (prop == DAL.XSPropType.A33)
            {
                m_obj.A33 = m_AreaFac * val;
                m_obj.A33Specified = true;
            }
            else if (prop == DAL.XSPropType.I11)
            {
                m_obj.I11 = m_InertiaFac * val;
                m_obj.I11Specified = true;
            }
            else if (prop == DAL.XSPropType.I22)
            {
                m_obj.I22 = m_InertiaFac * val;
                m_obj.I22Specified = true;
            }
            else if (prop == DAL.XSPropType.I33)
            {
                m_obj.I33 = m_InertiaFac * val;
                m_obj.I33Specified = true;
            }
            else if (prop == DAL.XSPropType.X2)
            {
                m_obj.X2 = m_LengthFac * val;
                m_obj.X2Specified = true;
            }
            else if (prop == DAL.XSPropType.X3)
            {
                m_obj.X3 = m_LengthFac * val;
                m_obj.X3Specified = true;
            }
            else if (prop == DAL.XSPropType.X2Min)
            {
                m_obj.X2Min = m_LengthFac * val;
                m_obj.X2MinSpecified = true;
            }
            else if (prop == DAL.XSPropType.X2Max)
            {
                m_obj.X2Max = m_LengthFac * val;
                m_obj.X2MaxSpecified = true;
            }
            else if (prop == DAL.XSPropType.X3Min)
            {
                m_obj.X3Min = m_LengthFac * val;
                m_obj.X3MinSpecified = true;
            }
            else if (prop == DAL.XSPropType.X3Max)
            {
                m_obj.X3Max = m_LengthFac * val;
                m_obj.X3MaxSpecified = true;
            }
            else if (prop == DAL.XSPropType.EquivRadius)
            {
                m_obj.EquivRadius = m_LengthFac * val;
                m_obj.EquivRadiusSpecified = true;
            }
            else if (prop == DAL.XSPropType.VSRatio)
            {
                // Stored unchanged, matching the unconverted read in the getter.
                m_obj.VSRatio = val;
                m_obj.VSRatioSpecified = true;
            }
        }

        public virtual bool PropsDefinedByUser()
        {
            return m_obj.PropsDefinedByUser;
        }

        /// <summary>
        /// Setting the flag also marks it as specified, even when the value is false.
        /// </summary>
        public virtual void PropsDefinedByUser(bool propsDefinedByUser)
        {
            m_obj.PropsDefinedByUser = propsDefinedByUser;
            m_obj.PropsDefinedByUserSpecified = true;
        }

        /// <summary>
        /// Returns null when no point is stored; otherwise a new adapter is handed the stored
        /// coordinate object itself, not a clone.
        /// </summary>
        public virtual DAL.ICoord ReferencePt()
        {
            DAL.ICoord referencePt = null;
            if (m_obj.ReferencePt != null)
            {
                referencePt = new Coord_Adapter(m_LengthUnits);
                referencePt.ObjModelData(m_obj.ReferencePt);
            }
            return referencePt;
        }

        /// <summary>
        /// Stores a clone of the given point's data, so later changes to the caller's point do not
        /// reach this record; the clone must be a CoordType or the cast throws.
        /// </summary>
        public virtual void ReferencePt(DAL.ICoord pt)
        {
            m_obj.ReferencePt = (CoordType)((BaseType)pt.ObjModelData().Clone());
        }

        /// <summary>
        /// Resolves the stored ID through GetMaterialByID; a null or empty ID gives null, and a
        /// non-numeric ID makes Convert.ToInt32 throw.
        /// </summary>
        public virtual DAL.IMaterial Material()
        {
            DAL.IMaterial pMaterial = null;

            string pStr = m_obj.MatRefID;
            if ((pStr != null) && (pStr.Length > 0))
            {
                int id = System.Convert.ToInt32(m_obj.MatRefID);
                pMaterial = m_pDAL.GetMaterialByID(id);
            }

            return pMaterial;
        }

        /// <summary>
        /// Records the material's ID as text and, if the layer has no material under that ID yet,
        /// adds it, so a material set here can be resolved by the getters afterwards.
        /// </summary>
        public virtual void Material(DAL.IMaterial pMaterial)
        {
            int id = m_pDAL.GetID(pMaterial);
            m_obj.MatRefID = id.ToString();

            if (m_pDAL.GetRealMaterialByID(id) == null)
            {
                m_pDAL.Add(pMaterial);
            }
        }

        /// <summary>
        /// Works like XSProp: lengths are divided by the length factor, unset or unlisted kinds
        /// give 0.0, and Side is served by XSPolyPropInt instead.
        /// </summary>
        public virtual double XSPolyProp(DAL.XSPolyPropType prop)
        {
            double val = 0.0;

            if (prop == DAL.XSPolyPropType.Width)
            {
                val = m_obj.Width / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.Depth)
            {
                val = m_obj.Depth / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.XDim)
            {
                val = m_obj.XDim / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.YDim)
            {
                val = m_obj.YDim / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.Radius)
            {
                val = m_obj.Radius / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.VoidDim)
            {
                val = m_obj.VoidDim / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.HasVoid)
            {
                // Flags come back as 1.0 when true and 0.0 when false.
                val = m_obj.HasVoid ? 1UL : 0UL;
            }
            else if (prop == DAL.XSPolyPropType.UseClipPoints)
            {
                val = m_obj.UseClipPoints ? 1UL : 0UL;
            }
            else if (prop == DAL.XSPolyPropType.TopLeftH)
            {
                val = m_obj.TopLeftH / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.TopLeftV)
            {
                val = m_obj.TopLeftV / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.TopRiteH)
            {
                val = m_obj.TopRiteH / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.TopRiteV)
            {
                val = m_obj.TopRiteV / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.BotLeftH)
            {
                val = m_obj.BotLeftH / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.BotLeftV)
            {
                val = m_obj.BotLeftV / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.BotRiteH)
            {
                val = m_obj.BotRiteH / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.BotRiteV)
            {
                val = m_obj.BotRiteV / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.TopWidth)
            {
                val = m_obj.TopWidth / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.ToeThickness)
            {
                val = m_obj.ToeThickness / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.HeelThickness)
            {
                val = m_obj.HeelThickness / m_LengthFac;
            }
            else if (prop == DAL.XSPolyPropType.BackOff)
            {
                val = m_obj.BackOff / m_LengthFac;
            }

            return val;
        }

        /// <summary>
        /// Lengths are multiplied by the length factor and marked specified; unlisted kinds, Side
        /// among them, are ignored.
        /// </summary>
        public virtual void XSPolyProp(DAL.XSPolyPropType prop, double val)
        {
            if (prop == DAL.XSPolyPropType.Width)
            {
                m_obj.Width = m_LengthFac * val;
                m_obj.WidthSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.Depth)
            {
                m_obj.Depth = m_LengthFac * val;
                m_obj.DepthSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.XDim)
            {
                m_obj.XDim = m_LengthFac * val;
                m_obj.XDimSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.YDim)
            {
                m_obj.YDim = m_LengthFac * val;
                m_obj.YDimSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.Radius)
            {
                m_obj.Radius = m_LengthFac * val;
                m_obj.RadiusSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.VoidDim)
            {
                m_obj.VoidDim = m_LengthFac * val;
                m_obj.VoidDimSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.HasVoid)
            {
                // Any nonzero value, negative or fractional too, sets the flag true; only exactly
                // 0.0 sets it false.
                m_obj.HasVoid = (val != 0.0 ? true : false);
                m_obj.HasVoidSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.UseClipPoints)
            {
                m_obj.UseClipPoints = (val != 0.0 ? true : false);
                m_obj.UseClipPointsSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.TopLeftH)
            {
                m_obj.TopLeftH = m_LengthFac * val;
                m_obj.TopLeftHSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.TopLeftV)
            {
                m_obj.TopLeftV = m_LengthFac * val;
                m_obj.TopLeftVSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.TopRiteH)
            {
                m_obj.TopRiteH = m_LengthFac * val;
                m_obj.TopRiteHSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.TopRiteV)
            {
                m_obj.TopRiteV = m_LengthFac * val;
                m_obj.TopRiteVSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.BotLeftH)
            {
                m_obj.BotLeftH = m_LengthFac * val;
                m_obj.BotLeftHSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.BotLeftV)
            {
                m_obj.BotLeftV = m_LengthFac * val;
                m_obj.BotLeftVSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.BotRiteH)
            {
                m_obj.BotRiteH = m_LengthFac * val;
                m_obj.BotRiteHSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.BotRiteV)
            {
                m_obj.BotRiteV = m_LengthFac * val;
                m_obj.BotRiteVSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.TopWidth)
            {
                m_obj.TopWidth = m_LengthFac * val;
                m_obj.TopWidthSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.ToeThickness)
            {
                m_obj.ToeThickness = m_LengthFac * val;
                m_obj.ToeThicknessSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.HeelThickness)
            {
                m_obj.HeelThickness = m_LengthFac * val;
                m_obj.HeelThicknessSpecified = true;
            }
            else if (prop == DAL.XSPolyPropType.BackOff)
            {
                m_obj.BackOff = m_LengthFac * val;
                m_obj.BackOffSpecified = true;
            }
        }

        /// <summary>
        /// Only Side is handled; every other kind returns 0. A null stored Side converts to 0,
        /// while an empty or non-numeric string makes Convert.ToInt32 throw.
        /// </summary>
        public virtual int XSPolyPropInt(DAL.XSPolyPropType prop)
        {
            int val = 0;

            if (prop == DAL.XSPolyPropType.Side)
            {
                val = System.Convert.ToInt32(m_obj.Side);
            }
            return val;
        }

        /// <summary>
        /// Side is kept as decimal text and has no Specified flag to set.
        /// </summary>
        public virtual void XSPolyPropInt(DAL.XSPolyPropType prop, int val)
        {
            if (prop == DAL.XSPolyPropType.Side)
            {
                m_obj.Side = val.ToString();
            }
        }

        public virtual bool HasRadius()
        {
            return m_obj.HasRadius;
        }

        /// <summary>
        /// Setting the value also marks it as specified.
        /// </summary>
        public virtual void HasRadius(bool TF)
        {
            m_obj.HasRadius = TF;
            m_obj.HasRadiusSpecified = true;
        }

        /// <summary>
        /// Same copy behaviour as CompPOIList: null when nothing is stored, otherwise a new adapter
        /// over a copy produced by the layer.
        /// </summary>
        public virtual DAL.ITemplateItemList TemplateItemList()
        {
            DAL.ITemplateItemList pTemplate = null;
            if (m_obj.TemplateItemList != null)
            {
                pTemplate = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.TemplateItemListTypeCopy((TemplateItemListType)pTemplate.ObjModelData(), m_obj.TemplateItemList);
            }
            return pTemplate;
        }

        /// <summary>
        /// Stores a copy of the caller's list data; the argument must be non-null.
        /// </summary>
        public virtual void TemplateItemList(DAL.ITemplateItemList pTemplate)
        {
            TemplateItemListType pTemp = new TemplateItemListType();
            m_pDAL.TemplateItemListTypeCopy(pTemp, (TemplateItemListType)pTemplate.ObjModelData());
            m_obj.TemplateItemList = pTemp;
        }

        /// <summary>
        /// Returns null when no part list is stored; otherwise a new adapter filled with a copy of
        /// it.
        /// </summary>
        public virtual DAL.IXSectionPartList XSectionPartList()
        {
            DAL.IXSectionPartList pXSectionPartList = null;
            if (m_obj.XSectionPartList != null)
            {
                pXSectionPartList = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.XSectionPartListTypeCopy((XSectionPartListType)pXSectionPartList.ObjModelData(), m_obj.XSectionPartList);
            }
            return pXSectionPartList;
        }

        /// <summary>
        /// Copies the given part list into a fresh object before storing it.
        /// </summary>
        public virtual void XSectionPartList(DAL.IXSectionPartList pXSectionPartList)
        {
            XSectionPartListType pTemp = new XSectionPartListType();
            m_pDAL.XSectionPartListTypeCopy(pTemp, (XSectionPartListType)pXSectionPartList.ObjModelData());
            m_obj.XSectionPartList = pTemp;
        }

        /// <summary>
        /// Unlike CompPOIList, the adapter is given the stored list object itself instead of a
        /// copy.
        /// </summary>
        public virtual DAL.ICompPOIList RealCompPOIList()
        {
            DAL.ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }

        /// <summary>
        /// Resolves the stored ID through GetRealMaterialByID, the same lookup Material uses to
        /// decide whether to add a material; null or empty ID gives null.
        /// </summary>
        public virtual DAL.IMaterial RealMaterial()
        {
            DAL.IMaterial pMaterial = null;

            string pStr = m_obj.MatRefID;
            if ((pStr != null) && (pStr.Length > 0))
            {
                int id = System.Convert.ToInt32(m_obj.MatRefID);
                pMaterial = m_pDAL.GetRealMaterialByID(id);
            }

            return pMaterial;
        }

        /// <summary>
        /// Wraps the stored template list itself rather than a copy.
        /// </summary>
        public virtual DAL.ITemplateItemList RealTemplateItemList()
        {
            DAL.ITemplateItemList pTemplate = null;
            if (m_obj.TemplateItemList != null)
            {
                pTemplate = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
                pTemplate.ObjModelData(m_obj.TemplateItemList);
            }
            return pTemplate;
        }

        /// <summary>
        /// Wraps the stored part list itself rather than a copy.
        /// </summary>
        public virtual DAL.IXSectionPartList RealXSectionPartList()
        {
            DAL.IXSectionPartList pXSectionPartList = null;
            if (m_obj.XSectionPartList != null)
            {
                pXSectionPartList = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
                pXSectionPartList.ObjModelData(m_obj.XSectionPartList);
            }
            return pXSectionPartList;
        }

        /// <summary>
        /// Drops the whole POI list, so both POI getters return null afterwards.
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }

        /// <summary>
        /// With no layer nothing happens. Otherwise this section is marked through the layer, then
        /// the flag is passed to the material and the template and part lists. The Real lookups are
        /// used so the flag reaches the shared objects rather than throwaway copies; each missing
        /// child is skipped.
        /// </summary>
        public virtual void SelectAll(bool TF)
        {
            DAL.IDAL pDAL = m_pDAL;
            if (pDAL != null)
            {
                pDAL.Selected(this, TF);

                DAL.IMaterial pMaterial = RealMaterial();
                if (pMaterial != null)
                {
                    pMaterial.SelectAll(TF);
                }

                DAL.ITemplateItemList pTemplate = RealTemplateItemList();
                if (pTemplate != null)
                {
                    pTemplate.SelectAll(TF);
                }

                DAL.IXSectionPartList pXSectionPartList = RealXSectionPartList();
                if (pXSectionPartList != null)
                {
                    pXSectionPartList.SelectAll(TF);
                }
            }
        }

        /// <summary>
        /// Returns the live record, not a copy, so callers such as the copy routines in other
        /// adapters read and write this section's data directly.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        /// <summary>
        /// Replaces the wrapped record; the argument must be an XSectionPolygonType or the cast
        /// throws. The unit factors set at construction still apply to the new record.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (XSectionPolygonType)pObj;
        }
    }
}
