using System;
using System.ComponentModel;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Bentley.Geometry;
using Bentley.Civil.DTM;
using Bentley.Civil.MX;
using Bentley.Civil.MX.ModelFile;


// Disable "unused variable" warning.
#pragma warning disable 219

namespace Bentley.Civil.MX.ModelFile
{
	/// <summary>
	/// Delegate for StringModifying events.
	/// </summary> 
	public delegate void StringModifyingEventHandler(System.Object sender, System.EventArgs e);

	/// <summary>
	/// Delegate for StringModified events.
	/// </summary> 
	public delegate void StringModifiedEventHandler(System.Object sender, System.EventArgs e);

	/// <summary>
	/// Delegate for StringRenaming events.
	/// </summary> 
	public delegate void StringRenamingEventHandler(System.Object sender, RenameEventArgs e);

	/// <summary>
	/// Delegate for StringErased events.
	/// </summary> 
	public delegate void StringErasedEventHandler(System.Object sender, System.EventArgs e);

	/// <summary>
	/// Delegate for StringAdded events.
	/// </summary> 
	public delegate void StringAddedEventHandler(System.Object sender, System.EventArgs e);

	/// <summary>
	/// Delegate for ModelRenaming events.
	/// </summary> 
	public delegate void ModelRenamingEventHandler(System.Object sender, RenameEventArgs e);

	/// <summary>
	/// Delegate for ModelErased events.
	/// </summary> 
	public delegate void ModelErasedEventHandler(System.Object sender, System.EventArgs e);

	/// <summary>
	/// Delegate for ModelAdded events.
	/// </summary> 
	public delegate void ModelAddedEventHandler(System.Object sender, System.EventArgs e);


	/// <summary>
	/// Type of discontinuity on a StringPoint.
	/// </summary>
	public enum DiscoType
	{
		None = 0,
		Start = 1,
		End = 2,
		Bearing = 3
	}

	/// <summary>
	/// Indicates how the string point is displayed when the string is loaded to a map
	/// </summary>
	/// <remarks>Called MXStringMaskValue in MX Object Library</remarks>
	public enum MXStringMaskValue
	{
		/// <summary>
		/// Not in mask
		/// </summary>
		eNotInMask = 0,
		/// <summary>
		/// Normal
		/// </summary>
		eNormal = 1,
		/// <summary>
		/// As P-string
		/// </summary>
		eAsPString = 2,
		/// <summary>
		/// Linked string
		/// </summary>
		eLinkedString = 3
	}
}

namespace Bentley.Civil.MX.ModelFile
{
    /// <summary>
    /// A section string.
    /// </summary>
    /// <remarks>
    /// <P> SectionStrings are used by the Civil Survey extension for organizing topographic
    /// data into logical groups. Section strings contain section string points describing
    /// observations made in the field. Observations include bottom of fences, edge of asphalt,
    /// top of catch basins, and other features. The Section String is an ordered list of
    /// section string points.  The order of the points in the string indicates the natural
    /// flow direction, which can be important for some computations and certain types of analyses.
    /// </P>
    /// </remarks>
    [Serializable]
    public sealed class SectionString : MXString
    {
        #region constructors and private variables

        #region Builder for non-managed object
        /// <summary>
        /// Constructs a new SectionString object from an
        /// unmanaged MX StringTableRecord. It is not intended to be used directly from your code.
        /// </summary>
        /// <param name="stringTableRecord">Pointer to an unmanaged section string whose 
        /// data is used to return the SectionString object.</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never), BrowsableAttribute(false)]
        internal unsafe SectionString(MXSectionString* stringTableRecord) : base((StringTableRecord*)stringTableRecord)
        {
           
        }
        #endregion

