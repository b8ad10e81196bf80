/*
 * Wraps an ArcType data object behind the IArc interface. The two tangent lengths are converted
 * between the caller's length units and the stored scale, while angles, flags and points pass
 * through unchanged. The constructor creates a blank ArcType with every optional value cleared and
 * records the units. Each setter writes one field and, for value fields, also sets the matching
 * Specified flag. Point and vector getters wrap the stored objects in new adapters built with the
 * same units, point and vector setters store what Clone returns for the argument's data object,
 * and ObjModelData exposes or replaces the whole wrapped object.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class Arc_Adapter : IArc
    {
        /// <summary>
        /// The wrapped data object; ObjModelData(BaseType) replaces it wholesale and ObjModelData()
        /// hands out this same reference.
        /// </summary>
        private ArcType m_Arc;
        private Length.Type m_LengthUnits;

        /// <summary>
        /// Scale taken from Length.As for one unit of the caller's type against Length.Type.Foot;
        /// only LengthIn and LengthOut use it.
        /// </summary>
        private double m_LengthFac;
        public Arc_Adapter(Length.Type LengthUnits)

        {
            m_Arc = new ArcType();
            m_Arc.Name = null;
            m_Arc.PgmGen = false;
            m_Arc.Selected = false;
            m_Arc.SelectedSpecified = false;
            m_Arc.ObjectID = null;
            // A new arc starts flagged Broken and with every Specified flag false, so no optional
            // value counts as set until its setter runs.
            m_Arc.Health = OM_HealthType.Broken;
            m_Arc.ChangeLog = null;
            m_Arc.Any = null;
            m_Arc.OBMSyncID = null;
            m_Arc.cc = null;
            m_Arc.bc = null;
            m_Arc.ec = null;
            m_Arc.CCtoBC = null;
            m_Arc.delta = 0.0;
            m_Arc.deltaSpecified = false;
            m_Arc.leftCC = false;
            m_Arc.leftCCSpecified = false;
            m_Arc.clockwise = false;
            m_Arc.clockwiseSpecified = false;
            m_Arc.lengthIn = 0.0;
            m_Arc.lengthInSpecified = false;
            m_Arc.bs = null;
            m_Arc.dirIn1 = 0.0;
            m_Arc.dirIn1Specified = false;
            m_Arc.dirIn2 = 0.0;
            m_Arc.dirIn2Specified = false;
            m_Arc.lengthOut = 0.0;
            m_Arc.lengthOutSpecified = false;
            m_Arc.es = null;
            m_Arc.dirOut1 = 0.0;
            m_Arc.dirOut1Specified = false;
            m_Arc.dirOut2 = 0.0;
            m_Arc.dirOut2Specified = false;


            this.m_LengthUnits = LengthUnits;
            this.m_LengthFac = Length.As(1, LengthUnits, Length.Type.Foot);
        }

        /// <summary>
        /// Returns an empty string rather than null when no name is set.
        /// </summary>
        public virtual String Name()
        {
            String temp = "";
            if (m_Arc.Name != null)
            {
                temp = m_Arc.Name;
            }

            return temp;
        }
        public virtual void Name(String name)
        {
            m_Arc.Name = name;
        }

        /// <summary>
        /// Returns null when no centre point is stored; otherwise a fresh Coord_Adapter over the
        /// stored CoordType, created with this arc's length units.
        /// </summary>
        public virtual ICoord CC()
        {
            ICoord pCoord = null;
            if (m_Arc.cc != null)
            {
                pCoord = new Coord_Adapter(m_LengthUnits);
                pCoord.ObjModelData(m_Arc.cc);
            }
            return pCoord;
        }
        /// <summary>
        /// A null argument throws NullReferenceException; the arc keeps whatever Clone returns for
        /// the argument's data object.
        /// </summary>
        public virtual void CC(ICoord a)
        {
            m_Arc.cc = (CoordType)a.ObjModelData().Clone();
        }

        public virtual ICoord BC()
        {
            ICoord pCoord = null;

            if (m_Arc.bc != null)
            {
                pCoord = new Coord_Adapter(m_LengthUnits);
                pCoord.ObjModelData(m_Arc.bc);
            }
            return pCoord;
        }
        public virtual void BC(ICoord a)
        {
            m_Arc.bc = (CoordType)a.ObjModelData().Clone();
        }
        public virtual ICoord EC()
        {
            ICoord pCoord = null;

            if (m_Arc.ec != null)
            {
                pCoord = new Coord_Adapter(m_LengthUnits);
                pCoord.ObjModelData(m_Arc.ec);
            }
            return pCoord;
        }
        public virtual void EC(ICoord a)
        {
            m_Arc.ec = (CoordType)a.ObjModelData().Clone();
        }
        /// <summary>
        /// Vector_Adapter.ObjModelData(BaseType) keeps the reference it is given, so the returned
        /// vector shares this arc's VectorType and setting its Distance or Direction changes the
        /// arc.
        /// </summary>
        public virtual IVector CCtoBC()
        {
            IVector pVector = null;

            if (m_Arc.CCtoBC != null)
            {
                pVector = new Vector_Adapter(m_LengthUnits);
                pVector.ObjModelData(m_Arc.CCtoBC);
            }
            return pVector;
        }

        public virtual void CCtoBC(IVector a)
        {
            m_Arc.CCtoBC = (VectorType)a.ObjModelData().Clone();
        }
        /// <summary>
        /// Angles are returned as stored and, unlike the lengths, are not scaled; the value reads
        /// 0.0 both when unset and when set to zero, and only deltaSpecified tells the two apart.
        /// </summary>
        public virtual double Delta()
        {
            return m_Arc.delta;
        }
        public virtual void Delta(double a)
        {
            m_Arc.delta = a;
            m_Arc.deltaSpecified = true;
        }

        public virtual bool LeftCC()
        {
            return m_Arc.leftCC;
        }
        public virtual void LeftCC(bool a)
        {
            m_Arc.leftCC = a;
            m_Arc.leftCCSpecified = true;
        }
        public virtual bool Clockwise()
        {
            return m_Arc.clockwise;
        }
        public virtual void Clockwise(bool a)
        {
            m_Arc.clockwise = a;
            m_Arc.clockwiseSpecified = true;
        }
        /// <summary>
        /// Divides the stored value by m_LengthFac; with a factor of 0.5, for example, a stored 2.0
        /// reads back as 4.0.
        /// </summary>
        public virtual double LengthIn()
        {
            return m_Arc.lengthIn / m_LengthFac;
        }
        /// <summary>
        /// Multiplies by m_LengthFac before storing, the inverse of the getter, so LengthIn(4.0)
        /// followed by LengthIn() returns 4.0 whenever the factor is non-zero.
        /// </summary>
        public virtual void LengthIn(double a)
        {
            m_Arc.lengthIn = m_LengthFac * a;
            m_Arc.lengthInSpecified = true;
        }
        public virtual ICoord BS()
        {
            ICoord pCoord = null;
            if (m_Arc.bs != null)
            {
                pCoord = new Coord_Adapter(m_LengthUnits);
                pCoord.ObjModelData(m_Arc.bs);
            }
            return pCoord;
        }
        public virtual void BS(ICoord a)
        {
            m_Arc.bs = (CoordType)a.ObjModelData().Clone();
        }
        public virtual double DirIn1()
        {
            return m_Arc.dirIn1;

        }
        public virtual void DirIn1(double a)
        {
            m_Arc.dirIn1 = a;
            m_Arc.dirIn1Specified = true;
        }
        public virtual double DirIn2()
        {
            return m_Arc.dirIn2;

        }
        public virtual void DirIn2(double a)
        {
            m_Arc.dirIn2 = a;
            m_Arc.dirIn2Specified = true;
        }
        /// <summary>
        /// Same scaling as LengthIn: the stored value divided by m_LengthFac.
        /// </summary>
        public virtual double LengthOut()
        {
            return m_Arc.lengthOut / m_LengthFac;

        }
        public virtual void LengthOut(double a)
        {
            m_Arc.lengthOut = m_LengthFac * a;
            m_Arc.lengthOutSpecified = true;
        }
        public virtual ICoord ES()
        {
            ICoord pCoord = null;

            if (m_Arc.es != null)
            {
                pCoord = new Coord_Adapter(m_LengthUnits);
                pCoord.ObjModelData(m_Arc.es);
            }
            return pCoord;
        }
        public virtual void ES(ICoord a)
        {
            m_Arc.es = (CoordType)a.ObjModelData().Clone();
        }
        public virtual double DirOut1()
        {
            return m_Arc.dirOut1;

        }
        public virtual void DirOut1(double a)
        {
            m_Arc.dirOut1 = a;
            m_Arc.dirOut1Specified = true;
        }
        public virtual double DirOut2()
        {
            return m_Arc.dirOut2;

        }
        public virtual void DirOut2(double a)
        {
            m_Arc.dirOut2 = a;
            m_Arc.dirOut2Specified = true;
        }

        public virtual BaseType ObjModelData()
        {
            return m_Arc;
        }

        /// <summary>
        /// Throws InvalidCastException for anything that is not an ArcType; the new object's
        /// lengths are used as they stand, with no factor applied.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_Arc = (ArcType)pObj;
        }
    }
}
