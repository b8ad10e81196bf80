/*
 * Declares how parameter adapters are registered under three type arguments, and how reference
 * instances are registered.
 */
using System;

namespace ConnectionDesignFramework.Registry
{
    public interface IRegisterer
    {
        void RegisterParameterAdapter<ParameterType, AdapterType, AdapterClass>()
            where AdapterClass : class;

        void RegisterReferenceInstance<ObjectType>(ObjectType Object);
    }
}