        // automatic serialization constructor
        private SectionString(SerializationInfo info, StreamingContext context)
        {
            // The flag is set only after Deserialize returns, so if it throws, the finally block
            // sees false and disposes the half-built object before the exception leaves the
            // constructor.
            bool no = false;
            try
            {
                this.Deserialize(info, context);
                no = true;
            }
            finally
            {
                if (!no)
                {
                    // Disposing here releases whatever the base class acquired before
                    // deserialization failed; without it, a failed deserialization would leave
                    // that state held by an object the caller never receives.
                    this.Dispose(true);
                }
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the specified section string point.
        /// </summary>
        /// <remarks>
        /// <P>Use MXString.NumPoints to find out how many points
        /// the string has; indexing is zero-based.</P>
        /// <P>Therefore the valid range is (0 .. MXString.NumPoints - 1).</P>
        /// </remarks>
        /// <param name="index">Index of the string point to set.</param>
        /// <param name="value">The new SectionStringPoint.</param>
        public void SetPoint(int index, SectionStringPoint value)
        {
            // The cast to StringPoint selects the base-class overload; without it this call would
            // resolve back to this method and recurse forever.
            SetPoint(index, (StringPoint) value);
        }

        /// <summary>
        /// Gets the specified section string point.
        /// </summary>
        /// <param name="index">Zero-based index of section string point.</param>
        /// <returns></returns>
        public SectionStringPoint GetPoint(int index)
        {
            // The "as" cast yields null instead of throwing when the stored point is not a
            // SectionStringPoint.
            return base.GetPoint(index) as SectionStringPoint;
        }

        /// <summary>
        /// Gets the specified section string point.
        /// </summary>
        /// <param name="index">Zero-based index of string point.</param>
        /// <returns></returns>
        /// <remarks>This property is the default indexer of the object.</remarks>
        public SectionStringPoint this[int index]
        {
            get
            {
                // Same lookup as GetPoint, so the indexer also returns null for a point of another
                // type.
                return base.GetPoint(index) as SectionStringPoint;
            }
        }
        #endregion

        #region IManangedObject Internals

        [EditorBrowsableAttribute(EditorBrowsableState.Never), BrowsableAttribute(false)]
        internal override sealed unsafe StringTableRecord* CreateNew()
        {
            // The same 0x7c-byte allocation size is passed for every string type in this file; it
            // has to match the size the matching initializer expects to write.
            MXSectionString* memory = (MXSectionString*) Module1.@new(0x7c);
            // The flag is set on both branches before the return, so the finally block frees the
            // raw memory only when the initializer call itself throws.
            bool initialized = false;
            MXSectionString* ptrResult = null;
			try
			{
				// A null allocation falls through to return a null record instead of throwing, so
				// callers of CreateNew must be prepared for a null pointer.
				if (memory != null)
				{
					ptrResult = Module1.ConstructSectionString(memory);
					initialized = true;
				}
				else
				{
					ptrResult = null;
					initialized = true;
				}
				return (StringTableRecord*) ptrResult;
			}
			finally
			{
				// Reached only when the initializer throws after the allocation succeeded; the raw
				// block is freed here because no record took ownership of it.
				if (!initialized)
				{
					Module1.delete(memory);
				}
			}
        }

        /// <summary>
        /// The base class uses this to allocate a point array of the concrete element type.
        /// GetPoint's "as" cast depends on the points stored being SectionStringPoint, and a point
        /// of another type comes back as null instead of throwing.
        /// </summary>
        internal override StringPoint[] getArray(int numPoints)
        {
            return new SectionStringPoint[numPoints];
        }


        #endregion
    }




}

namespace Bentley.Civil.MX.ModelFile
{
    /// <summary>
    /// A section StringPoint.
    /// </summary>
    /// <remarks>
    /// <P>The SectionStringPoint object represents a point in a section string.
    /// This point is stored internally as a set of x, y and z coordinates, a
    /// disco type, an offset and a string cut. These points may be accessed using the StringPoint interface.
    /// </P>
    /// </remarks>
    [Serializable]
    public class SectionStringPoint : StringPoint
    {
        double _offset;
        string _stringCut;

        #region Internal constructors

