/*
 * Wraps one XSectionFlangeType data object and exposes it through IXSectionFlange, converting
 * dimensions between the caller's length units and the inch-based values the object stores. The
 * constructor fixes the unit factors once. The dimensional setters multiply by those factors and
 * the matching getters divide, so a value written and read through the same adapter comes back
 * unchanged. Child data such as POI lists, template items, part lists, the reference point and the
 * material is reached through IDAL. The plain accessors return DAL copies or look up by the stored
 * ID, while the Real accessors hand over the stored objects themselves. SelectAll walks those
 * children to spread a selection flag.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Each adapter holds one data object in m_obj at a time; ObjModelData can replace it, and
    /// every accessor then works on the new object with the units chosen at construction.
    /// </summary>
    public class XSectionFlange_Adapter : IXSectionFlange
    {
        /// <summary>
        /// The unit arguments are read only here, so an adapter made for feet keeps reading and
        /// writing in feet for its whole life.
        /// </summary>
        public XSectionFlange_Adapter(IDAL pDAL, Length.Type LengthUnits,
            Force.Type ForceUnits)
        {
            // Starts from a new data object and clears every inherited and own field, leaving each
            // Specified flag false so no property counts as set until one of the setters below
            // runs.
            m_obj = new XSectionFlangeType();

            // BaseType
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            // A new section begins in the Uninitialized health state rather than any valid one.
            m_obj.Health = OM_HealthType.Uninitialized;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            // ComponentType
            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;

            // XSectionType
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

            // XSectionFlangeType
            m_obj.TopFlange_b = 0.0;
            m_obj.TopFlange_bSpecified = false;
            m_obj.TopFlange_bf = 0.0;
            m_obj.TopFlange_bfSpecified = false;
            m_obj.TopFlange_t = 0.0;
            m_obj.TopFlange_tSpecified = false;
            m_obj.TopFlange_ti = 0.0;
            m_obj.TopFlange_tiSpecified = false;
            m_obj.TopFlange_tf = 0.0;
            m_obj.TopFlange_tfSpecified = false;
            m_obj.Web_h = 0.0;
            m_obj.Web_hSpecified = false;
            m_obj.Web_t = 0.0;
            m_obj.Web_tSpecified = false;
            m_obj.Web_tt = 0.0;
            m_obj.Web_ttSpecified = false;
            m_obj.Web_spacing = 0.0;
            m_obj.Web_spacingSpecified = false;
            m_obj.BotFlange_b = 0.0;
            m_obj.BotFlange_bSpecified = false;
            m_obj.BotFlange_t = 0.0;
            m_obj.BotFlange_tSpecified = false;
            m_obj.BotFlange_ti = 0.0;
            m_obj.BotFlange_tiSpecified = false;
            m_obj.T1 = 0.0;
            m_obj.T1Specified = false;
            m_obj.T2 = 0.0;
            m_obj.T2Specified = false;
            m_obj.T3 = 0.0;
            m_obj.T3Specified = false;
            m_obj.T4 = 0.0;
            m_obj.T4Specified = false;
            m_obj.F1 = 0.0;
            m_obj.F1Specified = false;
            m_obj.F2 = 0.0;
            m_obj.F2Specified = false;

            // Components of this class
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Number of inches in one caller length unit, for example 12 for feet and 1 for
            // inches; stored lengths are in inches, so setters multiply by this and getters divide
            // by it.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
            m_ForceUnits = ForceUnits;
            // Kips per caller force unit, computed the same way as the length factor.
            m_ForceFac  = Force.As(1.0, ForceUnits, Force.Type.Kip);
            double value;
            // Area scales with the square of length and second moments with the fourth power: with
            // feet the length factor 12 gives an area factor of 144 and an inertia factor of 144 *
            // 144 = 20736.
            double LenFacSqr = m_LengthFac * m_LengthFac;
            value = LenFacSqr;
            m_AreaFac = value;
            m_InertiaFac = value * value;
        }

        #region IXSectionFlange Members

        // T_COMPONENT
        public virtual string Name()
        {
            // A missing name is returned as an empty string, so callers never receive null from
            // this getter.
            string name = "";
            string localname = m_obj.Name;
            if (localname != null)
                name = localname;
            return name;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }
        public virtual int IntervalIn()
        {
            int value = 0;

            // >> XSD doesn't allow initial value when using Nullable fields.
            string @string;
            // The interval is kept as a string so it can be absent; null or empty reads as 0, and
            // any other text goes through Convert.ToInt32, which throws FormatException when the
            // text is not an integer.
            @string = m_obj.IntervalIn;
            if (@string != null && @string.Length > 0)
                value = Convert.ToInt32(m_obj.IntervalIn);
            // << XSD doesn't allow initial value when using Nullable fields.

            return value;
        }

        public virtual void IntervalIn(int interval)
        {
            int interval_temp = interval;
            // Writing always stores a decimal string, so after any set the interval counts as
            // present, even when the value is 0.
            m_obj.IntervalIn = interval_temp.ToString();
        }
        public virtual int IntervalOut()
        {
            // Same rules as IntervalIn: absent or empty text reads as 0 and non-numeric text
            // throws.
            int value = 0;

            // >> XSD doesn't allow initial value when using Nullable fields.
            string @string;
            @string = m_obj.IntervalOut;
            if (@string != null && @string.Length > 0)
                value = Convert.ToInt32(m_obj.IntervalOut);
            // << XSD doesn't allow initial value when using Nullable fields.

            return value;
        }
        public virtual void IntervalOut(int interval)
        {
            int interval_temp = interval;
            // Like IntervalIn, any set stores the number as text and marks the interval present.
            m_obj.IntervalOut = interval_temp.ToString();
        }

        /// <summary>
        /// Returns copy of the specified Cross Section's POIs.
        /// </summary>
        public virtual ICompPOIList CompPOIList()
        {
            // Returns null when no POI list is stored; otherwise a new adapter is built in this
            // adapter's units and the DAL copies the stored list into its data, so edits to the
            // result do not reach this section.
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits,
                    m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(),
                    m_obj.POIList);
            }
            return pPOIList;
        }

        /// <summary>
        /// Copies the rhs the specified Cross Section's POIs.
        /// </summary>
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // The caller's list is copied by the DAL into a fresh CompPOIListType before it is
            // stored, so later edits to the caller's list leave this section unchanged; the
            // argument must not be null, because ObjModelData is called on it.
            CompPOIListType POIList = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(POIList,
                (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = POIList;
        }

        // T_XSECTION
        public virtual string Label()
        {
            // Like Name, a missing label reads as an empty string.
            string name = "";
            string localname = m_obj.SecLabel;
            if (localname != null)
                name = localname;
            return name;
        }
        public virtual void Label(string label)
        {
            m_obj.SecLabel = label;
        }

        /// <summary>
        /// Returns a property for the Cross Section.
        /// </summary>
        public virtual double XSProp(XSPropType prop)
        {
            // Lengths are divided by the length factor, areas by its square and second moments by
            // its fourth power; with feet, a stored A of 288 square inches reads as 288 / 144 = 2.
            // Unset properties read as 0 because the constructor zeroes them, and a prop matching
            // no branch also returns 0.
            double value = 0.0;
            if (prop == XSPropType.Area)
                value = m_obj.A / m_AreaFac;
            else if (prop == XSPropType.A22)
                value = m_obj.A22 / m_AreaFac;
            else if (prop == XSPropType.A33)
                value = m_obj.A33 / m_AreaFac;
            else if (prop == XSPropType.I11)
                value = m_obj.I11 / m_InertiaFac;
            else if (prop == XSPropType.I22)
                value = m_obj.I22 / m_InertiaFac;
            else if (prop == XSPropType.I33)
                value = m_obj.I33 / m_InertiaFac;
            else if (prop == XSPropType.X2)
                value = m_obj.X2 / m_LengthFac;
            else if (prop == XSPropType.X3)
                value = m_obj.X3 / m_LengthFac;
            else if (prop == XSPropType.X2Min)
                value = m_obj.X2Min / m_LengthFac;
            else if (prop == XSPropType.X2Max)
                value = m_obj.X2Max / m_LengthFac;
            else if (prop == XSPropType.X3Min)
                value = m_obj.X3Min / m_LengthFac;
            else if (prop == XSPropType.X3Max)
                value = m_obj.X3Max / m_LengthFac;
            else if (prop == XSPropType.EquivRadius)
                value = m_obj.EquivRadius / m_LengthFac;
            else if (prop == XSPropType.VSRatio)
                value = m_obj.VSRatio;
            return value;
        }

        /// <summary>
        /// Sets a property for the Cross Section.
        /// </summary>
        public virtual void XSProp(XSPropType prop, double val)
        {
            // Each branch scales the value into inches, then sets the matching Specified flag so
            // the property counts as present; with feet, setting I33 to 1 stores 20736. A prop
            // that matches no branch changes nothing.
            if (prop == XSPropType.Area)
            {
                m_obj.A = m_AreaFac * val;
                m_obj.ASpecified = true;
            }
            else if (prop == XSPropType.A22)
            {
                m_obj.A22 = m_AreaFac * val;
                m_obj.A22Specified = true;
            }
            else if (prop == XSPropType.A33)
            {
                m_obj.A33 = m_AreaFac * val;
                m_obj.A33Specified = true;
            }
            else if (prop == XSPropType.I11)
            {
                m_obj.I11 = m_InertiaFac * val;
                m_obj.I11Specified = true;
            }
            else if (prop == XSPropType.I22)
            {
                m_obj.I22 = m_InertiaFac * val;
                m_obj.I22Specified = true;
            }
            else if (prop == XSPropType.I33)
            {
                m_obj.I33 = m_InertiaFac * val;
                m_obj.I33Specified = true;
            }
            else if (prop == XSPropType.X2)
            {
                m_obj.X2 = m_LengthFac * val;
                m_obj.X2Specified = true;
            }
            else if (prop == XSPropType.X3)
            {
                m_obj.X3 = m_LengthFac * val;
                m_obj.X3Specified = true;
            }
            else if (prop == XSPropType.X2Min)
            {
                m_obj.X2Min = m_LengthFac * val;
                m_obj.X2MinSpecified = true;
            }
            else if (prop == XSPropType.X2Max)
            {
                m_obj.X2Max = m_LengthFac * val;
                m_obj.X2MaxSpecified = true;
            }
            else if (prop == XSPropType.X3Min)
            {
                m_obj.X3Min = m_LengthFac * val;
                m_obj.X3MinSpecified = true;
            }
            else if (prop == XSPropType.X3Max)
            {
                m_obj.X3Max = m_LengthFac * val;
                m_obj.X3MaxSpecified = true;
            }
            else if (prop == XSPropType.EquivRadius)
            {
                m_obj.EquivRadius = m_LengthFac * val;
                m_obj.EquivRadiusSpecified = true;
            }
            else if (prop == XSPropType.VSRatio)
            {
                // VSRatio is the single property stored and returned without any unit scaling.
                m_obj.VSRatio = val;
                m_obj.VSRatioSpecified = true;
            }
        }

        /// <summary>
        /// MarshalAs U1 makes the bool cross an interop boundary as a single byte, both for this
        /// return value and for the setter's parameter.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool PropsDefinedByUser()
        {
            // Returns the stored flag whether or not it was ever set; an unset flag reads as
            // false.
            return m_obj.PropsDefinedByUser;
        }
        public virtual void PropsDefinedByUser([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool propsDefinedByUser)
        {
            // Setting the flag also marks it specified, even when the value is false.
            m_obj.PropsDefinedByUser = propsDefinedByUser;
            m_obj.PropsDefinedByUserSpecified = true;
        }

        /// <summary>
        /// Copies and returns the reference point.
        /// </summary>
        public virtual ICoord ReferencePt()
        {
            // Returns null when no point is stored; otherwise the stored CoordType itself is
            // handed to a new Coord_Adapter in this adapter's length units.
            ICoord pt = null;
            if (m_obj.ReferencePt != null)
            {
                pt = new Coord_Adapter(m_LengthUnits);
                pt.ObjModelData(m_obj.ReferencePt);
            }
            return pt;
        }
        public virtual void ReferencePt(ICoord pt)
        {
            // Stores a Clone of the caller's coordinate data rather than the caller's object; the
            // argument must not be null.
            m_obj.ReferencePt = (CoordType)pt.ObjModelData().Clone();
        }

        /// <summary>
        /// Clones and returns the material from the DAL interface, based
        /// on the current object data.
        /// </summary>
        public virtual IMaterial Material()
        {
            IMaterial pMaterial = null;

            // >> XSD doesn't allow initial value when using Nullable fields.
            string @string;
            // The material is linked only by an ID kept as text: null or empty means no material
            // and returns null, while non-numeric text makes Convert.ToInt32 throw before the DAL
            // is asked.
            @string = m_obj.MatRefID;
            if (@string != null && @string.Length > 0)
            {
                int matID = Convert.ToInt32(m_obj.MatRefID);
                pMaterial = m_pDAL.GetMaterialByID(matID);
            }
            // << XSD doesn't allow initial value when using Nullable fields.

            return pMaterial;
        }

        /// <summary>
        /// Sets the local material ID to that of the specified DAL interface.
        /// </summary>
        public virtual void Material(IMaterial pMaterial)
        {
            // The DAL assigns or reports the material's ID, and the ID is stored as text before
            // the DAL is checked. The material is added to the DAL only when no real material with
            // that ID is already registered, so setting the same material twice does not add it
            // twice.
            int @int = m_pDAL.GetID(pMaterial);
            int local_int = @int;
            m_obj.MatRefID = local_int.ToString();

            // No need to add if the original actually existed.
            if (m_pDAL.GetRealMaterialByID(@int) == null)
                m_pDAL.Add(pMaterial);
        }

        /// <summary>
        /// Returns specified Cross Section Flange property.
        /// </summary>
        public virtual double XSFlangeProp(XSFlangePropType prop)
        {
            // Every flange, web and T or F dimension is a length and is divided by the length
            // factor; with feet, a stored Web_t of 6 inches reads as 0.5. A prop matching no
            // branch returns 0.
            double value = 0.0;
            if (prop == XSFlangePropType.TopFlange_b)
                value = m_obj.TopFlange_b / m_LengthFac;
            else if (prop == XSFlangePropType.TopFlange_bf)
                value = m_obj.TopFlange_bf / m_LengthFac;
            else if (prop == XSFlangePropType.TopFlange_t)
                value = m_obj.TopFlange_t / m_LengthFac;
            else if (prop == XSFlangePropType.TopFlange_ti)
                value = m_obj.TopFlange_ti / m_LengthFac;
            else if (prop == XSFlangePropType.TopFlange_tf)
                value = m_obj.TopFlange_tf / m_LengthFac;
            else if (prop == XSFlangePropType.Web_h)
                value = m_obj.Web_h / m_LengthFac;
            else if (prop == XSFlangePropType.Web_t)
                value = m_obj.Web_t / m_LengthFac;
            else if (prop == XSFlangePropType.Web_tt)
                value = m_obj.Web_tt / m_LengthFac;
            else if (prop == XSFlangePropType.Web_spacing)
                value = m_obj.Web_spacing / m_LengthFac;
            else if (prop == XSFlangePropType.BotFlange_b)
                value = m_obj.BotFlange_b / m_LengthFac;
            else if (prop == XSFlangePropType.BotFlange_t)
                value = m_obj.BotFlange_t / m_LengthFac;
            else if (prop == XSFlangePropType.BotFlange_ti)
                value = m_obj.BotFlange_ti / m_LengthFac;
            else if (prop == XSFlangePropType.T1)
                value = m_obj.T1 / m_LengthFac;
            else if (prop == XSFlangePropType.T2)
                value = m_obj.T2 / m_LengthFac;
            else if (prop == XSFlangePropType.T3)
                value = m_obj.T3 / m_LengthFac;
            else if (prop == XSFlangePropType.T4)
                value =  m_obj.T4 / m_LengthFac;
            else if (prop == XSFlangePropType.F1)
                value = m_obj.F1 / m_LengthFac;
            else if (prop == XSFlangePropType.F2)
                value = m_obj.F2 / m_LengthFac;

            return value;
        }

        /// <summary>
        /// Sets the specified Cross Section Flange property.
        /// </summary>
        public virtual void XSFlangeProp(XSFlangePropType prop, double val)
        {
            // Each branch stores the value scaled to inches and marks it specified; with feet,
            // setting BotFlange_b to 2 stores 24. A prop that matches no branch is ignored.
            if (prop == XSFlangePropType.TopFlange_b)
            {
                m_obj.TopFlange_b = m_LengthFac * val;
                m_obj.TopFlange_bSpecified = true;
            }
            else if (prop == XSFlangePropType.TopFlange_bf)
            {
                m_obj.TopFlange_bf = m_LengthFac * val;
                m_obj.TopFlange_bfSpecified = true;
            }
            else if (prop == XSFlangePropType.TopFlange_t)
            {
                m_obj.TopFlange_t = m_LengthFac * val;
                m_obj.TopFlange_tSpecified = true;
            }
            else if (prop == XSFlangePropType.TopFlange_ti)
            {
                m_obj.TopFlange_ti = m_LengthFac * val;
                m_obj.TopFlange_tiSpecified = true;
            }
            else if (prop == XSFlangePropType.TopFlange_tf)
            {
                m_obj.TopFlange_tf = m_LengthFac * val;
                m_obj.TopFlange_tfSpecified = true;
            }
            else if (prop == XSFlangePropType.Web_h)
            {
                m_obj.Web_h = m_LengthFac * val;
                m_obj.Web_hSpecified = true;
            }
            else if (prop == XSFlangePropType.Web_t)
            {
                m_obj.Web_t = m_LengthFac * val;
                m_obj.Web_tSpecified = true;
            }
            else if (prop == XSFlangePropType.Web_tt)
            {
                m_obj.Web_tt = m_LengthFac * val;
                m_obj.Web_ttSpecified = true;
            }
            else if (prop == XSFlangePropType.Web_spacing)
            {
                m_obj.Web_spacing = m_LengthFac * val;
                m_obj.Web_spacingSpecified = true;
            }
            else if (prop == XSFlangePropType.BotFlange_b)
            {
                m_obj.BotFlange_b = m_LengthFac * val;
                m_obj.BotFlange_bSpecified = true;
            }
            else if (prop == XSFlangePropType.BotFlange_t)
            {
                m_obj.BotFlange_t = m_LengthFac * val;
                m_obj.BotFlange_tSpecified = true;
            }
            else if (prop == XSFlangePropType.BotFlange_ti)
            {
                m_obj.BotFlange_ti = m_LengthFac * val;
                m_obj.BotFlange_tiSpecified = true;
            }
            else if (prop == XSFlangePropType.T1)
            {
                m_obj.T1 = m_LengthFac * val;
                m_obj.T1Specified = true;
            }
            else if (prop == XSFlangePropType.T2)
            {
                m_obj.T2 = m_LengthFac * val;
                m_obj.T2Specified = true;
            }
            else if (prop == XSFlangePropType.T3)
            {
                m_obj.T3 = m_LengthFac * val;
                m_obj.T3Specified = true;
            }
            else if (prop == XSFlangePropType.T4)
            {
                m_obj.T4 = m_LengthFac * val;
                m_obj.T4Specified = true;
            }
            else if (prop == XSFlangePropType.F1)
            {
                m_obj.F1 = m_LengthFac * val;
                m_obj.F1Specified = true;
            }
            else if (prop == XSFlangePropType.F2)
            {
                m_obj.F2 = m_LengthFac * val;
                m_obj.F2Specified = true;
            }
        }

        /// <summary>
        /// Returns a copy of the current ITemplateItemList.
        /// </summary>
        public virtual ITemplateItemList TemplateItemList()
        {
            // Same pattern as CompPOIList: null when nothing is stored, otherwise a new adapter
            // whose data the DAL fills with a copy of the stored list.
            ITemplateItemList pTemplate = null;
            if (m_obj.TemplateItemList != null)
            {
                pTemplate = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.TemplateItemListTypeCopy(
                    (TemplateItemListType)pTemplate.ObjModelData(),
                    m_obj.TemplateItemList);
            }
            return pTemplate;
        }

        /// <summary>
        /// Copies the specified ITemplateItemList's object data into
        /// the current object data.
        /// </summary>
        public virtual void TemplateItemList(ITemplateItemList pTemplate)
        {
            // The caller's template list is copied by the DAL into a new TemplateItemListType
            // before it replaces the stored one.
            TemplateItemListType TemplateItemList = new TemplateItemListType();
            m_pDAL.TemplateItemListTypeCopy(TemplateItemList,
                (TemplateItemListType)pTemplate.ObjModelData());
            m_obj.TemplateItemList = TemplateItemList;
        }

        /// <summary>
        /// Returns a copy of the current IXSectionPartList.
        /// </summary>
        public virtual IXSectionPartList XSectionPartList()
        {
            // Returns null without a stored part list; otherwise the DAL copies the stored list
            // into a new adapter's data, so the result is detached from this section.
            IXSectionPartList pXSectionPartList = null;
            if (m_obj.XSectionPartList != null)
            {
                pXSectionPartList = new XSectionPartList_Adapter(
                    m_pDAL, m_LengthUnits);
                m_pDAL.XSectionPartListTypeCopy(
                    (XSectionPartListType)pXSectionPartList.ObjModelData(),
                    m_obj.XSectionPartList);
            }
            return pXSectionPartList;
        }

        /// <summary>
        /// Copies the specified XSectionPartList into the current object data.
        /// </summary>
        public virtual void XSectionPartList(IXSectionPartList pXSectionPartList)
        {
            // The incoming part list is copied into a fresh XSectionPartListType, and the stored
            // reference is replaced only after the copy is made.
            XSectionPartListType XSectionPartList = new XSectionPartListType();
            m_pDAL.XSectionPartListTypeCopy(XSectionPartList,
                (XSectionPartListType)pXSectionPartList.ObjModelData());
            m_obj.XSectionPartList = XSectionPartList;
        }

        /// <summary>
        /// Returns the real ICompPOIList without copying.
        /// </summary>
        public virtual ICompPOIList RealCompPOIList()
        {
            // Unlike CompPOIList, the stored list is passed straight to the new adapter with no
            // DAL copy.
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits,
                    m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }

        /// <summary>
        /// Returns the real material without copying.
        /// </summary>
        public virtual IMaterial RealMaterial()
        {
            // Follows the same ID parsing as Material but asks the DAL for the real registered
            // material instead of the result of GetMaterialByID.
            IMaterial pMaterial = null;

            // >> XSD doesn't allow initial value when using Nullable fields.
            string @string;
            @string = m_obj.MatRefID;
            if (@string != null && @string.Length > 0)
            {
                int intMatID = Convert.ToInt32(m_obj.MatRefID);
                pMaterial = m_pDAL.GetRealMaterialByID(intMatID);
            }
            // << XSD doesn't allow initial value when using Nullable fields.

            return pMaterial;
        }

        /// <summary>
        /// Returns the real ITemplateItemList without copying.
        /// </summary>
        public virtual ITemplateItemList RealTemplateItemList()
        {
            // Passes the stored template list itself to the new adapter instead of a DAL copy.
            ITemplateItemList pTemplate = null;
            if (m_obj.TemplateItemList != null)
            {
                pTemplate = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
                pTemplate.ObjModelData(m_obj.TemplateItemList);
            }
            return pTemplate;
        }

        /// <summary>
        /// Returns the real IXSectionPartList without copying.
        /// </summary>
        public virtual IXSectionPartList RealXSectionPartList()
        {
            // Passes the stored part list itself to the new adapter instead of a DAL copy.
            IXSectionPartList pXSectionPartList = null;
            if (m_obj.XSectionPartList != null)
            {
                pXSectionPartList = new XSectionPartList_Adapter(m_pDAL,
                    m_LengthUnits);
                pXSectionPartList.ObjModelData(m_obj.XSectionPartList);
            }
            return pXSectionPartList;
        }

        /// <summary>
        /// Clears the current POIList.
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
            // Dropping the reference leaves the section with no POI list, so the POI getters
            // return null afterwards.
            m_obj.POIList = null;
        }

        /// <summary>
        /// Recurses through components, setting each one selected flag.
        /// </summary>
        public virtual void SelectAll([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF)
        {
            // With no DAL nothing is marked, not even this section.
            if (m_pDAL != null)
            {
                // The section's own selection is recorded through the DAL before any child is
                // visited.
                m_pDAL.Selected(this, TF);

                // Query for components and recurse them.
                IMaterial pMaterial;
                // The Real accessors are used here so the flag reaches the stored children rather
                // than detached copies; a child that is absent is skipped.
                pMaterial = RealMaterial();
                if (pMaterial != null)
                    pMaterial.SelectAll(TF);
                ITemplateItemList pTemplateItemList;
                pTemplateItemList = RealTemplateItemList();
                if (pTemplateItemList != null)
                    pTemplateItemList.SelectAll(TF);
                IXSectionPartList pXSectionPartList;
                pXSectionPartList = RealXSectionPartList();
                if (pXSectionPartList != null)
                    pXSectionPartList.SelectAll(TF);
            }
        }

        /// <summary>
        /// Queries and returns the object data.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            // Returns the live data object, not a copy, so changes made through it show up in this
            // adapter.
            return m_obj;
        }

        /// <summary>
        /// Sets the object data to the rhs.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            // The argument must be an XSectionFlangeType, or the cast throws InvalidCastException.
            // A null argument passes the cast and leaves m_obj null, after which accessors that
            // read m_obj throw.
            m_obj = (XSectionFlangeType)pObj;
        }

        #endregion

        /// <summary>
        /// The data object this adapter reads and writes; all stored dimensions in it are in
        /// inches.
        /// </summary>
        private XSectionFlangeType m_obj = default(XSectionFlangeType);
        /// <summary>
        /// Used for copying child lists, looking up and registering materials, and recording
        /// selection.
        /// </summary>
        private IDAL m_pDAL = default(IDAL);
        /// <summary>
        /// Caller's length unit, passed on to every child adapter created here so they convert the
        /// same way.
        /// </summary>
        private Length.Type m_LengthUnits = default(Length.Type);
        /// <summary>
        /// Inches per caller length unit; the area and inertia factors are derived from it.
        /// </summary>
        private double m_LengthFac = 0d;
        /// <summary>
        /// Caller's force unit, passed on to the POI list adapters.
        /// </summary>
        private Force.Type m_ForceUnits = default(Force.Type);
        private double m_ForceFac = 0d;
        /// <summary>
        /// Square of the length factor, applied to A, A22 and A33.
        /// </summary>
        private double m_AreaFac = 0d;
        /// <summary>
        /// Fourth power of the length factor, applied to I11, I22 and I33.
        /// </summary>
        private double m_InertiaFac = 0d;
    }
}
