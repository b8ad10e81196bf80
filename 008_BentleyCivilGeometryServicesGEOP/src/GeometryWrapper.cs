/*
 * Owns the GeopakAccess for one GPK file: it connects when constructed with a path and turns
 * connection failure codes into exceptions.
 */
using System;
using Bentley.Civil.Geopak.Services.Geometry;

namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    class GeometryWrapper
    {
        private GeopakAccess m_geopakAccess = null;

        /// <summary>
        /// Leaves GEOPKAccessHandler null.
        /// </summary>
        internal GeometryWrapper()
        {
        }

        internal GeometryWrapper(string filePath)
        {
            m_geopakAccess = new GeopakAccess(); 
            // Return codes 1 and -1 become an Exception whose InnerException is a GEOPAKException
            // with the matching status, the form that Open in the connection provider unpacks. Any
            // other code is accepted.
            int ret = m_geopakAccess.ConnectToGpk(filePath, 0);
            if (ret == 1)
            {
                GEOPAKException e = new GEOPAKException(ExceptionStatus.UnableToOpenFile);
                throw new Exception("Unable to connect to GPK file",e);
            }
            if (ret == -1)
            {
                GEOPAKException e = new GEOPAKException(ExceptionStatus.OldGPK);
                throw new Exception("Old style of GPK file was encounter", e);
            }

        }


        internal GeopakAccess GEOPKAccessHandler
        {
            get { return m_geopakAccess;}
        }
    }
}