        [EditorBrowsableAttribute(EditorBrowsableState.Never), BrowsableAttribute(false)]
        internal unsafe SectionStringPoint(double x, double y, double z, DiscoType disco, double offset, sbyte* stringCut): base(x, y, z, disco)
        {
            _offset=offset;
            // Builds the managed string from a null-terminated native char buffer, so the value is
            // copied into managed memory at construction.
            _stringCut=new string(stringCut);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructs a new section StringPoint with the attributes of the specified StringPoint.
        /// </summary>
        /// <param name="pt">StringPoint whose attributes are copied to the new StringPoint.</param>
        /// <param name="offset">The offset from the station given in the code.</param>
        /// <param name="stringCut">The string cut given in the code.</param>
        public SectionStringPoint(StringPoint pt, double offset, string stringCut) : base(pt)
        {
            _offset=offset;
            _stringCut=stringCut;
        }

        /// <summary>
        /// Constructs a new section StringPoint with the specified Point3d, DiscoType, offset,
        /// and stringCut.  
        /// </summary>
        /// <param name="pt">Point3d created from field observations<br/></param>
        /// <param name="disco">DiscoType (None, Start, End or Bearing).</param>
        /// <param name="offset">The offset from the station given in the code.</param>
        /// <param name="stringCut">The string cut given in the code.</param>
        public SectionStringPoint(DPoint3d pt, DiscoType disco, double offset, string stringCut) : base(pt, disco)
        {
            _offset=offset;
            _stringCut=stringCut;
        }

        /// <summary>
        /// Constructs a new section StringPoint with the specified Point3d, offset,
        /// and stringCut.  No discontinuity is specified in the string point.
        /// </summary>
        /// <param name="pt">Point3d created from field observations<br/></param>
        /// <param name="offset">The offset from the station given in the code.</param>
        /// <param name="stringCut">The string cut given in the code.</param>
        public SectionStringPoint(DPoint3d pt, double offset, string stringCut) : base(pt)
        {
           _offset=offset;
            _stringCut=stringCut;
        }

        /// <summary>
        /// Constructs a new SectionStringPoint with the specified coordinates,
        /// disco type, offset and stringCut.
        /// </summary>
        ///<param name="x">x coordinate</param>
        ///<param name="y">y coordinate</param>
        ///<param name="z">z coordinate</param>
        ///<param name="disco">disco type</param>
        ///<param name="offset">offset</param>
        ///<param name="stringCut">string cut</param>
        public SectionStringPoint(double x, double y, double z, DiscoType disco, double offset, string stringCut) : base(x, y, z, disco)
        {
            _offset=offset;
            _stringCut=stringCut;
        }
        /// <summary>
        /// Constructs a new SectionStringPoint with the specified point
        /// and disco type.
        /// </summary>
        ///<param name="x">x coordinate</param>
        ///<param name="y">y coordinate</param>
        ///<param name="z">z coordinate</param>
        ///<param name="disco">disco type</param>
        public SectionStringPoint(double x, double y, double z, DiscoType disco) : base(x, y, z, disco)
        {
            // Constructors that take no string cut default it to four spaces rather than null, so
            // StringCut is never null unless a caller sets it to null.
            _stringCut="    ";
        }

        /// <summary>
        /// Constructs a new SectionStringPoint with the specified coordinates.
        /// </summary>
        ///<param name="x">x coordinate</param>
        ///<param name="y">y coordinate</param>
        ///<param name="z">z coordinate</param>
        public SectionStringPoint(double x, double y, double z) : base(x, y, z)
        {
            _stringCut="    ";
        }

        /// <summary>
        /// Constructs a new SectionStringPoint at the origin of the World Coordinate System.
        /// </summary>
        public SectionStringPoint()
        {
            // The offset keeps its default of zero; only the string cut gets an explicit default.
            _stringCut="    ";
        }

        #endregion


        #region Properties
        ///<summary>
        /// Gets or sets the offset of the SectionStringPoint.
        ///</summary>
        public double Offset
        {
            get
            {
                return _offset;
            }
            set
            {
                _offset=value;
            }
        }

        ///<summary>
        /// Gets or sets the stringCut of the SectionStringPoint.
        ///</summary>
        public string StringCut
        {
            get
            {
                return _stringCut;
            }
            set
            {
                _stringCut=value;
            }
        }
        #endregion
    }
}

namespace Bentley.Civil.MX.ModelFile
{
    /// <summary>
    /// A field registration survey station StringPoint.
    /// </summary>
    /// <remarks>
    /// <P>The SurveyStationStringPoint object represents a point in a survey station string.
    /// It holds the coordinates of the point and the name of the field registration.</P>
    /// </remarks>
    public class SurveyStationStringPoint : StringPoint
    {
        string _name;

