/*
 * Maps a native GEOPAK element to the Civil geometry wrapper that represents it.
 * GetGeometricEntity first classifies the element with GetGeometricEntityType and then picks the
 * wrapper class from that category, so the two methods must agree on the categories. Chains and
 * survey chains that report an unsupported component are wrapped as GEOPAKUnsupportedEntity
 * instead of their normal wrapper. Every category other than points, horizontal alignments and
 * vertical alignments falls through to GEOPAKPlanLinearEntity, and that includes Unsupported.
 */
namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    #region Using

    using Bentley.Civil.Geometry;
    using Bentley.Civil.Geopak.Services.Geometry;

    #endregion Using

    /// <summary>
    /// GEOPAK concrete factory for creating client features geometry
    /// Abstract factory creates the abstract product. Creates instance
    /// of GEOPAK concrete class.
    /// </summary>
    /// <see cref="Bentley.Civil.Geometry.Services.GEOPAK.GEOPAKGeometricEntityFactory GEOPAKGeometricEntityFactory"/>
    internal class GEOPAKGeometricEntityFactory
    {
        #region Public Methods

        /// <see cref="M:Bentley.Civil.Geometry.Services.GEOPAK.GeometricEntityFactory.GetGeometricEntity">Documentation</see>
        public static GeometricEntity GetGeometricEntity(GEOPAKElement gpkElement)
        {
            // The category decides the wrapper. A null element fails every type test, so it is
            // classified as Unsupported and ends up in the default branch.
            GeometricEntityType geometryType = GetGeometricEntityType(gpkElement);

            switch (geometryType)
            {
                case GeometricEntityType.PointLinear:
                    {
                        return new GEOPAKPointEntity(gpkElement);
                    }
                case GeometricEntityType.HorizontalAlignment:
                    {
                        // Only a GEOPAKChain that is not a GEOPAKSurveyChain is classified as
                        // HorizontalAlignment, so this cast yields a chain here.
                        GEOPAKChain chain = gpkElement as GEOPAKChain;
                        if (chain.HasUnsupportedComponent)
                        {
                            return new GEOPAKUnsupportedEntity(gpkElement);
                        }
                        return new GEOPAKHorizontalAlignment(gpkElement);
                    }
                case GeometricEntityType.VerticalAlignment:
                    {
                        // No horizontal alignment is passed, so a vertical alignment built here
                        // reports a null AssociatedEntity.
                        return new GEOPAKVerticalAlignment(null, gpkElement);
                    }
                // Line, CircularArc, Clothoid, SurveyChain and Unsupported all arrive here and
                // share one wrapper, which works out its own reported type from the element.
                default:
                    {
                        if (gpkElement is GEOPAKSurveyChain)
                        {
                            GEOPAKSurveyChain surveyChain = gpkElement as GEOPAKSurveyChain;
                            if (surveyChain.HasUnsupportedComponent)
                            {
                                return new GEOPAKUnsupportedEntity(gpkElement);
                            }
                        }
                        return new GEOPAKPlanLinearEntity(gpkElement);
                    }
            }
        }

        /// <see cref="M:Bentley.Civil.Geometry.Services.GEOPAK.GeometricEntityFactory.GetGeometricEntityType">Documentation</see>
        public static GeometricEntityType GetGeometricEntityType(GEOPAKElement gpkElement)
        {
            // The order of the tests matters. Survey chains are checked before plain chains, so an
            // element that passes both tests is classified as SurveyChain, not
            // HorizontalAlignment.
            if (gpkElement is GEOPAKPoint)
            {
                return GeometricEntityType.PointLinear;
            }
            else if (gpkElement is GEOPAKLine)
            {
                return GeometricEntityType.Line;
            }
            else if (gpkElement is GEOPAKCurve)
            {
                return GeometricEntityType.CircularArc;
            }
            else if (gpkElement is GEOPAKSpiral)
            {
                return GeometricEntityType.Clothoid;
            }
            else if (gpkElement is GEOPAKSurveyChain)
            {
                return GeometricEntityType.SurveyChain;
            }
            else if (gpkElement is GEOPAKChain)
            {
                return GeometricEntityType.HorizontalAlignment;
            }
            else if (gpkElement is GEOPAKProfile)
            {
                return GeometricEntityType.VerticalAlignment;
            }
            else
            {
                return GeometricEntityType.Unsupported;
            }
        }

        #endregion Public Methods
    }
}
