/*
 * Builds connections, their property descriptors and their view models from classes looked up in
 * the registered types, and instantiates joints by type. Both connection and view-model creation
 * pass the registry's ReferenceInstances to the looked-up class.
 */
using System;
using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Framework
{
    internal class TypeBuilder
    {
        private readonly IRegisteredTypes mRegisteredTypes;

        public TypeBuilder(IRegisteredTypes RegisteredTypes)
        {
            mRegisteredTypes = RegisteredTypes;
        }

        public CDFConnection CreateConnection(string ClassName, Guid ID)
        {
            ConnectionClass connectionClass = mRegisteredTypes.ConnectionClass(ClassName);
            return connectionClass.CreateConnection(mRegisteredTypes.ReferenceInstances, ID);
        }

        public IPropertyDescriptor[] PropertyDescriptorOf(string ClassName) => 
            mRegisteredTypes.ConnectionClass(ClassName).PropertyDescriptor;

        public object CreateViewModel(CDFConnection Connection)
        {
            ConnectionViewModelClass viewModel = mRegisteredTypes.ConnectionViewModel(Connection);
            return viewModel.CreateViewModel(Connection, mRegisteredTypes.ReferenceInstances);
        }

        /// <summary>
        /// The type needs a public parameterless constructor; a type that is not a Joint yields
        /// null rather than an exception.
        /// </summary>
        public Joint CreateJoint(Type JointType) => Activator.CreateInstance(JointType) as Joint;
    }
}
