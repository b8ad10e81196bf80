/*
 * Wraps an OriginOffsetType behind IOriginOffset, which holds a coordinate offset and the measure
 * type it is expressed in. The constructor starts with a zero offset whose three components and
 * coordinate system are all flagged as not specified. Offset(coord, type) fills every component
 * and the measure type, and marks each of them specified. Offset() returns a Coord_Adapter over
 * the stored coordinate.
 */
namespace JalnoVio.Comp_Imp
{
    using System;
    using JalnoVio.EngrUnits;
    using JalnoVio.DAL;


    public class OriginOffset_Adapter :
        IOriginOffset
    {
        public OriginOffset_Adapter(IDAL pDAL,
            EngrUnits.Length.Type LengthUnits)
        {
            OriginOffsetType obj = new OriginOffsetType();

            m_obj = obj;

            // Base Type
            obj.Name = null;
            obj.PgmGen = false;
            obj.Selected = false;
            obj.SelectedSpecified = false;
            obj.ObjectID = null;
            obj.Health = OM_HealthType.Healthy;
            obj.ChangeLog = null;
            obj.Any = null;
            obj.OBMSyncID = null;

            // OriginOffset
            CoordType pt = new CoordType();
            // pt and node.Offset are the same object, so setting pt's components below also sets
            // the offset.
            OriginOffsetType node = m_obj;

           
            node.Offset = pt;
            pt.x = 0.0;
            node.Offset.xSpecified = false;
            pt.y = 0.0;
            node.Offset.ySpecified = false;
            pt.z = 0.0;
            node.Offset.zSpecified = false;
            node.CoordSystem = OM_MeasureType.SKEWED;
            node.CoordSystemSpecified = false;

            // Not included in OMData
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = EngrUnits.Length.As(1.0, m_LengthUnits, EngrUnits.Length.Type.Foot);
        }

        public virtual String Name()
        {
            String result = "";

            String val = null;
            val = m_obj.Name;
            if (val != null)
                result = val;

            return (result);
        }

        public virtual void Name(
            String name)
        {
            m_obj.Name = name;
        }

        // Required by OriginOffset
        #region OriginOffset
        public virtual ICoord Offset()
        {
            ICoord pResult = null;

            if (m_obj.Offset != null)
            {
                // Make adapter off of local container first
                pResult = new Coord_Adapter(m_LengthUnits);
                pResult.ObjModelData(m_obj.Offset);
            }

            return (pResult);
        }

        public virtual void Offset(
            ICoord coord,
            MeasureTypes theType)
        {
            // The coordinate is recreated when ObjModelData has swapped in data that has no
            // offset.
            if (m_obj.Offset == null)
                m_obj.Offset = new CoordType();
            // Components are copied exactly as coord returns them, with no unit factor applied.
            m_obj.Offset.x = coord.X();
            m_obj.Offset.xSpecified = true;

            m_obj.Offset.y = coord.Y();
            m_obj.Offset.ySpecified = true;

            m_obj.Offset.z = coord.Z();
            m_obj.Offset.zSpecified = true;

            // The cast depends on MeasureTypes and OM_MeasureType having matching numeric values.
            m_obj.CoordSystem = (OM_MeasureType) theType;
            m_obj.CoordSystemSpecified = true;
        }

        public virtual MeasureTypes OffsetType()
        {
            int result = 0;

            OriginOffsetType pResult = m_obj;
            // CoordSystem is read even when it is not specified, so a new object reports SKEWED;
            // only a null wrapped object gives (MeasureTypes)0.
            if (pResult != null)
                result = (int) pResult.CoordSystem;

            return ((MeasureTypes)result);
        }


        #endregion // OriginOffset

        // OMData
        #region OMData
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        public virtual void ObjModelData(
            BaseType pObj)
        {
            // This replaces the wrapped object, and the cast throws InvalidCastException for any
            // other data type.
            m_obj = (OriginOffsetType)pObj;
        }

        private OriginOffsetType m_obj;
        #endregion // OMData

        // non-COM stuff
        #region Nonwrapped stuff
        private IDAL m_pDAL;

        private EngrUnits.Length.Type
            m_LengthUnits;

        private double m_LengthFac;
        #endregion // Nonwrapped stuff
    }
}
