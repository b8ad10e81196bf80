/*
 * Enumerable view over every string in an MX model. Each GetEnumerator call starts a fresh pass
 * over model.GetEnumerator(). The constructor chosen decides whether the pass is filtered to one
 * entity type.
 */
using System.Collections.Generic;
using Bentley.Civil.MX.ModelFile;

namespace Bentley.Civil.Geometry.Services.MX
{
    class MXGeometricEntityIterator : GeometricEntityIterator
    {
        private MXModel m_model;
        private bool m_filterByType;
        private GeometricEntityType m_type;
        private MXGeometryModel m_geometryModel;

        public MXGeometricEntityIterator(MXModel model, MXGeometryModel geometryModel)
        {
            m_geometryModel = geometryModel;
            m_model = model;
            m_filterByType = false;
        }

        /// <summary>
        /// With this constructor, only entities of the given type are yielded. A Profile filter
        /// yields the default verticals of compound alignments.
        /// </summary>
        public MXGeometricEntityIterator(MXModel model, MXGeometryModel geometryModel, GeometricEntityType type)
        {
            m_geometryModel = geometryModel;
            m_model = model;
            m_type = type;
            m_filterByType = true;
        }

        public override IEnumerator<GeometricEntity> GetEnumerator()
        {
            if (m_filterByType)
                return new MXGeometricEntityIteratorEnumerator(m_model.GetEnumerator(), m_geometryModel, m_type);

            return new MXGeometricEntityIteratorEnumerator(m_model.GetEnumerator(), m_geometryModel);
        }
    }
}