        #region Constructors

        /// <summary>
        /// Constructs a new field registration StringPoint with the attributes of the specified StringPoint.
        /// </summary>
        /// <param name="pt">StringPoint whose attributes are copied to the new StringPoint.</param>
        /// <param name="name">The name of the field registration.</param>
        public SurveyStationStringPoint(StringPoint pt, string name) : base(pt)
        {
            // The name is checked before it is stored, so a name that CheckName rejects never
            // reaches the field.
            Module1.CheckName(name);
            _name=name;
        }

        /// <summary>
        /// Constructs a new field registration StringPoint with the specified Point3d and name.  
        /// </summary>
        /// <param name="pt">Point3d created from field observations<br/></param>
        /// <param name="name">The name of the field registration.</param>
        public SurveyStationStringPoint(DPoint3d pt, string name) : base(pt)
        {
            Module1.CheckName(name);
            _name=name;
        }

        /// <summary>
        /// Constructs a new SurveyStationStringPoint at the specified point value.
        /// </summary>
        /// <param name="x">x coordinate of FR string.</param>
        /// <param name="y">y coordinate of FR string.</param>
        /// <param name="z">z coordinate of FR string.</param>
        /// <param name="name">name of the field registration.</param>
        public SurveyStationStringPoint(double x, double y, double z, string name) : base(x, y, z)
        {
            Module1.CheckName(name);
            _name=name;
        }

        /// <summary>
        /// Constructs a new SurveyStationStringPoint with the specified coordinates.
        /// </summary>
        /// <param name="x">x coordinate of FR string.</param>
        /// <param name="y">y coordinate of FR string.</param>
        /// <param name="z">z coordinate of FR string.</param>
        public SurveyStationStringPoint(double x, double y, double z) : base(x, y, z)
        {
        }

        /// <summary>
        /// Constructs a new SurveyStationStringPoint at the origin of the World Coordinate System.
        /// </summary>
        public SurveyStationStringPoint()
        {
        }

        #endregion

        #region Internal Methods
        /// <summary>
        /// Extends the base GetValues by also reporting the name; the base values are filled first,
        /// then the name.
        /// </summary>
        internal void GetValues(ref double x, ref double y, ref double z, ref DiscoType disco, ref string name)
        {
            GetValues(ref x, ref y, ref z, ref disco);
            name = _name;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the name of the SurveyStationStringPoint.
        /// </summary>
        public string name
        {
            get
            {
                return _name;
            }
            // Unlike the constructors, this setter stores the value without calling CheckName.
            set
            {
                _name = value;
            }
        }
        #endregion
    }
}

namespace Bentley.Civil.MX.ModelFile
{
    /// <summary>
    /// A field registration survey station string.
    /// </summary>
    /// <remarks>
    /// <P>Survey station strings are used by the Civil Survey extension for organizing topographic
    /// data into logical groups. They contain survey station points which describe
    /// field registration observations made in the field. Important field registration locations
    /// such as survey monuments and control points will be captured in station strings. The station
    /// string is an ordered list of those points. The order of the points in the string indicates
    /// the natural flow direction, which can be important for some computations and certain types
    /// of analyses.</P> 
    /// </remarks>
    [Serializable]
    public sealed class SurveyStationString: MXString
    {
        #region constructors and private variables

