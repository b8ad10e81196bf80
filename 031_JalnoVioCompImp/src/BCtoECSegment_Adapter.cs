/*
 * Wraps a BCtoECSegmentType model object behind IBCtoECSegment. It holds start, end, center and PI
 * coordinates, a shape, a length, start and end radii and directions, and a clockwise flag.
 * Lengths and radii are scaled by a meter factor on the way in and divided by it on the way out.
 * Directions and the clockwise flag are stored exactly as given. Coordinate setters store clones
 * of the caller's data, while coordinate getters return new Coord_Adapter objects that wrap the
 * stored coordinate itself.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
    public class BCtoECSegment_Adapter : IBCtoECSegment
    {
        // Private data
        private BCtoECSegmentType m_obj;

        private EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Result of EngrUnits.Length.As for 1 of m_LengthUnits in Meter; with a factor of 0.3048,
        /// a length of 10 is stored as 3.048.
        /// </summary>
        private double m_LengthFac;

        public BCtoECSegment_Adapter(EngrUnits.Length.Type LengthUnits)
        {
            // instantiate obj
            m_obj = new BCtoECSegmentType();
            // initialize obj
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false; m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Broken;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            // local data
            m_obj.start = null;
            m_obj.end = null;
            m_obj.center = null;
            m_obj.pi = null;
            // A new segment is a LINE until Shape is set, which also marks the shape as specified.
            m_obj.shape = OM_BCtoECShapeTypes.Tangent;
            // Length and both radii are the scaled values, and their Specified flags stay false
            // until their setters run.
            m_obj.length = 0; m_obj.lengthSpecified = false;
            m_obj.radStart = 0; m_obj.radStartSpecified = false;
            m_obj.radEnd = 0; m_obj.radEndSpecified = false;
            // Directions are not passed through m_LengthFac, so they keep whatever unit the caller
            // uses.
            m_obj.dirStart = 0; m_obj.dirStartSpecified = false;
            m_obj.dirEnd = 0; m_obj.dirEndSpecified = false;
            // The constructor leaves shapeSpecified and clockwiseSpecified untouched; only the
            // Shape and Clockwise setters set them.
            m_obj.clockwise = false;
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
        public virtual BCtoECShapeTypes Shape()
        {
            // Converts between the public and model enums by a plain cast, so the two enums must
            // keep matching numeric values.
            return (BCtoECShapeTypes)m_obj.shape;
        }
        public virtual void Shape(BCtoECShapeTypes shape)
        {
            m_obj.shape = (OM_BCtoECShapeTypes)shape;
            m_obj.shapeSpecified = true;
        }
        public virtual ICoord Start()
        {
            ICoord ret = null;
            // Null means the coordinate was never set. Otherwise the new adapter wraps the stored
            // coordinate, so changing it changes this segment.
            if (m_obj.start != null)
            {
                ret = new Coord_Adapter(m_LengthUnits);
                ret.ObjModelData(m_obj.start);
            }
            return ret;
        }
        public virtual void Start(ICoord a)
        {
            // A clone is stored, so later changes to the caller's coordinate do not reach this
            // segment.
            m_obj.start = (CoordType)(a.ObjModelData().Clone());
        }
        public virtual ICoord End()
        {
            ICoord ret = null;
            if (m_obj.end != null)
            {
                ret = new Coord_Adapter(m_LengthUnits);
                ret.ObjModelData(m_obj.end);
            }
            return ret;
        }
        public virtual void End(ICoord a)
        {
            m_obj.end = (CoordType)(a.ObjModelData().Clone());
        }
        public virtual ICoord Center()
        {
            ICoord ret = null;
            if (m_obj.center != null)
            {
                ret = new Coord_Adapter(m_LengthUnits);
                ret.ObjModelData(m_obj.center);
            }
            return ret;
        }
        public virtual void Center(ICoord a)
        {
            m_obj.center = (CoordType)(a.ObjModelData().Clone());
        }
        public virtual ICoord PI()
        {
            ICoord ret = null;
            if (m_obj.pi != null)
            {
                ret = new Coord_Adapter(m_LengthUnits);
                ret.ObjModelData(m_obj.pi);
            }
            return ret;
        }
        public virtual void PI(ICoord a)
        {
            m_obj.pi = (CoordType)(a.ObjModelData().Clone());
        }
        public virtual double Length()
        {
            return m_obj.length / m_LengthFac;
        }
        public virtual void Length(double a)
        {
            m_obj.length = m_LengthFac * a;
            m_obj.lengthSpecified = true;
        }
        public virtual double RadStart()
        {
            // Radii use the same scaling as length: a stored 30.48 reads back as 100 with a factor
            // of 0.3048.
            return m_obj.radStart / m_LengthFac;
        }
        public virtual void RadStart(double a)
        {
            m_obj.radStart = m_LengthFac * a;
            m_obj.radStartSpecified = true;
        }
        public virtual double RadEnd()
        {
            return m_obj.radEnd / m_LengthFac;
        }
        public virtual void RadEnd(double a)
        {
            m_obj.radEnd = m_LengthFac * a;
            m_obj.radEndSpecified = true;
        }
        public virtual double DirStart()
        {
            // Returned exactly as stored, with no unit conversion.
            return m_obj.dirStart;
        }
        public virtual void DirStart(double a)
        {
            m_obj.dirStart = a;
            m_obj.dirStartSpecified = true;
        }
        public virtual double DirEnd()
        {
            return m_obj.dirEnd;
        }
        public virtual void DirEnd(double a)
        {
            m_obj.dirEnd = a;
            m_obj.dirEndSpecified = true;
        }
        public virtual bool Clockwise()
        {
            return m_obj.clockwise;
        }
        public virtual void Clockwise(bool cw)
        {
            m_obj.clockwise = cw;
            m_obj.clockwiseSpecified = true;
        }
        // ObjModel Data
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Shares the caller's object by reference; an object of the wrong type makes the cast
            // throw InvalidCastException.
            m_obj = (BCtoECSegmentType)pObj;
        }
    }
}
