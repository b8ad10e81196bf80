/*
 * Presents a GEOPAK chain as a horizontal alignment. Geometry and stationing are each built
 * through GeometryConverter on first access and then cached in fields. As a result, the
 * MasterToMeterConversion in effect at that first read fixes their scale for the life of the
 * object. Name, Description and Feature are read straight from the wrapped element. Their setters
 * throw, as do SetGeometry and the Stationing setter, so the object only ever reads from the
 * element.
 */
namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    #region Using

    using Bentley.Civil.Geopak.Services.Geometry;
    using Bentley.Civil.Geometry.Linear;
    using Bentley.Geometry;
    using System;

    #endregion Using

    /// <summary>
    /// This is the GEOPAK implmentation of the abstract <see cref="Bentley.Civil.Geometry.HorizontalAlignment HorizontalAlignment"/> class.
    /// It wraps a GEOPAK chain and inherits all the geometry methods that is required to provide the
    /// defined behavior.
    /// </summary>
    /// <see cref="Bentley.Civil.Geometry.HorizontalAlignment HorizontalAlignment"/>
    /// <see cref="Bentley.Civil.Geometry.Linear.BaseProfiledHorizontal BaseProfiledHorizontal"/>
    internal class GEOPAKHorizontalAlignment : HorizontalAlignment
    {
        #region Fields

        /// <summary>
        /// The native element, handed out unchanged by NativeObject; every property reads from it.
        /// </summary>
        private GEOPAKElement m_gpkElement;
        /// <summary>
        /// Cached geometry scaled to meters; null until Geometry is first read.
        /// </summary>
        private LinearElement m_geometry;
        /// <summary>
        /// Cached station equations; null until Stationing is first read.
        /// </summary>
        private GEOPAKStationing m_stationing;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Constructs a new HorizontalAlignment object with the specified GEOPAK chain
        /// </summary>
        /// <param name="gpkElement">GEOPAK chain</param>
        public GEOPAKHorizontalAlignment(GEOPAKElement gpkElement)
            : base()
        {
            m_gpkElement = gpkElement;
            m_geometry = null;
            m_stationing = null;
        }

        #endregion Constructor

        #region GEOPAKGeometry Properties and Methods

        /// <see cref="M:Bentley.Civil.Geometry.Services.GEOPAK.HorizontalAlignment.NativeObject">Documentation</see>
        public override object NativeObject
        {
            get { return m_gpkElement; }
        }

        /// <see cref="M:Bentley.Civil.Geometry.Linear.GeometricEntity.SetGeometry()">Documentation</see>
        public override void SetGeometry(LinearElement value)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <see cref="M:Bentley.Civil.Geometry.Linear.GeometricEntity.Geometry">Documentation</see>
        public override LinearElement Geometry
        {
            get
            {
                // return if available
                if (m_geometry != null)
                    return m_geometry;

                // For a plain chain, GetGeometry returns a LinearComplex of tangents, arcs and
                // spirals in master units; for a survey chain it returns the survey-chain
                // conversion. Scaling is applied in the next step.
                LinearElement elem = GeometryConverter.GetGeometry(m_gpkElement);
                // The transform is built from the same master-to-meter factor that the point
                // wrapper multiplies into each coordinate.
                DTransform3d transform = new DTransform3d(GeometryConverter.MasterToMeterConversion);
                // The transformed result is what gets cached, not the raw conversion, so repeated
                // reads return the same object without converting again.
                m_geometry = elem.Transform(transform);
                return m_geometry;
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
                // Only chains are reported as horizontal alignments. Any other wrapped element
                // gives Unsupported, even though the factory builds this class only for chains.
                if (m_gpkElement is GEOPAKChain)
                {
                    return GeometricEntityType.HorizontalAlignment;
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

                // The chain constructor of GEOPAKStationing sizes the stationing by the converted
                // chain length and then fills in station equations through
                // GeometryConverter.SetStationing. The as-cast selects that overload at compile
                // time.
                m_stationing = new GEOPAKStationing(m_gpkElement as GEOPAKChain);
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
