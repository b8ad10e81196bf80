/*
 * Wraps a single GEOPAK line, arc, spiral or survey chain as a plan linear entity. It is also the
 * wrapper the factory uses for elements it cannot classify. Unlike the horizontal alignment
 * wrapper, nothing is cached: each read of Geometry converts the native element again and scales
 * it by the current MasterToMeterConversion. Descriptive text comes from the wrapped element, and
 * every setter throws.
 */
namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    #region Using

    using Bentley.Civil.Geometry.Linear;
    using Bentley.Civil.Geopak.Services.Geometry;
    using Bentley.Geometry;
    using System;

    #endregion Using

    /// <summary>
    /// This is the GEOPAK implmentation of the abstract <see cref="Bentley.Civil.Geometry.PlanLinearEntity PlanLinearEntity"/> class.
    /// It wraps a GEOPAK chain and inherits all the geometry methods that is required to provide the
    /// defined behavior.
    /// </summary>
    /// <see cref="Bentley.Civil.Geometry.PlanLinearEntity PlanLinearEntity"/>
    /// <see cref="Bentley.Civil.Geometry.Linear.BaseProfiledPlanLinear BaseProfiledPlanLinear"/>
    internal class GEOPAKPlanLinearEntity : PlanLinearEntity
    {
        #region Fields

        /// <summary>
        /// The native element returned by NativeObject and consulted by every property. It may be
        /// of any GEOPAK type, since unclassified elements are wrapped here too.
        /// </summary>
        private GEOPAKElement m_gpkElement;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Constructs a new PlanLinearEntity from a GEOPAK geometry.
        /// </summary>
        /// <param name="gpkElement">A GEOPAK geometry.</param>
        public GEOPAKPlanLinearEntity(GEOPAKElement gpkElement)
            : base()
        {
            m_gpkElement = gpkElement;
        }

        #endregion Constructor

        #region GEOPAKGeometry Properties and Methods

        /// <see cref="M:Bentley.Civil.Geometry.Services.GEOPAK.PlanLinearEntity.NativeObject">Documentation</see>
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
                // Dispatches on the element type. An element that GetGeometry does not recognise
                // comes back as null.
                LinearElement elem = GeometryConverter.GetGeometry(m_gpkElement);
                DTransform3d transform = new DTransform3d(GeometryConverter.MasterToMeterConversion);
                // A new scaled element is produced on every call, so changing
                // MasterToMeterConversion between reads changes the returned geometry. Callers
                // that need the geometry repeatedly should keep the result rather than read the
                // property in a loop.
                return elem.Transform(transform);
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
                // These tests mirror the factory's classification for the kinds that reach this
                // wrapper. Anything else, including a point, chain or profile, reports
                // Unsupported.
                if (m_gpkElement is GEOPAKLine)
                {
                    return GeometricEntityType.Line;
                }
                else if (m_gpkElement is GEOPAKCurve)
                {
                    return GeometricEntityType.CircularArc;
                }
                else if (m_gpkElement is GEOPAKSpiral)
                {
                    return GeometricEntityType.Clothoid;
                }
                else
                {
                    // Survey chains are reported as SurveyChain so that callers can tell them
                    // apart from single line, arc and spiral pieces.
                    if (m_gpkElement is GEOPAKSurveyChain)
                    {
                        return GeometricEntityType.SurveyChain;
                    }
                    else
                    {
                        return GeometricEntityType.Unsupported;
                    }
                }
            }
        }

        #endregion Geometric Entity
    }
}
