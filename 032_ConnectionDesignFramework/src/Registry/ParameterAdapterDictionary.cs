/*
 * Maps a parameter type to its registered adapter pairing.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Registry
{
    internal class ParameterAdapterDictionary : Dictionary<Type, ParameterAdapter> { }
}
