//-----------------------------------------------------------------------------

#pragma warning disable 1591

namespace Bentley.Civil.MX.ModelFile
{
    //---------------------------------------------------------
    // InterfaceStringPoint
    //---------------------------------------------------------
    public class InterfaceStringPoint : StringPoint
    {
        //---------------------------------------------------------
        private double _bearing;
        /// <summary>
        /// Bearing and offset stay 0.0 when a constructor without them is used, or until the
        /// properties are set.
        /// </summary>
        private double _offset;
        //---------------------------------------------------------

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public InterfaceStringPoint(
            StringPoint pt,
            double bearing,
            double offset)
            : base(pt)
        {
            // The base constructor copies coordinates and disco from pt. Bearing and offset are
            // stored exactly as given, with no checks.
            _bearing = bearing;
            _offset = offset;
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public InterfaceStringPoint(
            Bentley.Geometry.DPoint3d pt, 
            DiscoType disco,
            double bearing,
            double offset)
            : base(pt, disco)
        {
            // DPoint3d form with an explicit DiscoType passed through to the base constructor.
            _bearing = bearing;
            _offset = offset;
        }

        public InterfaceStringPoint(
            Bentley.Geometry.DPoint3d pt, 
            double bearing,
            double offset)
            : base(pt)
        {
            // DPoint3d form without a DiscoType, so disco is decided by StringPoint's
            // DPoint3d-only constructor.
            _bearing = bearing;
            _offset = offset;
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public InterfaceStringPoint(
            double x,
            double y,
            double z,
            DiscoType disco,
            double bearing,
            double offset)
            : base(x,y,z,disco)
        {
            // Raw-coordinate form of the full constructor; both extra values are stored as given.
            _bearing = bearing;
            _offset = offset;
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public InterfaceStringPoint(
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
        public InterfaceStringPoint(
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
        public InterfaceStringPoint() : base()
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
            ref double offset)
        {
            // The inherited four-argument GetValues supplies coordinates and disco first. This
            // overload only appends the two interface values, so points built without them report
            // 0.0 for both.
            GetValues(ref x, ref y, ref z, ref disco);
            bearing = _bearing;
            offset = _offset;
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
        /// Offset is plain storage; its sign and magnitude are not checked.
        /// </summary>
        public double Offset { get { return _offset;} set {_offset = value;} }
        //---------------------------------------------------------
        //---------------------------------------------------------
        //---------------------------------------------------------
    }
}
