/*
 * Holds, unchanged, the metadata recorded when a connection class is registered, exposed read-only
 * through IConnectionClassData. The model joint's acronym and name are copied out of its attribute
 * at construction, while the connection class attribute is kept as the object itself.
 */
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Registry
{
    internal class ConnectionClassData : IConnectionClassData
    {
        private readonly string mClassName;
        private readonly string mAcronym;
        private readonly string mMainPageUrl;
        private readonly string mModelJointTypeName;
        private readonly string mModelJointDesignParametersTypeName;
        private readonly string mModelJointAcronym;
        private readonly string mModelJointName;
        private readonly string mFeatureID;

        /// <summary>
        /// Kept as a reference, so callers of ConnectionClass see the attribute instance passed in.
        /// </summary>
        private readonly ConnectionClassAttribute mConnectionClassAttribute;

        public ConnectionClassData(string ClassName, string Acronym, string MainPageUrl, string FeatureID, string ModelJointTypeName, string ModelJointDesignParametersTypeName, ConnectionClassAttribute ConnectionClassAttribute, ModelJointAttribute ModelJointAttribute)
        {
            mClassName = ClassName;
            mAcronym = Acronym;
            mConnectionClassAttribute = ConnectionClassAttribute;
            mMainPageUrl = MainPageUrl;
            mModelJointTypeName = ModelJointTypeName;
            mModelJointDesignParametersTypeName = ModelJointDesignParametersTypeName;
            // ModelJointAttribute must not be null, because its values are read here instead of
            // being stored by reference.
            mModelJointAcronym = ModelJointAttribute.Acronym;
            mModelJointName = ModelJointAttribute.Name;
            mFeatureID = FeatureID;
        }

        public string ClassName => mClassName;
        public string Acronym => mAcronym;
        public string ModelJointTypeName => mModelJointTypeName;
        public string ModelJointDesignParametersTypeName => mModelJointDesignParametersTypeName;
        public string MainPageUrl => mMainPageUrl;
        public ConnectionClassAttribute ConnectionClass => mConnectionClassAttribute;
        public string ModelJointName => mModelJointName;
        public string ModelJointAcronym => mModelJointAcronym;
        public string FeatureID => mFeatureID;
    }
}
