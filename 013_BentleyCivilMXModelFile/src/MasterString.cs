/*
 * Models master string points and the managed wrapper for a native master string record.
 * MasterStringPoint adds bearing, radius and chainage to StringPoint. These are set through
 * constructors that take the coordinates as a StringPoint, a DPoint3d or raw x, y, z, and are read
 * back together by GetValues. MasterString follows the same pattern as the other typed strings. It
 * narrows MXString's point access to MasterStringPoint, rebuilds itself from serialization data,
 * and overrides CreateNew and getArray to supply its native record and point array type.
 */
using System;
using System.ComponentModel;

//-----------------------------------------------------------------------------

#pragma warning disable 1591

namespace Bentley.Civil.MX.ModelFile
{
    //---------------------------------------------------------
    // MasterStringPoint
    //---------------------------------------------------------
    public class MasterStringPoint : StringPoint
    {
        //---------------------------------------------------------
        private double _bearing;
        /// <summary>
        /// Fields are declared as bearing, chainage, radius, but the constructors and GetValues use
        /// the order bearing, radius, chainage. Match that order when passing positional arguments.
        /// </summary>
        private double _chainage;
        private double _radius;
        //---------------------------------------------------------


        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public MasterStringPoint(
            StringPoint pt,
            double bearing,
            double radius,
            double chainage)
            : base(pt)
        {
            // The base constructor copies the point's coordinates and disco; the three master
            // values are stored without validation.
            _bearing = bearing;
            _radius = radius;
            _chainage = chainage;
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public MasterStringPoint(
            Bentley.Geometry.DPoint3d pt, 
            DiscoType disco,
            double bearing,
            double radius,
            double chainage)
            : base(pt, disco)
        {
            // DPoint3d form with an explicit DiscoType.
            _bearing = bearing;
            _radius = radius;
            _chainage = chainage;
        }

        public MasterStringPoint(
            Bentley.Geometry.DPoint3d pt, 
            double bearing,
            double radius,
            double chainage)
            : base(pt)
        {
            // DPoint3d without DiscoType, so disco comes from StringPoint's DPoint3d-only
            // constructor.
            _bearing = bearing;
            _radius = radius;
            _chainage = chainage;
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public MasterStringPoint(
            double x,
            double y,
            double z,
            DiscoType disco,
            double bearing,
            double radius,
            double chainage)
            : base(x,y,z,disco)
        {
            // Raw-coordinate form; bearing, radius and chainage are stored as given.
            _bearing = bearing;
            _radius = radius;
            _chainage = chainage;
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public MasterStringPoint(
            double x,
            double y,
            double z,
            DiscoType disco)
            : base(x,y,z,disco)
        {
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public MasterStringPoint(
            double x,
            double y,
            double z)
            : base(x,y,z)
        {
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public MasterStringPoint() : base()
        {
        }

        //------------------------------------------------------
        //------------------------------------------------------
        internal void GetValues(
            ref double x, 
            ref double y, 
            ref double z, 
            ref DiscoType disco, 
            ref double bearing, 
            ref double radius, 
            ref double chainage)
        {
            // Coordinates and disco come from the inherited four-argument overload, then the three
            // master values follow in bearing, radius, chainage order. Points built with a
            // coordinates-only constructor report 0.0 for all three.
            GetValues(ref x, ref y, ref z, ref disco);
            bearing = _bearing;
            radius = _radius;
            chainage = _chainage;
        }

        //---------------------------------------------------------
        //---------------------------------------------------------
        //---------------------------------------------------------
        //
        // Properties
        //
        //---------------------------------------------------------
        public double Bearing { get { return _bearing;} set {_bearing = value;} }
        /// <summary>
        /// Radius is plain storage; zero or negative values are kept as given.
        /// </summary>
        public double Radius { get { return _radius;} set {_radius = value;} }
        public double Chainage { get { return _chainage;} set {_chainage = value;} }
        //---------------------------------------------------------
        //---------------------------------------------------------
        //---------------------------------------------------------
    }

    //---------------------------------------------------------
    //
    // Master String
    //
    //---------------------------------------------------------
    [Serializable]
    public sealed partial class MasterString : MXString
    {
        //-------------------------------------------
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal unsafe MasterString(MXMasterString* stringTableRecord) 
            : base((StringTableRecord*)stringTableRecord)
        {
        }

        /// <summary>
        /// Deserialization constructor used when a MasterString is rebuilt from a
        /// SerializationInfo.
        /// </summary>
        private MasterString(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            try
            {
                Deserialize(info, context);
            }
            catch (Exception)
            {
                // Dispose(true) releases anything Deserialize built before failing, because a
                // constructor that throws returns no object for the caller to dispose.
                Dispose(true);
                throw;
            }
        }

        public void SetPoint(int index, MasterStringPoint value)
        {
            // Typed front for the base SetPoint that only accepts MasterStringPoint at compile
            // time.
            base.SetPoint(index, value);
        }

        public MasterStringPoint GetPoint(int index)
        {
            // The as cast gives null when the stored point is not a MasterStringPoint.
            return base.GetPoint(index) as MasterStringPoint;
        }

        //------------------------------------------------------
        //
        // Indexer
        //
        //------------------------------------------------------        
        public MasterStringPoint this[int index]
        {
            get
            {
                // Read-only; returns the same result as GetPoint.
                return base.GetPoint(index) as MasterStringPoint;
            }
        }

        //-------------------------------------------------------
        //  
        //  Create Methods
        //
        //-------------------------------------------------------
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed override unsafe StringTableRecord* CreateNew()
        {
            // Same allocation size argument as the contour and geometry strings. A null result
            // from new_ gives a null record.
            MXMasterString* stringData = (MXMasterString*)NativeMethods.new_(124u);

            try
            {
                if (stringData != null)
                {
                    return (StringTableRecord*)NativeMethods.createObject(stringData);
                }
                else
                {
                    return (StringTableRecord*)null;
                }
            }
            catch (Exception)
            {
                // Frees the native block if createObject throws, so nothing leaks, then rethrows
                // the exception.
                NativeMethods.delete(stringData);
                throw;
            }        
        }

        internal sealed override StringPoint[] getArray(int numPoints)
        {
            // The array's element type is MasterStringPoint, so storing any other StringPoint
            // subtype in it throws ArrayTypeMismatchException.
            return new MasterStringPoint[numPoints];
        }
    }
}
