/*
 * Wraps a CLocType record and exposes its location values in the caller's length unit, while the
 * record holds them scaled by a factor that Length.As gives toward meters. The constructor clears
 * every record field and computes that factor once. Each numeric setter multiplies by the factor
 * and raises the matching Specified flag, and each getter divides by it. RelAlg is the exception:
 * while IsInPercent is set, its value passes through unscaled.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System.Runtime.InteropServices;

namespace JalnoVio.Comp_Imp
{
    public class CLoc_Adapter : ICLoc
    {
        /// <summary>
        /// The wrapped record; every accessor works on it directly, and ObjModelData can replace
        /// it.
        /// </summary>
        private CLocType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Length.As(1.0, units, Meter). With a factor of 0.3048, AbsAlg(10) stores 3.048 and
        /// AbsAlg() reads back 10.
        /// </summary>
        private double m_LengthFac;

        public CLoc_Adapter(IDAL pDAL, Length.Type LengthUnits)
        {
            m_obj = new CLocType();

            // Every Specified flag starts false, so a fresh record reports no location value as
            // set.
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Uninitialized;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.AbsAlong = 0.0;
            m_obj.AbsAlongSpecified = false;
            m_obj.BegAlong = 0.0;
            m_obj.BegAlongSpecified = false;
            m_obj.EndAlong = 0.0;
            m_obj.EndAlongSpecified = false;
            m_obj.Offset = 0.0;
            m_obj.OffsetSpecified = false;
            m_obj.RelAlong = 0.0;
            m_obj.RelAlongSpecified = false;
            m_obj.FromBack = false;
            m_obj.FromBackSpecified = false;
            m_obj.IsInPercent = false;
            m_obj.IsInPercentSpecified = false;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
        }
        public virtual string Name()
        {
            // A missing name comes back as an empty string, never null.
            string strName = "";

            string name = m_obj.Name;
            if (name != null)
            {
                strName = name;
            }

            return strName;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }
        public virtual double AbsAlg()
        {
            return (m_obj.AbsAlong / m_LengthFac);
        }
        public virtual void AbsAlg(double absAlg)
        {
            m_obj.AbsAlong = m_LengthFac * absAlg;
            m_obj.AbsAlongSpecified = true;
        }
        public virtual double BegAlg()
        {
            return (m_obj.BegAlong / m_LengthFac);
        }
        public virtual void BegAlg(double begAlg)
        {
            m_obj.BegAlong = m_LengthFac * begAlg;
            m_obj.BegAlongSpecified = true;
        }
        public virtual double EndAlg()
        {
            return (m_obj.EndAlong / m_LengthFac);
        }
        public virtual void EndAlg(double endAlg)
        {
            m_obj.EndAlong = m_LengthFac * endAlg;
            m_obj.EndAlongSpecified = true;
        }
        public virtual double Offset()
        {
            return (m_obj.Offset / m_LengthFac);
        }
        public virtual void Offset(double offset)
        {
            m_obj.Offset = m_LengthFac * offset;
            m_obj.OffsetSpecified = true;
        }
        public virtual double RelAlg()
        {
            var pCLocType = m_obj;
            // The flag is read at call time. With a factor of 0.3048, RelAlg(10) while the flag is
            // false stores 3.048, and after IsInPercent(true) this getter returns 3.048.
            if (pCLocType.IsInPercent)
            {
                return pCLocType.RelAlong;
            }
            else
            {
                return (pCLocType.RelAlong / m_LengthFac);
            }
        }
        public virtual void RelAlg(double relAlg)
        {
            var pCLocType = m_obj;
            // Percent values are stored as given and lengths are scaled, so set IsInPercent before
            // writing RelAlg.
            if (pCLocType.IsInPercent)
            {
                pCLocType.RelAlong = relAlg;
            }
            else
            {
                pCLocType.RelAlong = m_LengthFac * relAlg;
            }
            m_obj.RelAlongSpecified = true;
        }
        /// <summary>
        /// Marshals the bool as one byte for unmanaged callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool FromBack()
        {
            return m_obj.FromBack;
        }
        public virtual void FromBack([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            m_obj.FromBack = TF;
            m_obj.FromBackSpecified = true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsInPercent()
        {
            return m_obj.IsInPercent;
        }
        public virtual void IsInPercent([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            m_obj.IsInPercent = TF;
            m_obj.IsInPercentSpecified = true;
        }
        /// <summary>
        /// Returns the wrapped record itself, not a copy.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Any other BaseType throws InvalidCastException; the passed object is kept by
            // reference.
            m_obj = (CLocType)pObj;
        }
    }
}
