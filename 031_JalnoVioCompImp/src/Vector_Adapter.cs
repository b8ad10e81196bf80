/*
 * Wraps a VectorType data object behind IVector, converting the distance between the caller's
 * length units and the stored scale while keeping direction and inclination unscaled.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class Vector_Adapter : IVector
    {
        private VectorType m_obj;

        private Length.Type m_LengthUnits;

        /// <summary>
        /// Set from Length.As for one caller unit against feet. Distance divides stored values by
        /// it and the setter multiplies, so a set followed by a get returns the same number when
        /// the factor is non-zero.
        /// </summary>
        private double m_LengthFac;
        public Vector_Adapter(Length.Type LengthUnits)
        {
            m_obj = new VectorType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            // A new vector starts Broken, with no field marked specified.
            m_obj.Health = OM_HealthType.Broken;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.distance = 0.0;
            m_obj.distanceSpecified = false;
            m_obj.direction = 0.0;
            m_obj.directionSpecified = false;
            m_obj.inclination = 0.0;
            m_obj.inclinationSpecified = false;


            this.m_LengthUnits = LengthUnits;
            this.m_LengthFac = Length.As(1, LengthUnits, Length.Type.Foot);
        }

        public virtual String Name()
        {
            String temp = "";
            if (m_obj.Name != null)
            {
                temp = m_obj.Name;
            }

            return temp;
        }
        public virtual void Name(String name)
        {
            m_obj.Name = name;
        }

        public virtual double Distance()
        {
            return m_obj.distance / m_LengthFac;
        }
        /// <summary>
        /// With a factor of 2, for example, Distance(10) stores 20 and Distance() returns 10 again.
        /// </summary>
        public virtual void Distance(double dist)
        {
            m_obj.distance = m_LengthFac * dist;
            m_obj.distanceSpecified = true;
        }
        public virtual double Direction()
        {
            return m_obj.direction;
        }
        public virtual void Direction(double dir)
        {
            m_obj.direction = dir;
            m_obj.directionSpecified = true;
        }
        public virtual double Inclination()
        {
            return m_obj.inclination;
        }
        public virtual void Inclination(double inc)
        {
            m_obj.inclination = inc;
            m_obj.inclinationSpecified = true;
        }
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        /// <summary>
        /// Keeps the given reference, so the vector Arc_Adapter.CCtoBC returns edits the arc's own
        /// data; throws InvalidCastException unless given a VectorType.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (VectorType)pObj;
        }
    }
}
