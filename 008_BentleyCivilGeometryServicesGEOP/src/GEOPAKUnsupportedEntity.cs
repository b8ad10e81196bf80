namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    #region Using

    using Bentley.Civil.Geopak.Services.Geometry;
    using System;

    #endregion Using

    /// <summary>
    /// This is the GEOPAK implmentation of the abstract <see cref="Bentley.Civil.Geometry.UnsupportedEntity UnsupportedEntity"/> class.
    /// It wraps a GEOPAK Point and inherits all the geometry methods that is required to provide the
    /// defined behavior.
    /// </summary>
    /// <see cref="Bentley.Civil.Geometry.UnsupportedEntity UnsupportedEntity"/>
    internal class GEOPAKUnsupportedEntity : UnsupportedEntity
    {
        #region Fields

        /// <summary>
        /// Kept only so that callers can reach the native element and its descriptive text.
        /// </summary>
        private GEOPAKElement m_gpkElement;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Constructs a new UnsupportedEntity from Native Geometry.
        /// </summary>
        /// <param name="gpkElement">A GEOPAK geometry.</param>
        public GEOPAKUnsupportedEntity(GEOPAKElement gpkElement)
            : base()
        {
            m_gpkElement = gpkElement;
        }

        #endregion Constructor

        #region GEOPAKGeometry Properties and Methods

        /// <see cref="M:Bentley.Civil.Geometry.Services.GEOPAK.UnsupportedEntity.NativeObject">Documentation</see>
        public override object NativeObject
        {
            get { return m_gpkElement; }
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
               return GeometricEntityType.Unsupported;
            }
        }

        /// <see cref="M:Bentley.Civil.Geometry.Linear.UnsupportedEntity.Reason">Documentation</see>
        public override UnsupportedEntity.UnsupportedReason Reason
        {
            get
            {
                // No specific reason is recorded for any unsupported element.
                return UnsupportedReason.UnknownReason;
            }
        }

        #endregion Geometric Entity
    }
}
