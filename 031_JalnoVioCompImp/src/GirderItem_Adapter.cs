/*
 * Wraps one GirderItemType record so callers read and write a girder's place in a girder list in
 * their own length units, while the record keeps millimetres. The constructor clears every field
 * and picks the conversion factor. Each length setter multiplies by the factor and sets the paired
 * ...Specified flag, and each getter divides the factor back out. The girder link is kept only as
 * a numeric ID string resolved through the shared IDAL, and the Girder setter also uses the IDAL
 * to register a girder it has not seen. ObjModelData exposes or replaces the wrapped record, which
 * is how the list adapter hands stored records in and out.
 */
#region NameSpaces
using System;
using Microsoft.Win32;
using System.Xml.Serialization;
using JalnoVio.DAL;
using JalnoVio.ObjModel;
using JalnoVio.EngrUnits;
#endregion

namespace JalnoVio.Comp_Imp
{
    public class GirderItem_Adapter : IGirderItem
    {
        private GirderItemType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Millimetres per caller length unit: setters multiply by it and getters divide by it.
        /// </summary>
        private double m_LengthFac;

        /// <summary>
        /// All ...Specified flags start false. Under XmlSerializer's naming convention a false flag
        /// leaves its paired value out of the output, so only values set through a setter are
        /// written.
        /// </summary>
        public GirderItem_Adapter(IDAL pDAL, Length.Type LengthUnits)
        {
            m_obj = new GirderItemType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Uninitialized;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.GirderRefID = null;
            m_obj.BegSpacingToNext = 0.0;
            m_obj.BegSpacingToNextSpecified = false;
            m_obj.BegSpacingToNextCoordSystem = OM_MeasureType.SKEWED;
            m_obj.BegSpacingToNextCoordSystemSpecified = false;
            m_obj.EndSpacingToNext = 0.0;
            m_obj.EndSpacingToNextSpecified = false;
            m_obj.EndSpacingToNextCoordSystem = OM_MeasureType.SKEWED;
            m_obj.EndSpacingToNextCoordSystemSpecified = false;
            m_obj.BegOffset = 0.0;
            m_obj.BegOffsetSpecified = false;
            m_obj.EndOffset = 0.0;
            m_obj.EndOffsetSpecified = false;
            m_obj.HaunchDim = null;
            m_obj.Position = null;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Length.As converts one caller unit into millimetres. For a unit 25.4 mm long the
            // factor is 25.4, so BegOffset(2.0) stores 50.8 and BegOffset() returns 2.0.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Millimeter);
        }

        /// <summary>
        /// A null stored name comes back as an empty string, so callers cannot tell an unset name
        /// from one set to "".
        /// </summary>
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
        /// Returns null when no girder reference is stored or the reference is empty; a non-numeric
        /// reference string makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public virtual IGirder Girder()
        {
            String strval;
            IGirder value = null;

            strval = m_obj.GirderRefID;
            if (strval != null)
            {
                if (strval.Length > 0)
                {
                    Int32 girderID = Convert.ToInt32(m_obj.GirderRefID);
                    value = m_pDAL.GetGirderByID(girderID);
                }  // End If
            }  // End If

            return value;
        }

        /// <summary>
        /// Stores the DAL's ID for pGirder as a decimal string, then adds pGirder to the DAL only
        /// if GetRealGirderByID finds nothing under that ID.
        /// </summary>
        public virtual void Girder(IGirder pGirder)
        {
            Int32 ID = m_pDAL.GetID(pGirder);

            m_obj.GirderRefID = Convert.ToString(ID);

            // Copy regular object.  Do this AFTER setting the ref string on the orig object
            // so the reference is copied with the object.
            if (m_pDAL.GetRealGirderByID(ID) == null)
            {
                m_pDAL.Add(pGirder);
            }
        }

        public virtual Double BegSpacingToNext()
        {
            return m_obj.BegSpacingToNext / m_LengthFac;
        }

        /// <summary>
        /// Setting a value also marks it as specified, even when the value is 0.0, so a later save
        /// keeps it.
        /// </summary>
        public virtual void BegSpacingToNext(Double a)
        {
            m_obj.BegSpacingToNext = m_LengthFac * a;
            m_obj.BegSpacingToNextSpecified = true;
        }

        /// <summary>
        /// Casts between OM_MeasureType and MeasureTypes by underlying value, so both enums must
        /// keep matching numbers.
        /// </summary>
        public virtual MeasureTypes BegSpacingToNextCoordSystem()
        {
            return (MeasureTypes)m_obj.BegSpacingToNextCoordSystem;
        }

