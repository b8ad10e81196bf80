/*
 * Wraps a plain MX string as a 3D line string. The geometry is built from the string's points on
 * first read and then cached. SetGeometry replaces the cache and rewrites the wrapped string
 * through GeometryConverter.CreateFromPseudoGeometry. Feature uses the geometry model, so
 * SetGeometryModel must be called first. Name, Description and NativeObject all come from the
 * wrapped string, and every setter except SetGeometry throws.
 */
using System;
using Bentley.Civil.MX.ModelFile;
using Bentley.Civil.Geometry.Linear;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Services.MX
{
    class MXPlanLinearEntity : PlanLinearEntity, IMXEntity
    {
        MXString m_mxString;
        LinearElement m_geometry;

        public MXPlanLinearEntity(MXString mxString)
        {
            this.m_mxString = mxString;
        }

        public override LinearElement Geometry
        {
            get 
            {
                if (m_geometry != null)
                    return m_geometry;
                else
                {
                    DPoint3d[] points = this.m_mxString.ToDPoint3dArray();
                    for (int i = 0; i < points.Length; i++)
                    {
                        // Any z below -998 becomes 1e-99 before the line string is built. For
                        // example, -999 is replaced, while -998 is kept.
                        if (points[i].z < -998)
                            points[i].z = 1e-99;
                    }
                    return m_geometry = new LineString3d(points);
                }
            }
        }

        public override void SetGeometry(LinearElement value)
        {
            this.m_geometry = value;
            // Sends no vertical and empty labels. The ref argument lets the converter replace the
            // wrapped string, and Name and NativeObject then report the replacement.
            GeometryConverter.CreateFromPseudoGeometry("", "", "", value, null, ref m_mxString);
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
                // Throws if SetGeometryModel has not run, because m_model is dereferenced.
                return m_model.GetFeature(m_mxString.StringName, m_mxString.SubReference);
            }
            set
            {
                throw new Exception("Not Implemented");
            }
        }

        public override GeometricEntityType GeometricType
        {
            get 
            {
                return GeometricEntityType.PlanLinear;
            }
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
