/*
 * Carries alignment data for geometry strings. GeometryStringPoint extends StringPoint with
 * horizontal values (bearing, radius, chainage), vertical values (gradient and M-value) and four
 * text fields for tangent point codes and element names. All of these sit in plain fields behind
 * get/set properties with no validation. Its constructors differ only in how the base coordinates
 * arrive (an existing StringPoint, a DPoint3d with or without DiscoType, or raw x, y, z) and in
 * how many extra values they take. GeometryString is a typed wrapper over MXString: it returns and
 * accepts GeometryStringPoint and supplies the native record allocation and the point array type.
 */
using System;
using System.ComponentModel;

//-----------------------------------------------------------------------------

#pragma warning disable 1591

namespace Bentley.Civil.MX.ModelFile
{
    //---------------------------------------------------------
    // GeometryStringPoint
    //---------------------------------------------------------
    public class GeometryStringPoint : StringPoint
    {
        //---------------------------------------------------------
        private double _chainage;
        /// <summary>
        /// Bearing, radius and chainage stay 0.0 unless a constructor that takes them is used or a
        /// property is set.
        /// </summary>
        private double _bearing;
        private double _radius;
        /// <summary>
        /// Vertical gradient and M-value are set only by the constructors that also take the four
        /// text fields; every other constructor leaves them at 0.0.
        /// </summary>
        private double _verticalGradient;
        private double _verticalMValue;
        /// <summary>
        /// Constructors without text arguments fill all four text fields with a four-space string.
        /// The full constructors store whatever is passed, including null.
        /// </summary>
        private string _horizontalTangentPointCode;
        private string _verticalTangentPointCode;
        private string _horizontalElementName;
        private string _verticalElementName;
        //---------------------------------------------------------


        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public GeometryStringPoint(
            StringPoint pt,
            double bearing,
            double radius,
            double chainage,
            double verticalGradient,
            double verticalMValue,
            string horizontalTangentPointCode,
            string verticalTangentPointCode,
            string horizontalElementName,
            string verticalElementName)
            : base(pt)
        {
            // The base constructor copies coordinates and disco from pt. Every extra value is then
            // stored exactly as given, with no range or null checks.
            _horizontalTangentPointCode = horizontalTangentPointCode;
            _verticalTangentPointCode = verticalTangentPointCode;
            _horizontalElementName = horizontalElementName;
            _verticalElementName = verticalElementName;
            _verticalGradient = verticalGradient;
            _verticalMValue = verticalMValue;
            _bearing = bearing;
            _radius = radius;
            _chainage = chainage;
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public GeometryStringPoint(
            Bentley.Geometry.DPoint3d pt, 
            DiscoType disco,
            double bearing,
            double radius,
            double chainage,
            double verticalGradient,
            double verticalMValue,
            string horizontalTangentPointCode,
            string verticalTangentPointCode,
            string horizontalElementName,
            string verticalElementName)
            : base(pt, disco)
        {
            // Same as the StringPoint form, except that coordinates come from a DPoint3d and disco
            // from the explicit DiscoType argument.
            _horizontalTangentPointCode = horizontalTangentPointCode;
            _verticalTangentPointCode = verticalTangentPointCode;
            _horizontalElementName = horizontalElementName;
            _verticalElementName = verticalElementName;
            _verticalGradient = verticalGradient;
            _verticalMValue = verticalMValue;
            _bearing = bearing;
            _radius = radius;
            _chainage = chainage;
        }

        public GeometryStringPoint(
            Bentley.Geometry.DPoint3d pt, 
            double bearing,
            double radius,
            double chainage,
            double verticalGradient,
            double verticalMValue,
            string horizontalTangentPointCode,
            string verticalTangentPointCode,
            string horizontalElementName,
            string verticalElementName)
            : base(pt)
        {
            // DPoint3d form without a DiscoType, so disco is left to StringPoint's DPoint3d-only
            // constructor.
            _horizontalTangentPointCode = horizontalTangentPointCode;
            _verticalTangentPointCode = verticalTangentPointCode;
            _horizontalElementName = horizontalElementName;
            _verticalElementName = verticalElementName;
            _verticalGradient = verticalGradient;
            _verticalMValue = verticalMValue;
            _bearing = bearing;
            _radius = radius;
            _chainage = chainage;
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public GeometryStringPoint(
            double x,
            double y,
            double z,
            DiscoType disco,
            double bearing,
            double radius,
            double chainage,
            double verticalGradient,
            double verticalMValue,
            string horizontalTangentPointCode,
            string verticalTangentPointCode,
            string horizontalElementName,
            string verticalElementName)
            : base(x,y,z, disco)
        {
            // Raw-coordinate form of the full constructor; all arguments are stored as given.
            _horizontalTangentPointCode = horizontalTangentPointCode;
            _verticalTangentPointCode = verticalTangentPointCode;
            _horizontalElementName = horizontalElementName;
            _verticalElementName = verticalElementName;
            _verticalGradient = verticalGradient;
            _verticalMValue = verticalMValue;
            _bearing = bearing;
            _radius = radius;
            _chainage = chainage;
        }

                //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public GeometryStringPoint(
            StringPoint pt,
            double bearing,
            double radius,
            double chainage)
            : base(pt)
        {
            // Short form: the text fields get the four-space default, and the vertical gradient
            // and M-value keep their 0.0 default.
            _horizontalTangentPointCode = "    ";
            _verticalTangentPointCode = "    ";
            _horizontalElementName = "    ";
            _verticalElementName = "    ";
            _bearing = bearing;
            _radius = radius;
            _chainage = chainage;
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public GeometryStringPoint(
            Bentley.Geometry.DPoint3d pt, 
            DiscoType disco,
            double bearing,
            double radius,
            double chainage)
            : base(pt, disco)
        {
            // Same defaults as the short StringPoint form; only the source of the coordinates and
            // disco differs.
            _horizontalTangentPointCode = "    ";
            _verticalTangentPointCode = "    ";
            _horizontalElementName = "    ";
            _verticalElementName = "    ";
            _bearing = bearing;
            _radius = radius;
            _chainage = chainage;
        }

        public GeometryStringPoint(
            Bentley.Geometry.DPoint3d pt, 
            double bearing,
            double radius,
            double chainage)
            : base(pt)
        {
            // DPoint3d without DiscoType; the text and vertical defaults match the other short
            // forms.
            _horizontalTangentPointCode = "    ";
            _verticalTangentPointCode = "    ";
            _horizontalElementName = "    ";
            _verticalElementName = "    ";
            _bearing = bearing;
            _radius = radius;
            _chainage = chainage;
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public GeometryStringPoint(
            double x,
            double y,
            double z,
            DiscoType disco,
            double bearing,
            double radius,
            double chainage)
            : base(x,y,z,disco)
        {
            // Raw-coordinate short form, with the same four-space text default and 0.0 vertical
            // values.
            _horizontalTangentPointCode = "    ";
            _verticalTangentPointCode = "    ";
            _horizontalElementName = "    ";
            _verticalElementName = "    ";
            _bearing = bearing;
            _radius = radius;
            _chainage = chainage;
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public GeometryStringPoint(
            double x,
            double y,
            double z,
            DiscoType disco)
            : base(x,y,z,disco)
        {
            // Coordinates and disco only: bearing, radius, chainage, gradient and M-value all
            // remain 0.0.
            _horizontalTangentPointCode = "    ";
            _verticalTangentPointCode = "    ";
            _horizontalElementName = "    ";
            _verticalElementName = "    ";
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public GeometryStringPoint(
            double x,
            double y,
            double z)
            : base(x,y,z)
        {
            // Disco is left to StringPoint's three-argument constructor; every numeric extra is
            // 0.0.
            _horizontalTangentPointCode = "    ";
            _verticalTangentPointCode = "    ";
            _horizontalElementName = "    ";
            _verticalElementName = "    ";
        }

        //-----------------------------------------------
        //
        // Constructor
        //
        //-----------------------------------------------
        public GeometryStringPoint() : base()
        {
            // Parameterless form: every numeric extra is 0.0 and every text field is four spaces.
            _horizontalTangentPointCode = "    ";
            _verticalTangentPointCode = "    ";
            _horizontalElementName = "    ";
            _verticalElementName = "    ";
        }

        //------------------------------------------------------
        //------------------------------------------------------
        internal virtual void GetValues(
            ref double x, 
            ref double y, 
            ref double z, 
            ref DiscoType disco, 
            ref double bearing, 
            ref double radius, 
            ref double chainage)
        {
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
        public double Bearing { get { return _bearing; }  set { _bearing = value; } }
        /// <summary>
        /// Radius is stored as given; zero or negative values are not rejected.
        /// </summary>
        public double Radius { get { return _radius;} set {_radius = value;} }
        public double Chainage { get { return _chainage;} set {_chainage = value;} }

        /// <summary>
        /// Plain storage: gradient and M-value have no range check.
        /// </summary>
        public double VerticalGradient { get { return _verticalGradient;} set {_verticalGradient = value;} }
        public double VerticalMValue { get { return _verticalMValue;} set {_verticalMValue = value;} }

        /// <summary>
        /// The setters accept any string, including null or strings of other lengths. The
        /// four-space length used by the constructors is not enforced.
        /// </summary>
        public string HorizontalTangentPointCode { get { return _horizontalTangentPointCode;} set {_horizontalTangentPointCode = value;} }
        public string VerticalTangentPointCode { get { return _verticalTangentPointCode;} set {_verticalTangentPointCode = value;} }
        public string HorizontalElementName { get { return _horizontalElementName;} set {_horizontalElementName = value;} }
        public string VerticalElementName { get { return _verticalElementName;} set {_verticalElementName = value;} }

        //---------------------------------------------------------
        //---------------------------------------------------------
        //---------------------------------------------------------
    }

    //---------------------------------------------------------
    //
    // Geometry String
    //
    //---------------------------------------------------------
    [Serializable]
    public sealed partial class GeometryString : MXString
    {
        //-------------------------------------------
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal unsafe GeometryString(MXGeometryString* stringTableRecord) 
            : base((StringTableRecord*)stringTableRecord)
        {
        }

        /// <summary>
        /// Deserialization constructor. If Deserialize fails, Dispose(true) frees whatever it had
        /// built before the exception propagates, since no object reaches the caller.
        /// </summary>
        private GeometryString(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            try
            {
                Deserialize(info, context);
            }
            catch (Exception)
            {
                Dispose(true);
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }
        }

        public void SetPoint(int index, GeometryStringPoint value)
        {
            // Typed front for the base SetPoint, so callers pass a GeometryStringPoint; index
            // handling is left to the base class.
            base.SetPoint(index, value);
        }

        public GeometryStringPoint GetPoint(int index)
        {
            // Returns null rather than throwing when the stored point is not a
            // GeometryStringPoint.
            return base.GetPoint(index) as GeometryStringPoint;
        }

        //------------------------------------------------------
        //
        // Indexer
        //
        //------------------------------------------------------        
        public GeometryStringPoint this[int index]
        {
            // Read-only view with the same result as GetPoint; use SetPoint to replace a point.
            get
            {
                return base.GetPoint(index) as GeometryStringPoint;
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
            // Uses the same allocation size argument as the contour and master strings. A null
            // allocation returns a null record.
            MXGeometryString* stringData = (MXGeometryString*)NativeMethods.new_(124u);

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
                // Releases the native block if createObject throws, so a failed creation leaks
                // nothing, then rethrows.
                NativeMethods.delete(stringData);
                throw;
            }        
        }

        internal sealed override StringPoint[] getArray(int numPoints)
        {
            // The array's runtime element type is GeometryStringPoint, so storing another
            // StringPoint subtype in it raises ArrayTypeMismatchException.
            return new GeometryStringPoint[numPoints];
        }        
    }
}
