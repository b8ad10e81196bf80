/*
 * Wraps a GEOPAK point as a point list entity that holds exactly one coordinate. Coordinates
 * converts the native point on every read and multiplies each component by
 * MasterToMeterConversion, so the factor in effect at read time sets the units. Text properties
 * read from the wrapped element, and every setter throws, including SetCoordinates.
 */
namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    #region Using

    using Bentley.Civil.Geometry;
    using Bentley.Civil.Geometry.Linear;
    using Bentley.Civil.Geopak.Services.Geometry;
    using Bentley.Geometry;
    using System;

    #endregion Using

    /// <summary>
    /// This is the GEOPAK implmentation of the abstract <see cref="Bentley.Civil.Geometry.PointListEntity PointListEntity"/> class.
    /// It wraps a GEOPAK Point and inherits all the geometry methods that is required to provide the
    /// defined behavior.
    /// </summary>
    /// <see cref="Bentley.Civil.Geometry.PointListEntity PointListEntity"/>
    ///  <see cref="Bentley.Civil.Geometry.Linear.BaseProfiledPointListEntity BaseProfiledPointListEntity"/>
    internal class GEOPAKPointEntity : PointListEntity
    {
        #region Fields

        /// <summary>
        /// The wrapped native element; the factory builds this wrapper only for elements classified
        /// as PointLinear.
        /// </summary>
        private GEOPAKElement m_gpkElement;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Constructs a new PointListEntity from a GEOPAK geometry.
        /// </summary>
        /// <param name="gpkElement">A GEOPAK geometry.</param>
        public GEOPAKPointEntity(GEOPAKElement gpkElement)
            : base()
        {
            m_gpkElement = gpkElement;
        }

        #endregion Constructor

        #region GEOPAKGeometry Properties and Methods

        /// <see cref="M:Bentley.Civil.Geometry.Services.GEOPAK.PointListEntity.NativeObject">Documentation</see>
        public override object NativeObject
        {
            get { return m_gpkElement; }
        }

        /// <see cref="M:Bentley.Civil.Geometry.Linear.GeometricEntity.SetGeometry()">Documentation</see>
        public override void SetCoordinates(DPoint3d[] value)
        {
            throw new Exception("The method or operation is not implemented."); 
        }

        /// <see cref="M:Bentley.Civil.Geometry.Linear.GeometricEntity.Geometry">Documentation</see>
        public override DPoint3d[] Coordinates
        {
            get
            {
                // A fresh one-element array is built on every read, so a caller that changes it
                // does not alter later results.
                DPoint3d[] arr = new DPoint3d[1];
                // GetPoint returns the origin for an element that is not a GEOPAKPoint. A point
                // stored without elevation comes back with Z set to 1E-99 rather than the
                // float.MaxValue marker.
                DPoint3d point = GeometryConverter.GetPoint(m_gpkElement);
                // Each axis is scaled separately. With a factor of 0.3048, a point at (1000, 2000,
                // 50) master units becomes (304.8, 609.6, 15.24), and a Z of 1E-99 stays
                // effectively zero after scaling.
                point.x = point.x * GeometryConverter.MasterToMeterConversion;
                point.y = point.y * GeometryConverter.MasterToMeterConversion;
                point.z = point.z * GeometryConverter.MasterToMeterConversion;
                arr[0] = point;
                return arr;
            }
        }

        #endregion GEOPAKGeometry Properties and Methods

        #region Extended Properties

        #region Description Properties and Methods

        /// <see cref="M:Bentley.Civil.Geometry.Description.Description">Documentation</see>
        public override string Description
        {
            get { return m_gpkElement.Description; }
            set { throw new Exception("The method or operation is not implemented."); }
        }

        #endregion Description Properties and Methods

        #region Feature Properties and Methods

        /// <see cref="M:Bentley.Civil.Geometry.Description.Feature">Documentation</see>
        public override string Feature
        {
            get { return m_gpkElement.Feature; }
            set { throw new Exception("The method or operation is not implemented."); }
        }

        #endregion Feature Properties and Methods

        #region Name Properties and Methods

        /// <see cref="M:Bentley.Civil.Geometry.Description.Name">Documentation</see>
        public override string Name
        {
            get { return m_gpkElement.Name; }
            set { throw new Exception("The method or operation is not implemented."); }
        }

        #endregion Name Properties and Methods

        #endregion Extended Properties

        #region Geometric Entity

        /// <see cref="M:Bentley.Civil.Geometry.Linear.GeometricEntity.GeometricType">Documentation</see>
        public override GeometricEntityType GeometricType
        {
            get
            {
                // Always PointLinear, matching the factory category that creates this wrapper.
                return GeometricEntityType.PointLinear;
            }
        }

        #endregion Geometric Entity
    }
}
