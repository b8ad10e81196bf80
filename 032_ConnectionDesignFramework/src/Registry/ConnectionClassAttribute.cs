using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// Abstract class to identify all attributes that need to be implemented in the Connection Classes
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public abstract class ConnectionClassAttribute : Attribute
    {
        /// <summary>
        /// Abstract with a protected constructor, so only derived attribute types can be applied.
        /// </summary>
        protected ConnectionClassAttribute()
        {
        }
    }
}
