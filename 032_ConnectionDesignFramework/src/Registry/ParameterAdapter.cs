/*
 * Pairs a parameter type with the class registered to adapt it.
 */
using System;

namespace ConnectionDesignFramework.Registry
{
    class ParameterAdapter
    {
        private readonly Type mType;
        private readonly Type mClass;

        public ParameterAdapter(Type Type, Type Class)
        {
            mType = Type;
            mClass = Class;
        }

        public Type Type => mType;
        public Type Class => mClass;
    }
}
