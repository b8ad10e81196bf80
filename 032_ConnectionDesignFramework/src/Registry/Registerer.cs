/*
 * Fills the reference-instance and parameter-adapter dictionaries given to it by its creator. It
 * implements IRegisterer explicitly, so its methods are reachable only through an IRegisterer
 * reference.
 */
using System;

namespace ConnectionDesignFramework.Registry
{
    class Registerer : IRegisterer
    {
        private readonly ReferenceDictionary mReferenceInstances;
        private readonly ParameterAdapterDictionary mParameterAdapters;

        public Registerer(ReferenceDictionary ReferenceInstances, ParameterAdapterDictionary ParameterAdapters)
        {
            mReferenceInstances = ReferenceInstances;
            mParameterAdapters = ParameterAdapters;
        }

        #region IRegisterer Members

        void IRegisterer.RegisterReferenceInstance<ObjectType>(ObjectType Object)
        {
            // Keyed by the generic type argument, not the object's runtime type; registering a
            // derived object as its base type files it under the base type.
            mReferenceInstances.Add(typeof(ObjectType), Object);
        }

        void IRegisterer.RegisterParameterAdapter<ParameterType, AdapterType, AdapterClass>()
        {
            // Keyed by ParameterType; the adapter records the adapter type and the adapter class
            // type.
            mParameterAdapters.Add(typeof(ParameterType), new ParameterAdapter(typeof(AdapterType), typeof(AdapterClass)));
        }
        #endregion
    }
}