        public virtual void BegSpacingToNextCoordSystem(MeasureTypes system)
        {
            m_obj.BegSpacingToNextCoordSystem = (OM_MeasureType)system;
            m_obj.BegSpacingToNextCoordSystemSpecified = true;
        }

        public virtual Double EndSpacingToNext()
        {
            return m_obj.EndSpacingToNext / m_LengthFac;
        }

        public virtual void EndSpacingToNext(Double a)
        {
            m_obj.EndSpacingToNext = m_LengthFac * a;
            m_obj.EndSpacingToNextSpecified = true;
        }

        public virtual MeasureTypes EndSpacingToNextCoordSystem()
        {
            return (MeasureTypes)m_obj.EndSpacingToNextCoordSystem;
        }

        public virtual void EndSpacingToNextCoordSystem(MeasureTypes system)
        {
            m_obj.EndSpacingToNextCoordSystem = (OM_MeasureType)system;
            m_obj.EndSpacingToNextCoordSystemSpecified = true;
        }

        public virtual Double BegOffset()
        {
            return m_obj.BegOffset / m_LengthFac;
        }

        public virtual void BegOffset(Double a)
        {
            m_obj.BegOffset = m_LengthFac * a;
            m_obj.BegOffsetSpecified = true;
        }

        public virtual Double EndOffset()
        {
            return m_obj.EndOffset / m_LengthFac;
        }

        public virtual void EndOffset(Double a)
        {
            m_obj.EndOffset = m_LengthFac * a;
            m_obj.EndOffsetSpecified = true;
        }

        /// <summary>
        /// Returns null until HaunchDim has been set; otherwise a new Coord_Adapter in this item's
        /// length units receives the stored CoordType through its ObjModelData setter.
        /// </summary>
        public virtual ICoord HaunchDim()
        {
            ICoord value = null;

            if (m_obj.HaunchDim != null)
            {
                value = new Coord_Adapter(m_LengthUnits);
                value.ObjModelData(m_obj.HaunchDim);
            }  // End If
            return value;
        }

        /// <summary>
        /// Stores a fresh CoordType filled by the DAL's CoordTypeCopy rather than pDim's own
        /// record; a null pDim throws NullReferenceException.
        /// </summary>
        public virtual void HaunchDim(ICoord pDim)
        {
            CoordType tDim = new CoordType();

            m_pDAL.CoordTypeCopy(tDim, (CoordType)pDim.ObjModelData());

            m_obj.HaunchDim = tDim;
        }

        /// <summary>
        /// A null or empty stored position reads as 0, the same as an explicit position of 0.
        /// </summary>
        public virtual Int32 Position()
        {
            String strval;
            Int32 value = 0;

            strval = m_obj.Position;
            if (strval != null)
            {
                if (strval.Length > 0)
                {
                    Int32 position = Convert.ToInt32(m_obj.Position);
                    value = position;
                }  // End If
            }  // End If
            return value;
        }

        public virtual void Position(Int32 pos)
        {
            m_obj.Position = Convert.ToString(pos);
        }

        /// <summary>
        /// Parses the same reference as Girder() and differs only in calling GetRealGirderByID on
        /// the DAL.
        /// </summary>
        public virtual IGirder RealGirder()
        {
            String strval;
            IGirder value = null;

            strval = m_obj.GirderRefID;
            if (strval != null)
            {
                if (strval.Length > 0)
                {
                    Int32 girderID = Convert.ToInt32(m_obj.GirderRefID);
                    value = m_pDAL.GetRealGirderByID(girderID);
                }  // End If
            }  // End If
            return value;
        }

        /// <summary>
        /// Does nothing without a DAL; otherwise marks this item and then passes the flag to the
        /// referenced girder, if there is one.
        /// </summary>
        public virtual void SelectAll(Boolean TF)
        {
            IGirder item;

            IDAL pDAL = m_pDAL;
            if (pDAL != null)
            {
                pDAL.Selected(this, TF);

                item = RealGirder();
                if (item != null)
                    item.SelectAll(TF);
            }  // endif
        }

        /// <summary>
        /// Returns the wrapped record itself, so changes made to it show through this adapter.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        /// <summary>
        /// Replaces the wrapped record outright, dropping anything set before; a BaseType that is
        /// not a GirderItemType throws InvalidCastException.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (GirderItemType)pObj;
        }
    }
}
