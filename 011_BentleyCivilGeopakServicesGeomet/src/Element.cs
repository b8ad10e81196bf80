/*
 * Plain data holders for three element kinds (spiral, parabola and survey chain) plus a named
 * placeholder element, all built on GEOPAKElement. Each value sits in a private field behind a
 * property whose setter is internal. Code in the same assembly therefore creates an instance with
 * the empty constructor and fills it field by field. Outside callers can only read the values.
 * None of the setters validates or relates one value to another, so consistency between fields
 * such as length and coordinates depends entirely on whoever fills them.
 */
using System;

namespace Bentley.Civil.Geopak.Services.Geometry
    {
    /// <summary>
    /// Horizontal spiral described by its length, radii and angles at both ends, plus the X and Y
    /// coordinates of its start, end and PI points; nothing here derives one value from the others.
    /// </summary>
    public class GEOPAKSpiral : GEOPAKElement
        {
        /// <summary>
        /// Raw integer kind code; the class neither checks it nor gives its values a meaning.
        /// </summary>
        int         m_type;
        double      m_length;
        double      m_startRadius;
        double      m_endRadius;
        double      m_startPointXCoord;
        double      m_startPointYCoord;
        double      m_endPointXCoord;
        double      m_endPointYCoord;
        double      m_piPointXCoord;
        double      m_piPointYCoord;
        double      m_startAngle;
        double      m_endAngle;

        /// <summary>
        /// Leaves every field at its default of zero until the internal setters are called, so an
        /// unfilled spiral reads as zero length at the origin.
        /// </summary>
        public GEOPAKSpiral ()
            {
            }

        public int Type
            {
            get { return m_type; }
            // Internal setters make these properties read-only outside the assembly, which is how
            // every property in this file is exposed.
            internal set { m_type = value; }
            }

        public double Length
            {
            get { return m_length; }
            internal set { m_length = value; }
            }

        public double StartRadius
            {
            get{ return m_startRadius; }
            internal set { m_startRadius = value; }
            }


        public double EndRadius
            {
            get{ return m_endRadius; }
            internal set { m_endRadius = value; }
            }

        public double StartAngle
            {
            get{ return m_startAngle; }
            internal set { m_startAngle = value; }
            }

        public double EndAngle
            {
            get{ return m_endAngle; }
            internal set { m_endAngle = value; }
            }

        public double StartPointXCoord
            {
            get{ return m_startPointXCoord; }
            internal set { m_startPointXCoord = value; }
            }

        public double StartPointYCoord
            {
            get{ return m_startPointYCoord; }
            internal set { m_startPointYCoord = value; }
            }

        public double EndPointXCoord
            {
            get{ return m_endPointXCoord; }
            internal set { m_endPointXCoord = value; }
            }

        public double EndPointYCoord
            {
            get{ return m_endPointYCoord; }
            internal set { m_endPointYCoord = value; }
            }

        public double PIPointXCoord
            {
            get{ return m_piPointXCoord; }
            internal set { m_piPointXCoord = value; }
            }

        public double PIPointYCoord
            {
            get{ return m_piPointYCoord; }
            internal set { m_piPointYCoord = value; }
            }
        }

   /// <summary>
   /// Vertical parabolic curve stored as its length and three 3D points: the VPI and one point on
   /// each tangent, each given as separate X, Y and Z values.
   /// </summary>
   public class GEOPAKParabola : GEOPAKElement
        {
        double      m_length;
        double      m_vpiXCoord;
        double      m_vpiYCoord;
        double      m_vpiZCoord;
        double      m_leftTangXCoord;
        double      m_leftTangYCoord;
        double      m_leftTangZCoord;
        double      m_rightTangXCoord;
        double      m_rightTangYCoord;
        double      m_rightTangZCoord;

        public GEOPAKParabola ()
            {
            }

    
        public double Length
            {
            get { return m_length; }
            internal set { m_length = value; }
            }

        public double VPIXCoord
            {
            get { return m_vpiXCoord; }
            internal set { m_vpiXCoord = value; }
            }

        public double VPIYCoord
            {
            get { return m_vpiYCoord; }
            internal set { m_vpiYCoord = value; }
            }

        public double VPIZCoord
            {
            get { return m_vpiZCoord; }
            internal set { m_vpiZCoord = value; }
            }

        public double LeftTangXCoord
            {
            get { return m_leftTangXCoord; }
            internal set { m_leftTangXCoord = value; }
            }

        public double LeftTangYCoord
            {
            get { return m_leftTangYCoord; }
            internal set { m_leftTangYCoord = value; }
            }

        public double LeftTangZCoord
            {
            get { return m_leftTangZCoord; }
            internal set { m_leftTangZCoord = value; }
            }

        public double RightTangXCoord
            {
            get { return m_rightTangXCoord; }
            internal set { m_rightTangXCoord = value; }
            }

        public double RightTangYCoord
            {
            get { return m_rightTangYCoord; }
            internal set { m_rightTangYCoord = value; }
            }

        public double RightTangZCoord
            {
            get { return m_rightTangZCoord; }
            internal set { m_rightTangZCoord = value; }
            }
        }

    /// <summary>
    /// Survey chain kept as an array of points plus a flag; unlike the chain and profile types it
    /// holds no element list.
    /// </summary>
    public class GEOPAKSurveyChain : GEOPAKElement
        {
        bool m_hasUnsupportedComponent;
        /// <summary>
        /// Null until the setter runs, so readers must handle a missing array.
        /// </summary>
        GEOPAKPoint[] m_pointArray;

        public GEOPAKSurveyChain ()
            {
            }

        /// <summary>
        /// Hands out the stored array itself rather than a copy, so changes to its items are seen
        /// by every holder of this chain.
        /// </summary>
        public GEOPAKPoint[] PointArray
            {
            get
                {
                return m_pointArray;
                }
            internal set
                {
                m_pointArray = value;
                }
            }

        public bool HasUnsupportedComponent
            {
            get { return m_hasUnsupportedComponent; }
            internal set { m_hasUnsupportedComponent = value; }
            }
        }

    /// <summary>
    /// Named element with no geometry of its own: the given type string becomes its Name and the
    /// other base values are reset.
    /// </summary>
    public class GEOPAKExtra : GEOPAKElement
        {
        public GEOPAKExtra (string type)
            {
            this.Name = type;
            // Writes through the Station object, so that object must already exist when this
            // constructor body runs, otherwise a NullReferenceException is thrown.
            this.Station.Station = 0.0;
            // Feature and Description start as empty strings rather than null, so readers can use
            // them without null checks.
            this.Feature = "";
            this.Description = "";
            this.IsComplex = false;
            }
        }
    }
