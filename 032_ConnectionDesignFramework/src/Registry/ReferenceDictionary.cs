/*
 * Maps a type to the shared instance registered for it.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Registry
{
    internal class ReferenceDictionary : Dictionary<Type, object> { }
}
