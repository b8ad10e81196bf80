/*
 * Pairs a connection class with a template name and its stored data, and turns them into a live
 * connection through a TypeBuilder. Being a struct, a default instance holds nulls, so
 * CreateConnection on it throws when reading the class name.
 */
using Bentley.SXPlatform.Core.DataRepository;
using System;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// A connection class together with a named template and its data
    /// </summary>
    public struct ConnectionClassTemplate
    {
        #region Private Contents

        private readonly IConnectionClassData mClassData;
        private readonly string mTemplateName;
        private readonly IData mData;

        #endregion

        #region Constructors

        public ConnectionClassTemplate(IConnectionClassData ClassData, string TemplateName, IData Data)
        {
            mClassData = ClassData;
            mTemplateName = TemplateName;
            mData = Data;
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// Each call gets a new connection with a fresh Guid, so repeated calls yield different
        /// IDs; the class's property descriptor is looked up before the template data is loaded
        /// into it.
        /// </summary>
        internal CDFConnection CreateConnection(TypeBuilder TypeBuilder)
        {
            CDFConnection lConnection = TypeBuilder.CreateConnection(mClassData.ClassName, Guid.NewGuid());
            TypeBuilder.PropertyDescriptorOf(mClassData.ClassName);
            lConnection.Load(mData);
            return lConnection;
        }

        #endregion

        #region Properties

        public IConnectionClassData ClassData { get { return mClassData; } }

        public string TemplateName { get { return mTemplateName; } }

        #endregion
    }
}
