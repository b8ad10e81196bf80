/*
 * Wraps an MX string that this layer can name and describe but not convert to geometry. The reason
 * it reports is always UnhandledElement. Name, Description and NativeObject come from the wrapped
 * string. Feature asks the geometry model for the string's style, so SetGeometryModel must be
 * called before Feature is read. Every property setter throws.
 */
using System;
using Bentley.Civil.MX.ModelFile;

namespace Bentley.Civil.Geometry.Services.MX
{
    class MXUnsupportedEntity : UnsupportedEntity, IMXEntity
    {
        public MXUnsupportedEntity(MXString mxString)
        {
            this.m_mxString = mxString;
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
            get { return GeometricEntityType.Unsupported; }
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

        public override UnsupportedReason Reason
        {
            get { return UnsupportedReason.UnhandledElement; }
        }

        public override object NativeObject
        {
            get { return m_mxString; }
        }

        private MXString m_mxString;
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