        #region Builder for non-managed object
        /// <summary>
        /// Constructs a new SurveyStationString object from an
        /// unmanaged MX StringTableRecord. It is not intended to be used directly from your code.
        /// </summary>
        /// <param name="stringTableRecord">Pointer to an unmanaged survey station string whose 
        /// data is used to return the SurveyStationString object.</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never), BrowsableAttribute(false)]
        internal unsafe SurveyStationString(MXSurveyStationString* stringTableRecord) : base((StringTableRecord*)stringTableRecord)
        {
           
        }
        #endregion

        // automatic serialization constructor
        private SurveyStationString(SerializationInfo info, StreamingContext context)
        {
            bool no = false;
            try
            {
                this.Deserialize(info, context);
                no = true;
            }
            finally
            {
                if (!no)
                {
                    this.Dispose(true);
                }
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the specified survey station string point.
        /// </summary>
        /// <remarks>
        /// <P>Use MXString.NumPoints to find out how many points
        /// the string has; indexing is zero-based.</P>
        /// <P>Therefore the valid range is (0 .. MXString.NumPoints - 1).</P>
        /// </remarks>
        /// <param name="index">Index of the string point to set.</param>
        /// <param name="value">The new SurveyStationStringPoint.</param>
        public void SetPoint(int index, SurveyStationStringPoint value)
        {
            // The cast to StringPoint selects the base-class overload; without it this call would
            // recurse into itself.
            SetPoint(index, (StringPoint) value);
        }

        /// <summary>
        /// Gets the specified survey station string point.
        /// </summary>
        /// <param name="index">Zero-based index of survey station string point.</param>
        /// <returns></returns>
        public SurveyStationStringPoint GetPoint(int index)
        {
            // Returns null instead of throwing when the stored point is not a
            // SurveyStationStringPoint.
            return base.GetPoint(index) as SurveyStationStringPoint;
        }

        /// <summary>
        /// Gets the specified survey station string point.
        /// </summary>
        /// <param name="index">Zero-based index of string point.</param>
        /// <returns></returns>
        /// <remarks>This property is the default indexer of the object.</remarks>
        public SurveyStationStringPoint this[int index]
        {
            get
            {
                return base.GetPoint(index) as SurveyStationStringPoint;
            }
        }
        #endregion

        #region IManangedObject Internals

        [EditorBrowsableAttribute(EditorBrowsableState.Never), BrowsableAttribute(false)]
        internal override sealed unsafe StringTableRecord* CreateNew()
        {
            // Same allocation pattern as SectionString.CreateNew: the memory is freed only if the
            // initializer throws, and a failed allocation returns null.
            MXSurveyStationString* memory = (MXSurveyStationString*) Module1.@new(0x7c);
            bool initialized = false;
            MXSurveyStationString* ptrResult = null;
			try
			{
				if (memory != null)
				{
					ptrResult = Module1.ConstructStationString(memory);
					initialized = true;
				}
				else
				{
					ptrResult = null;
					initialized = true;
				}
				return (StringTableRecord*) ptrResult;
			}
			finally
			{
				if (!initialized)
				{
					Module1.delete(memory);
				}
			}
        }

        /// <summary>
        /// The element type must match what GetPoint casts to, otherwise its "as" cast returns
        /// null.
        /// </summary>
        internal override StringPoint[] getArray(int numPoints)
        {
            return new SurveyStationStringPoint[numPoints];
        }


        #endregion
    }

}

namespace Bentley.Civil.MX.ModelFile
{
    /// <summary>
    /// A survey observation StringPoint.
    /// </summary>
    /// <remarks>
    /// <P>The SurveyObservationStringPoint object represents a point in a survey
    /// string that is used for set up and break down procedures. The points are
    /// stored internally as a set of x, y, and z coordinates accompanied by
    /// an observation type. These points may be accessed using
    /// the StringPoint interface.</P>
    /// </remarks>
    public class SurveyObservationStringPoint : StringPoint
    {
        int _observation;

        #region Constructors

        /// <summary>
        /// Constructs a new survey observation StringPoint with the coordinates of
        /// the specified StringPoint.
        /// </summary>
        /// <param name="pt">StringPoint whose coordinates are copied to the new StringPoint.</param>
        /// <param name="observation">The type of break down or set up point captured.</param>
        public SurveyObservationStringPoint(StringPoint pt, int observation) : base(pt.X, pt.Y, pt.Z)
        {
            _observation=observation;
        }

