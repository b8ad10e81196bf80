/*
 * Wraps a CurveNodeType model object behind ICurveNode. It holds BC and EC alignment distances, a
 * required radius, PI, BC and EC coordinates, and an arc. Alignment distances and the radius are
 * scaled by a meter factor on the way in and divided by it on the way out. Setters store clones of
 * the caller's coordinate or arc data. Getters return null when a part is unset; otherwise they
 * return a new Coord_Adapter or Arc_Adapter that wraps the stored object itself.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
    public class CurveNode_Adapter : ICurveNode
    {
        // Private data
        private CurveNodeType m_obj;

        private EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Result of EngrUnits.Length.As for 1 of m_LengthUnits in Meter; it is applied to bcAlg,
        /// ecAlg and reqRad.
        /// </summary>
        private double m_LengthFac;
        //
        public CurveNode_Adapter(EngrUnits.Length.Type LengthUnits)
        {
            // instantiate obj
            m_obj = new CurveNodeType();
            // initialize obj
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false; m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            // A new node starts with Health set to Broken, and its scaled values stay unspecified
            // until their setters run.
            m_obj.Health = OM_HealthType.Broken;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            // local data
            m_obj.bcAlg = 0; m_obj.bcAlgSpecified = false;
            m_obj.ecAlg = 0; m_obj.ecAlgSpecified = false;
            m_obj.reqRad = 0; m_obj.reqRadSpecified = false;
            m_obj.pi = null;
            m_obj.bc = null;
            m_obj.ec = null;
            m_obj.arc = null;
            // save data
            m_LengthUnits = LengthUnits;
            m_LengthFac = EngrUnits.Length.As(1, LengthUnits, EngrUnits.Length.Type.Meter);
        }

        // local data methods
        public virtual string Name()
        {
            string ret = "";
            string obmret = m_obj.Name;
            if (obmret != null) { ret = obmret; }
            return ret;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }
        public virtual double BCalg()
        {
            // With a factor of 0.3048, a stored 30.48 reads back as 100, the same value that was
            // passed to the setter.
            return m_obj.bcAlg / m_LengthFac;
        }
        public virtual void BCalg(double a)
        {
            m_obj.bcAlg = m_LengthFac * a;
            m_obj.bcAlgSpecified = true;
        }
        public virtual double ECalg()
        {
            return m_obj.ecAlg / m_LengthFac;
        }
        public virtual void ECalg(double a)
        {
            m_obj.ecAlg = m_LengthFac * a;
            m_obj.ecAlgSpecified = true;
        }
        public virtual double ReqRad()
        {
            return m_obj.reqRad / m_LengthFac;
        }
        public virtual void ReqRad(double a)
        {
            // The radius is stored scaled, like the alignment distances, so ReqRad returns it in
            // the caller's units.
            m_obj.reqRad = m_LengthFac * a;
            m_obj.reqRadSpecified = true;
        }
        public virtual ICoord PI()
        {
            ICoord ret = null;
            if (m_obj.pi != null)
            {
                ret = new Coord_Adapter(m_LengthUnits);
                // The adapter wraps the stored coordinate, so changes made through it change this
                // node.
                ret.ObjModelData(m_obj.pi);
            }
            return ret;
        }
        public virtual void PI(ICoord a)
        {
            // A clone is stored, so later changes to the caller's coordinate do not reach this
            // node.
            m_obj.pi = (CoordType)(a.ObjModelData().Clone());
        }
        public virtual ICoord BC()
        {
            ICoord ret = null;
            if (m_obj.bc != null)
            {
                ret = new Coord_Adapter(m_LengthUnits);
                ret.ObjModelData(m_obj.bc);
            }
            return ret;
        }
        public virtual void BC(ICoord a)
        {
            m_obj.bc = (CoordType)(a.ObjModelData().Clone());
        }
        public virtual ICoord EC()
        {
            ICoord ret = null;
            if (m_obj.ec != null)
            {
                ret = new Coord_Adapter(m_LengthUnits);
                ret.ObjModelData(m_obj.ec);
            }
            return ret;
        }
        public virtual void EC(ICoord a)
        {
            m_obj.ec = (CoordType)(a.ObjModelData().Clone());
        }
        public virtual IArc Arc()
        {
            IArc ret = null;
            if (m_obj.arc != null)
            {
                // The arc adapter is given the same length units, so arc values read back in the
                // caller's units.
                ret = new Arc_Adapter(m_LengthUnits);
                ret.ObjModelData(m_obj.arc);
            }
            return ret;
        }
        public virtual void Arc(IArc a)
        {
            // Arc data is cloned like the coordinates, so this node owns its copy.
            m_obj.arc = (ArcType)(a.ObjModelData().Clone());
        }
        // ObjModel Data
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Stores the caller's object by reference; an object that is not a CurveNodeType makes
            // the cast throw InvalidCastException.
            m_obj = (CurveNodeType)pObj;
        }
    }
}
