/*
 * Central registry that components fill and the framework then reads from. Connection components
 * get a registerer wired to the connection classes, view models and model joint conversors.
 * Structural type components get one wired to the reference instances and parameter adapters.
 * Every lookup afterwards reads these same collections.
 */
using ConnectionDesignFramework.Framework;
using System;

namespace ConnectionDesignFramework.Registry
{
    internal class RegisteredTypes : IRegisteredTypes
    {
        private readonly ConnectionClasses mConnectionClasses = new ConnectionClasses();
        private readonly ConnectionViewModelDictionary mViewModels = new ConnectionViewModelDictionary();
        private readonly ReferenceDictionary mReferenceInstances = new ReferenceDictionary();
        private readonly ParameterAdapterDictionary mParameterAdapters = new ParameterAdapterDictionary();
        private readonly ModelJointDataConversor mLoadsConversor = new ModelJointDataConversor();

        private ConnectionClass GetConnectionClass(string ClassName) => mConnectionClasses.ClassTypeOf(ClassName);

        public void RegisterComponentTypes(IConnectionDesignComponent Component)
        {
            // The registerer writes straight into this registry's own collections, so whatever the
            // component registers is visible through the lookups below.
            var register = new ConnectionComponentRegisterer(Component, mConnectionClasses, mViewModels, mLoadsConversor);
            Component.RegisterTypes(register);
        }

        public void RegisterStructuralTypesComponent(IStructuralTypeComponent Component)
        {
            var register = new Registerer(mReferenceInstances, mParameterAdapters);
            Component.RegisterTypes(register);
        }
        public ConnectionClass ConnectionClass(string ClassName) => GetConnectionClass(ClassName);
        public ConnectionClass ConnectionClass(Type ConnectionType) => mConnectionClasses.ClassTypeOf(ConnectionType);
        public ConnectionViewModelClass ConnectionViewModel(CDFConnection Connection)
        {
            // The lookup uses the exact runtime type, so a subclass of a registered connection
            // type finds no view model and throws.
            if (mViewModels.TryGetValue(Connection.GetType(), out var viewModel)) return viewModel;

            throw new ConnectionViewModelNotInstantiatedByBuilderException(Connection.GetType());
        }

        /// <summary>
        /// Exposes the live dictionary, not a copy.
        /// </summary>
        public ReferenceDictionary ReferenceInstances => mReferenceInstances;
        public ParameterAdapterDictionary ParameterAdapters => mParameterAdapters;
        public IModelTableConversors ModelJointDataConversors => mLoadsConversor;
        public IConnectionClasses ConnectionClasses => mConnectionClasses;
    }
}