        /// <summary>
        /// Constructs a new survey observation StringPoint with the specified Point3d and observation.  
        /// </summary>
        /// <param name="pt">Point3d created from field observations<br/></param>
        /// <param name="observation">The type of survey observation point captured.</param>
        public SurveyObservationStringPoint(DPoint3d pt, int observation) : base(pt)
        {
            _observation=observation;
        }

        /// <summary>
        /// Constructs a new SurveyObservationStringPoint with the specified point and observation.
        /// </summary>
        /// <param name="x">x coordinate of break down or set up string.</param>
        /// <param name="y">y coordinate of break down or set up string.</param>
        /// <param name="z">z coordinate of break down or set up string.</param>
        /// <param name="observation">observation type recorded for the break down or
        /// set up string point.</param>
        public SurveyObservationStringPoint(double x, double y, double z, int observation) : base(x, y, z)
        {
            _observation=observation;
        }

        /// <summary>
        /// Constructs a new SurveyObservationStringPoint with the specified point.
        /// </summary>
        /// <param name="x">x coordinate of break down or set up string.</param>
        /// <param name="y">y coordinate of break down or set up string.</param>
        /// <param name="z">z coordinate of break down or set up string.</param>
        public SurveyObservationStringPoint(double x, double y, double z) : base(x, y, z)
        {
        }

        /// <summary>
        /// Constructs a new SurveyObservationStringPoint at the origin of the World Coordinate System.
        /// </summary>
        public SurveyObservationStringPoint()
        {
        }

        #endregion

        #region Internal Methods
        /// <summary>
        /// Fills the base values first, then appends the observation code.
        /// </summary>
        internal void GetValues(ref double x, ref double y, ref double z, ref DiscoType disco, ref int observation)
        {
            GetValues(ref x, ref y, ref z, ref disco);
            observation = _observation;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the observation of the SurveyObservationStringPoint.
        /// </summary>
        public int Observation
        {
            get
            {
                return _observation;
            }
            set
            {
                _observation = value;
            }
        }
        #endregion
    }
}

namespace Bentley.Civil.MX.ModelFile
{
    /// <summary>
    /// A survey observation string.
    /// </summary>
    /// <remarks>
    /// <P>Survey observation strings are used by the Civil Survey extension for organizing topographic
    /// data into logical groups. They contain survey observation points recorded in the field during
    /// set up and break down procedures.</P> 
    /// </remarks>
    [Serializable]
    public sealed class SurveyObservationString : MXString
    {
        #region constructors and private variables

        #region Builder for non-managed object
        /// <summary>
        /// Constructs a new SurveyObservationString object from an
        /// unmanaged MX StringTableRecord. It is not intended to be used directly from your code.
        /// </summary>
        /// <param name="stringTableRecord">Pointer to an unmanaged survey observation string whose 
        /// data is used to return the SurveyObservationString object.</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never), BrowsableAttribute(false)]
        internal unsafe SurveyObservationString(MXSurveyObservationString* stringTableRecord) : base((StringTableRecord*)stringTableRecord)
        {
           
        }
        #endregion

