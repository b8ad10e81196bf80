/*
 * Maps types to arrays of ConnectionCharacteristicData and also carries a default type that is
 * fixed at construction.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Registry
{
    internal class TypesByConnectionsClassType:Dictionary<Type,ConnectionCharacteristicData[]>
    {
        public TypesByConnectionsClassType(Type DefaultType)
        {
            this.mDefaultType = DefaultType;
        }

        private readonly Type mDefaultType;

        public Type DefaultType { get { return mDefaultType; } }
    }
}
