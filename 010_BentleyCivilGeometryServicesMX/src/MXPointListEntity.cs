/*
 * Wraps an MX string as a list of 3D points. Coordinates are read from the string on first access
 * and then cached. SetCoordinates replaces both the cache and the string's points, so both views
 * stay in step. Feature depends on SetGeometryModel having been called. Name, Description and
 * NativeObject come from the wrapped string, and every setter except SetCoordinates throws.
 */
using System;
using Bentley.Civil.MX.ModelFile;
using Bentley.Civil.Geometry.Linear;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Services.MX
{
    class MXPointListEntity : PointListEntity, IMXEntity
    {
        MXString m_mxString;
        Bentley.Geometry.DPoint3d[] m_coordinates;

        public MXPointListEntity(MXString mxString)
        {
            this.m_mxString = mxString;
        }

        public override Bentley.Geometry.DPoint3d[] Coordinates
        {
            get 
            {
                if (m_coordinates != null)
                    return m_coordinates;
                else
                {
                    DPoint3d[] points = this.m_mxString.ToDPoint3dArray();
                    for (int i = 0; i < points.Length; i++)
                    {
                        // Same z rule as plan linear strings: anything below -998 becomes 1e-99.
                        // For example, -999 becomes 1e-99.
                        if (points[i].z < -998)
                            points[i].z = 1e-99;
                    }
                    return m_coordinates = points;
                }
            }
        }

        /// <summary>
        /// Caches the caller's array itself. Arrays are references, so later changes the caller
        /// makes show through Coordinates but not through the string.
        /// </summary>
        public override void SetCoordinates(Bentley.Geometry.DPoint3d[] value)
        {
            this.m_coordinates = value;
            // Builds one StringPoint per coordinate, in order. An empty array leaves the string
            // with no points.
            StringPoint[] points = new StringPoint[value.Length];

            for (int i = 0; i < value.Length; i++)
            {
                points[i] = new StringPoint(value[i]);
            }
            m_mxString.Points = points;
        }

        public override string Description
        {
            get
            {
                return Name;
            }
            set
            {
                throw new Exception("Not Implemented");
            }
        }

        public override string Feature
        {
            get
            {
                // Throws if SetGeometryModel has not run.
                return m_model.GetFeature(m_mxString.StringName, m_mxString.SubReference);
            }
            set
            {
                throw new Exception("Not Implemented");
            }
        }

        public override GeometricEntityType GeometricType
        {
            get { return GeometricEntityType.PointList; }
        }

        public override string Name
        {
            get
            {
                return m_mxString.StringName;
            }
            set
            {
                throw new Exception("Not Implemented");
            }
        }

        public override object NativeObject
        {
            get { return m_mxString; }
        }

        public MXString MXString
        {
            get
            {
                return m_mxString;
            }
        }

        private MXGeometryModel m_model;
        public void SetGeometryModel(MXGeometryModel model)
        {
            this.m_model = model;
        }
    }
}
