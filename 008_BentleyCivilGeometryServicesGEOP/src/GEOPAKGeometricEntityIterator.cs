/*
 * Adapts the GEOPAK element enumerators from GeopakAccess into a typed sequence of GeometricEntity
 * objects. GEOPAKGeometricEntityIterator picks the source: when a type is requested it maps that
 * type to a GEOPAKElementType and asks GeopakAccess for those records only. Otherwise it asks for
 * every record. GEOPAKGeometricEntityIteratorEnumerator then skips records whose factory-reported
 * type differs from the request. It converts the current record to a GeometricEntity through
 * GEOPAKGeometricEntityFactory lazily, at most once per position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Bentley.Civil.Geopak.Services.Geometry;

namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    /// <summary>
    /// Wraps a non-generic element enumerator; m_currentElement caches the converted entity for the
    /// current position and is cleared on each MoveNext.
    /// </summary>
    class GEOPAKGeometricEntityIteratorEnumerator : System.Collections.Generic.IEnumerator<GeometricEntity>
    {
        private System.Collections.IEnumerator m_enumerator;
        /// <summary>
        /// When false, every element passes CheckAgainstFilter and m_type is never read.
        /// </summary>
        private bool m_filterByType;
        private GeometricEntityType m_type;

        public GEOPAKGeometricEntityIteratorEnumerator(System.Collections.IEnumerator enumerator)
        {
            this.m_enumerator = enumerator;
            this.m_filterByType = false;
        }

        public GEOPAKGeometricEntityIteratorEnumerator(System.Collections.IEnumerator enumerator, GeometricEntityType type)
        {
            this.m_enumerator = enumerator;
            this.m_filterByType = true;
            this.m_type = type;
        }

        /// <summary>
        /// Classifies the element through the factory and accepts it only on an exact match with
        /// m_type, so a record read under a shared GEOPAK kind (element serves Tin, TerrainModel
        /// and Unknown) must still prove its entity type.
        /// </summary>
        bool CheckAgainstFilter(GEOPAKElement gpkElement)
        {
            if (!this.m_filterByType)
            {
                return true;
            }
            GeometricEntityType type = GEOPAKGeometricEntityFactory.GetGeometricEntityType(gpkElement); 
            if (type == m_type)
            {
                return true;
            }
            return false;
        }

        #region IEnumerator<GeometryEntity> Members

        public bool MoveNext()
        {
            bool moreElements = this.m_enumerator.MoveNext();
            // Clearing the cache makes Current convert the new position instead of returning the
            // previous entity.
            this.m_currentElement = null;
            // Advances past rejected elements and returns false once the source runs out, so a
            // filter that matches nothing yields an empty sequence.
            while (moreElements)
            {
                GEOPAKElement gpkElement = this.m_enumerator.Current as GEOPAKElement;
                if (CheckAgainstFilter(gpkElement))
                    break;
                moreElements = m_enumerator.MoveNext();
            }

            return moreElements;
        }

        public void Reset()
        {
            m_enumerator.Reset();
        }

        private GeometricEntity m_currentElement = null;
        public object Current
        {
            get
            {
                // Conversion runs on the first read at a position; later reads at the same
                // position reuse the cached entity.
                if (m_currentElement == null)
                {
                    // Any exception from the factory is swallowed and Current returns null;
                    // because the cache stays null, the next read retries the conversion.
                    try
                    {
                        m_currentElement = GEOPAKGeometricEntityFactory.GetGeometricEntity(this.m_enumerator.Current as GEOPAKElement);
                    }
                    catch
                    { }
                } 
                return m_currentElement;
            }
        }

        #endregion


        GeometricEntity System.Collections.Generic.IEnumerator<GeometricEntity>.Current
        {
            // Delegates to the object-typed Current, so both views share one cached conversion.
            get { return Current as GeometricEntity; }
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }

    /// <summary>
    /// Each GetEnumerator call wraps a newly requested GeopakAccess enumerator in a new
    /// GEOPAKGeometricEntityIteratorEnumerator.
    /// </summary>
    class GEOPAKGeometricEntityIterator : GeometricEntityIterator
    {
        private GeopakAccess m_geopakAccess;
        private bool m_filterByType = false;
        private GeometricEntityType m_type = GeometricEntityType.Unknown;

        public GEOPAKGeometricEntityIterator(GeopakAccess geopakAccess, GeometricEntityType type)
        {
            this.m_geopakAccess = geopakAccess;
            m_type = type;
            m_filterByType = true;
        }

        public GEOPAKGeometricEntityIterator(GeopakAccess geopakAccess)
        {
            this.m_geopakAccess = geopakAccess;
            m_filterByType = false;
        }


        #region GeometryEntityIterator 
        public override System.Collections.Generic.IEnumerator<GeometricEntity> GetEnumerator()
        {
            if (m_filterByType == true)
            {
                GEOPAKElementType geoElementType;

                // Maps the requested type to the GEOPAK record kind to read. Tin, TerrainModel,
                // Unknown and unlisted types all read element records, and the enumerator's filter
                // then keeps only those the factory classifies as m_type. For example, a Tin
                // request reads element records and drops any that the factory reports as
                // TerrainModel.
                switch (m_type)
                {
                    case GeometricEntityType.Alignment:
                        geoElementType = GEOPAKElementType.alignment;
                        break;
                    case GeometricEntityType.CogoPoint:
                        geoElementType = GEOPAKElementType.ndpsys;
                        break;
                    case GeometricEntityType.Line:
                        geoElementType = GEOPAKElementType.chain;
                        break;

                    case GeometricEntityType.TerrainModel:
                    case GeometricEntityType.Tin:
                        geoElementType = GEOPAKElementType.element;
                        break;

                    case GeometricEntityType.PointString:
                        geoElementType = GEOPAKElementType.string2;
                        break;
                    case GeometricEntityType.Point:
                        geoElementType = GEOPAKElementType.fsbroad_pts;
                        break;
                    case GeometricEntityType.Arc:
                        geoElementType = GEOPAKElementType.curv;
                        break;
                    case GeometricEntityType.CogoPointEntity:
                        geoElementType = GEOPAKElementType.block;
                        break;

                    case GeometricEntityType.Unknown:
                    default:
                        geoElementType = GEOPAKElementType.element;
                        break;

                }


                // Passing m_type switches on the second-stage filter in the enumerator, on top of
                // the record-kind selection above.
                return new GEOPAKGeometricEntityIteratorEnumerator(this.m_geopakAccess.GetEnumerator(geoElementType), m_type);

            }
            else
            {
                // Neither level filters here, so every record GeopakAccess returns is passed
                // through.
                return new GEOPAKGeometricEntityIteratorEnumerator(this.m_geopakAccess.GetEnumerator());
            }
        }
        #endregion

    }
}
