/*
 * Presents a GEOPAK profile as a vertical alignment, optionally linked to a horizontal alignment
 * given at construction. The profile geometry and the station equations are each built through
 * GeometryConverter on first access and then cached. The profile geometry is returned in the
 * element's own units, whereas the stationing is scaled by MasterToMeterConversion inside
 * GeometryConverter. Text properties come from the wrapped element, and the setters throw.
 */
namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    #region Using

    using Bentley.Civil.Geometry.Linear;
    using Bentley.Civil.Geopak.Services.Geometry;
    using System;

    #endregion Using

    /// <summary>
    /// This is the GEOPAK implmentation of the abstract vertical class.
    /// It wraps a GEOPAK profile and inherits all the geometry methods that is required to provide the
    /// defined behavior.
    /// </summary>
    /// <see cref="Bentley.Civil.Geometry.VerticalAlignment VerticalAlignment"/>
    /// <see cref="Bentley.Civil.Geometry.Linear.ProfiledVertical ProfiledVertical"/>
    internal class GEOPAKVerticalAlignment : VerticalAlignment
    {
        #region Private Data Members

        /// <summary>
        /// The alignment returned by AssociatedEntity. The factory passes null, so entities it
        /// creates have no associated alignment.
        /// </summary>
        private GEOPAKHorizontalAlignment m_alignment;
        /// <summary>
        /// The native element, expected to be a GEOPAKProfile. Any other type makes Geometry return
        /// null and GeometricType report Unsupported.
        /// </summary>
        private GEOPAKElement m_gpkElement;
        /// <summary>
        /// Cached profile geometry, null until first read. If the conversion returns null, the
        /// field stays null and the conversion is tried again on the next read.
        /// </summary>
        private ProfileElement m_profile;
        /// <summary>
        /// Cached stationing, built once from the profile's station regions.
        /// </summary>
        private GEOPAKStationing m_stationing;

        #endregion Private Data Members

        #region Constructor

        /// <summary>
        /// Constructs a new Vertical object with the specified VAlignment
        /// </summary>
        /// <param name="horizontalAlignment"></param>
        /// <param name="gpkElement"></param>
        public GEOPAKVerticalAlignment(GEOPAKHorizontalAlignment horizontalAlignment, GEOPAKElement gpkElement)
        {
            m_alignment = horizontalAlignment;
            m_gpkElement = gpkElement;
            m_profile = null;
            m_stationing = null;
        }

        #endregion Constructor

        #region GEOPAKGeometry Properties and Methods

        /// <see cref="M:Bentley.Civil.Geometry.Services.GEOPAK.VerticalAlignment.NativeObject">Documentation</see>
        public override object NativeObject
        {
            // This returns the wrapped source profile, whether or not an alignment is associated.
            get { return m_gpkElement; }
        }

        /// <see cref="M:Bentley.Civil.Geometry.Linear.ProfiledVertical.AssociatedEntity">Documentation</see>
        public override GeometricEntity AssociatedEntity
        {
            get
            {
                return m_alignment;
            }
        }

        /// <see cref="M:Bentley.Civil.Geometry.Linear.ProfiledVertical.Geometry">Documentation</see>
        public override ProfileElement Geometry
        {
            get
            {
                // return if available
                if (m_profile != null)
                    return m_profile;

                // ConvertProfile builds a ProfileComplex from the profile's lines and parabolas.
                // It gives null when the element is not a profile or holds neither kind.
                m_profile = GeometryConverter.GetVerticalGeometry(m_gpkElement);

                return m_profile;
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
                // Only a GEOPAKProfile is reported as a vertical alignment.
                if (m_gpkElement is GEOPAKProfile)
                {
                    return GeometricEntityType.VerticalAlignment;
                }
                else
                {
                    return GeometricEntityType.Unsupported;
                }
            }
        }

        #region Stationing Properties and methods

        /// <see cref="M:Bentley.Civil.Geometry.Description.Stationing">Documentation</see>
        public override Stationing Stationing
        {
            get
            {
                // return if available
                if (m_stationing != null)
                    return m_stationing;

                // The profile overload of GEOPAKStationing takes its length from TotalAbsLength
                // and adds one equation per station region, both in meters.
                m_stationing = new GEOPAKStationing(m_gpkElement as GEOPAKProfile);

                return m_stationing;
            }
            set
            {
                throw new Exception("Not Implemented");
            }
        }

        #endregion Stationing Properties and methods

        #endregion Geometric Entity
    }
}
