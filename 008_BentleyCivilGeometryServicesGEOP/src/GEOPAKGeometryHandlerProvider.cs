/*
 * Supplies a GeometryHandler for GEOPAK connections. GEOPAKGeometryHandlerProvider accepts only a
 * GEOPAKGeometryRepositoryConnection and builds a GEOPAKGeometryHandler from its GeometryWrapper.
 * That handler in turn hands out GEOPAKGeometryModel objects over the wrapper's single
 * GeopakAccess.
 */
using System;
using System.Collections.Generic;
using Bentley.Civil.Geometry;
using Bentley.Civil.Geometry.Linear;
using Bentley.ECSystem;
using Bentley.Collections;
using Bentley.ECSystem.Extensibility;

namespace Bentley.Civil.Geometry.Services.GEOPAK 
{
    /// <summary>
    /// Geometry Handler Class Definition.
    /// </summary>
    [ECExtension]
    public class GEOPAKGeometryHandlerProvider : GeometryHandlerProvider {
        
        /// <summary>
        /// Returned by GetECPluginIdentifier; both constructor arguments are the same handler
        /// identifier string.
        /// </summary>
        private ECPluginIdentifier m_ecpluginIdentifier = new ECPluginIdentifier("Bentley.Civil.Geometry.Services.GEOPAK.GeometryHandler", "Bentley.Civil.Geometry.Services.GEOPAK.GeometryHandler");

        public override GeometryHandler GetGeometryHandler(GeometryRepositoryConnection connection, IExtendedParameters extendedParamters)
        {
            GEOPAKGeometryRepositoryConnection geopakConnection = connection as GEOPAKGeometryRepositoryConnection;
            // Any other connection type, or a null connection, gets null.
            if (geopakConnection != null)
            {
                return new GEOPAKGeometryHandler(geopakConnection.GeometryWrapper);
            }
            return null;

        }
      
        #region ECProvider Members
        public override ECPluginIdentifier GetECPluginIdentifier()
        {
            return m_ecpluginIdentifier;
        }
        #endregion


    }

    

        /// <summary>
        /// Holds the wrapper of one connection; every model it creates reads through that wrapper's
        /// GeopakAccess.
        /// </summary>
        class GEOPAKGeometryHandler : GeometryHandler
        {
             private GeometryWrapper m_geometryWrapper;

            internal GEOPAKGeometryHandler(GeometryWrapper geometryWrapper)
            {
                m_geometryWrapper = geometryWrapper;     
            }

            #region GeometryHandler
            /// <summary>
            /// Each call creates a new model object, and all of them wrap the same GeopakAccess, so
            /// a RootApplicationName set on one model is not seen by another.
            /// </summary>
            public override System.Collections.Generic.IList<GeometryModel> GetGeometryModels()
            {
                List<GeometryModel> returnList = new List<GeometryModel>();

                //there currently is only one model for this file type - the default
                returnList.Add(new GEOPAKGeometryModel(this.m_geometryWrapper.GEOPKAccessHandler));
                
                return returnList;
            }

            public override GeometryModel GetModel(string name)
            {
                // Only the argument is upper-cased, so a model whose Name is stored in mixed or
                // lower case never matches here. A null name throws NullReferenceException from
                // ToUpper.
                if (this.m_geometryWrapper.GEOPKAccessHandler.Name == name.ToUpper())
                {
                    return new GEOPAKGeometryModel(this.m_geometryWrapper.GEOPKAccessHandler); 
                }
                else if (name.Length == 0)
                {
                    return new GEOPAKGeometryModel(this.m_geometryWrapper.GEOPKAccessHandler); 
                }
                // Any other name gets null.
                return null; 
            }

            #endregion



        }

}
