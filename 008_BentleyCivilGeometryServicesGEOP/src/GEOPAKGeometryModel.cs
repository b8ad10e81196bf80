/*
 * Exposes a GEOPAK file, through its GeopakAccess, as a GeometryModel. Lookups translate
 * GeometricEntityType into GEOPAKElementType, read records through GeopakAccess and convert them
 * with GEOPAKGeometricEntityFactory, while GEOPAKGeometricEntityIterator handles enumeration. Unit
 * conversion keeps one master-to-meter factor and derives the reverse from it. Naming falls back
 * to the GeopakAccess name unless RootApplicationName has been set.
 */
using System;
using Bentley.Civil.Geometry;
using Bentley.Civil.Geometry.Linear;
using Bentley.Civil.Geopak.Services.Geometry;
using Bentley.Geometry;
using Bentley.Collections;

namespace Bentley.Civil.Geometry.Services.GEOPAK
{
	internal class GEOPAKGeometryModel : GeometryModel {
        private GeopakAccess m_geopakAccess = null;

        public GEOPAKGeometryModel(GeopakAccess geopakAccess)
        {
            m_geopakAccess = geopakAccess;
        }

        #region Feature Methods

        public override GeometricFeatures GetFeatures()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion

        #region CONVERSION

        /// <summary>
        /// Single stored factor; MeterToMasterConversion is always its reciprocal, so the two
        /// properties cannot disagree. The default of 1.0 converts values unchanged.
        /// </summary>
        private double m_conversionFactor = 1.0;

        public override double MasterToMeterConversion
        {
            get
            {
                return m_conversionFactor;
            }
            set
            {
                m_conversionFactor = value;
                // Also passes the new factor on to GeometryConverter.
                GeometryConverter.MasterToMeterConversion = m_conversionFactor; 
            }
        }

        public override double MeterToMasterConversion
        {
            get
            {
                // Example: a stored factor of 0.25 reads back here as 4.
                return 1 / m_conversionFactor; 
            }
            set
            {
                // Stores the reciprocal, so setting 4 stores 0.25. Setting 0 stores positive
                // infinity rather than throwing, because this is double division.
                m_conversionFactor = 1 / value; 
                // GeometryConverter receives 1 / m_conversionFactor, which equals the value just
                // set.
                GeometryConverter.MeterToMasterConversion =  1 / m_conversionFactor; 
            }
        }
        #endregion

        #region GeometryModel Members
        
        public override void AddToModel(GeometricEntity entity)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override GeometricEntity CreateEntityByFeature(string feature, GeometricEntityType type, IExtendedParameters parameters)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override GeometricEntity CreateEntityByName(string name, GeometricEntityType type, IExtendedParameters parameters)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void DeleteFromModel(GeometricEntity entity)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override object NativeObject
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// Null until RootApplicationName is set; while it is null, the GeopakAccess name is used
        /// instead.
        /// </summary>
        private string m_applicationString = null;
        /// <summary>
        /// The name and type arguments do not affect the result; for a given model state, every
        /// call returns the same string.
        /// </summary>
        public override string GetApplicationIdentifyingName(string name, GeometricEntityType type)
        {
            if (m_applicationString == null)
            {
                return m_geopakAccess.Name; 
            }
            return m_applicationString; 
        }

        public override string Name
        {
            get
            {
                return m_geopakAccess.Name;
            }
        }

        /// <summary>
        /// Setting this back to null restores the fallback to the GeopakAccess name.
        /// </summary>
        public string RootApplicationName
        {
            get { return m_applicationString; }
            set { m_applicationString = value; }
        }

        #endregion


        /// <summary>
        /// Get an iterator over every element of the specified geometric type.
        /// </summary>
        /// <param name="type">The type of geometric entity to iterate.</param>
        /// <returns>An iterator.</returns>
        public override GeometricEntityIterator GetEntityIterator(GeometricEntityType type)
        {
            // The iterator reads through this model's GeopakAccess and keeps only entities whose
            // factory type equals type.
            return new GEOPAKGeometricEntityIterator(m_geopakAccess, type);
        }

        /// <summary>
        /// Get an iterator over every element.
        /// </summary>
        /// <returns>An iterator.</returns>
        public override GeometricEntityIterator GetEntityIterator()
        {
            return new GEOPAKGeometricEntityIterator(m_geopakAccess);
        }


        /// <summary>
        /// Find a geometric entity by name and type.
        /// </summary>
        /// <param name="name">The name of the entity.</param>
        /// <param name="type">The type of geometric entity.</param>
        /// <returns>The geomeric entity.</returns>
        public override GeometricEntity GetEntityByName(string name, GeometricEntityType type)
        {
            // Without a GeopakAccess the lookup returns null.
            if (m_geopakAccess != null)
            {
                GEOPAKElementType geopakType;
                // Same type-to-record mapping as GEOPAKGeometricEntityIterator.GetEnumerator; the
                // two must stay in step when types are added.
                switch(type)
                {
                    case GeometricEntityType.Alignment:
                        geopakType = GEOPAKElementType.alignment; 
                        break; 
                    case GeometricEntityType.CogoPoint:
                        geopakType = GEOPAKElementType.ndpsys; 
                        break; 
                    case GeometricEntityType.Line:
                        geopakType = GEOPAKElementType.chain; 
                        break; 
                    
                    case GeometricEntityType.TerrainModel:
                    case GeometricEntityType.Tin:
                        geopakType = GEOPAKElementType.element; 
                        break; 
                     
                    case GeometricEntityType.PointString:
                        geopakType = GEOPAKElementType.string2; 
                        break; 
                    case GeometricEntityType.Point:
                        geopakType = GEOPAKElementType.fsbroad_pts; 
                        break; 
                    case GeometricEntityType.Arc:
                        geopakType = GEOPAKElementType.curv;
                        break; 
                    case GeometricEntityType.CogoPointEntity:
                        geopakType = GEOPAKElementType.block; 
                        break; 
                        
                    case GeometricEntityType.Unknown:
                    default:
                        geopakType = GEOPAKElementType.element; 
                        break; 
                }

                // Reads one record by name within the mapped record kind and converts it.
                GeometricEntity entity = GEOPAKGeometricEntityFactory.GetGeometricEntity(m_geopakAccess.ReadElementByNameAndType(geopakType, name));
                // Several entity types share the element record kind, so the converted type is
                // checked. For example, asking for a Tin by a name whose record converts to a
                // TerrainModel returns null.
                if (entity.GeometricType == type)
                {
                    return entity;
                }
            }
            return null;   
        }
	}
}
