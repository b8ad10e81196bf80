/*
 * Maps a connection's runtime type to its registered view-model class.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Registry
{
    internal class ConnectionViewModelDictionary : Dictionary<Type, ConnectionViewModelClass> { }
}