        // automatic serialization constructor
        private SurveyObservationString(SerializationInfo info, StreamingContext context)
        {
            bool no = false;
            try
            {
                this.Deserialize(info, context);
                no = true;
            }
            finally
            {
                if (!no)
                {
                    this.Dispose(true);
                }
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the specified survey observation string point.
        /// </summary>
        /// <remarks>
        /// <P>Use MXString.NumPoints to find out how many points
        /// the string has; indexing is zero-based.</P>
        /// <P>Therefore the valid range is (0 .. MXString.NumPoints - 1).</P>
        /// </remarks>
        /// <param name="index">Index of the string point to set.</param>
        /// <param name="value">The new SurveyObservationStringPoint.</param>
        public void SetPoint(int index, SurveyObservationStringPoint value)
        {
            // The cast to StringPoint selects the base-class overload; without it this call would
            // recurse into itself.
            SetPoint(index, (StringPoint) value);
        }

        /// <summary>
        /// Gets the specified survey observation string point.
        /// </summary>
        /// <param name="index">Zero-based index of survey observation string point.</param>
        /// <returns></returns>
        public SurveyObservationStringPoint GetPoint(int index)
        {
            return base.GetPoint(index) as SurveyObservationStringPoint;
        }

        /// <summary>
        /// Gets the specified survey observation string point.
        /// </summary>
        /// <param name="index">Zero-based index of string point.</param>
        /// <returns></returns>
        /// <remarks>This property is the default indexer of the object.</remarks>
        public SurveyObservationStringPoint this[int index]
        {
            get
            {
                return base.GetPoint(index) as SurveyObservationStringPoint;
            }
        }
        #endregion

        #region IManangedObject Internals

        [EditorBrowsableAttribute(EditorBrowsableState.Never), BrowsableAttribute(false)]
        internal override sealed unsafe StringTableRecord* CreateNew()
        {
            // Same allocation and cleanup rules as the other CreateNew overrides in this file.
            MXSurveyObservationString* memory = (MXSurveyObservationString*) Module1.@new(0x7c);
            bool initialized = false;
            MXSurveyObservationString* ptrResult = null;
			try
			{
				if (memory != null)
				{
					ptrResult = Module1.ConstructObservationString(memory);
					initialized = true;
				}
				else
				{
					ptrResult = null;
					initialized = true;
				}
				return (StringTableRecord*) ptrResult;
			}
			finally
			{
				if (!initialized)
				{
					Module1.delete(memory);
				}
			}
        }

        /// <summary>
        /// The element type must match what GetPoint casts to, otherwise its "as" cast returns
        /// null.
        /// </summary>
        internal override StringPoint[] getArray(int numPoints)
        {
            return new SurveyObservationStringPoint[numPoints];
        }


        #endregion
    }
}

namespace Bentley.Civil.MX.ModelFile
{
    /// <summary>
    /// A model interface string.
    /// </summary>
    /// <remarks>
    /// <P>Interface strings are used by the Civil Roadway extension for organizing points and lines into logical
    /// groups for use in making breaks into the DTM. These strings can be imported into an existing DTM,
    /// or they can be used for defining temporary breaks in a new DTM.</P>
    /// 
    /// </remarks>
    [Serializable]
    public sealed class InterfaceString : MXString
    {
        #region constructors and private variables

        #region Builder for non-managed object
        /// <summary>
        /// Constructs a new InterfaceString object from an
        /// unmanaged MX StringTableRecord. It is not intended to be used directly from your code.
        /// </summary>
        /// <param name="stringTableRecord">Pointer to an unmanaged interface string whose 
        /// data is used to return the InterfaceString object.</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never), BrowsableAttribute(false)]
        internal unsafe InterfaceString(MXInterfaceString* stringTableRecord) : base((StringTableRecord*)stringTableRecord)
        {
           
        }
        #endregion

        // automatic serialization constructor
        private InterfaceString(SerializationInfo info, StreamingContext context)
        {
            bool no = false;
            try
            {
                this.Deserialize(info, context);
                no = true;
            }
            finally
            {
                if (!no)
                {
                    this.Dispose(true);
                }
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the specified interface string point.
        /// </summary>
        /// <remarks>
        /// <P>Use MXString.NumPoints to find out how many points
        /// the string has; indexing is zero-based.</P>
        /// <P>Therefore the valid range is (0 .. MXString.NumPoints - 1).</P>
        /// </remarks>
        /// <param name="index">Index of the string point to set.</param>
        /// <param name="value">The new InterfaceStringPoint.</param>
        public void SetPoint(int index, InterfaceStringPoint value)
        {
            // The cast to StringPoint selects the base-class overload; without it this call would
            // recurse into itself.
            SetPoint(index, (StringPoint) value);
        }

        /// <summary>
        /// Gets the specified interface string point.
        /// </summary>
        /// <param name="index">Zero-based index of interface string point.</param>
        /// <returns></returns>
        public InterfaceStringPoint GetPoint(int index)
        {
            return base.GetPoint(index) as InterfaceStringPoint;
        }

        /// <summary>
        /// Gets the specified interface string point.
        /// </summary>
        /// <param name="index">Zero-based index of string point.</param>
        /// <returns></returns>
        /// <remarks>This property is the default indexer of the object.</remarks>
        public InterfaceStringPoint this[int index]
        {
            get
            {
                return base.GetPoint(index) as InterfaceStringPoint;
            }
        }
        #endregion

        #region IManangedObject Internals

        [EditorBrowsableAttribute(EditorBrowsableState.Never), BrowsableAttribute(false)]
        internal override sealed unsafe StringTableRecord* CreateNew()
        {
            // Same allocation and cleanup rules as the other CreateNew overrides in this file.
            MXInterfaceString* memory = (MXInterfaceString*) Module1.@new(0x7c);
            bool initialized = false;
            MXInterfaceString* ptrResult = null;
			try
			{
				if (memory != null)
				{
					ptrResult = Module1.ConstructInterfaceString(memory);
					initialized = true;
				}
				else
				{
					ptrResult = null;
					initialized = true;
				}
				return (StringTableRecord*) ptrResult;
			}
			finally
			{
				if (!initialized)
				{
					Module1.delete(memory);
				}
			}
        }

        /// <summary>
        /// The element type must match what GetPoint casts to, otherwise its "as" cast returns
        /// null.
        /// </summary>
        internal override StringPoint[] getArray(int numPoints)
        {
            return new InterfaceStringPoint[numPoints];
        }


        #endregion
    }


}

/// <summary>
/// Enumerates the points of a string by index, reading NumPoints on every step so that a point
/// count change during enumeration changes where it stops.
/// </summary>
internal class StringEnum : IEnumerator
{
    private int Count;

    private bool _reset;

    private Bentley.Civil.MX.ModelFile.MXString _list;
		
    /// <summary>
    /// Starts in the reset state, so the first MoveNext moves to index 0 instead of 1.
    /// </summary>
    public StringEnum (Bentley.Civil.MX.ModelFile.MXString list)
    {
        _list = list;
        _reset = true;
    }


    /// <summary>
    /// Calls GetPoint with the current index each time it is read; reading it before the first
    /// MoveNext, or after MoveNext has returned false, passes an index outside the valid range.
    /// </summary>
    public virtual Object Current 
    {
        get
        {
            return _list.GetPoint(Count);
        }
    }

        

    public virtual bool MoveNext()
    {
        // The first call after construction or Reset selects index 0; every later call advances by
        // one. For a string of 3 points the calls return true, true, true, then false when the
        // index reaches 3.
        if (_reset)
        {
            _reset = false;
            Count = 0;
        }
        else
        {
            ++Count;
        }
        int ptCount = _list.NumPoints;
        // An empty string makes the first call return false.
        return Count < ptCount;
    }

        

    /// <summary>
    /// Only sets the flag; the index itself is rewound on the next MoveNext.
    /// </summary>
    public virtual void Reset()
    {
        _reset = true;
    }
}
	
namespace Bentley.Civil.MX.ModelFile
{
    /// <summary>
    /// Type of CoordSystem in MX file.
    /// </summary>
    public enum CoordSystem
    {
        /// <summary>
        /// Japanese coordinate system.
        /// </summary>
        csJapanese = 5,
        /// <summary>
        /// Czech 2nd System (formerly Czechoslovakia).
        /// </summary>
        csCzech2 = 4,
        /// <summary>
        /// Czech 1st System (formerly Czechoslovakia).
        /// </summary>
        csCzech1 = 3,
        csDane = 2,
        csYX = 1,
        csXY = 0,
        /// <summary>
        /// Negative values sit below the numbered national systems, so code that treats values of 0
        /// and above as a particular layout must not include these.
        /// </summary>
        csNoSystem = -1,
        csWorld = -2,
        csCAD = -3
    }
}
