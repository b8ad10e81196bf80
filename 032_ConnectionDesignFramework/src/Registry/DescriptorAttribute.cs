using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// Identifies the Property that includes characteristics descriptor for Connection
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DescriptorAttribute : Attribute
    {
        /// <summary>
        /// Marker attribute flagging a descriptor property.
        /// </summary>
        public DescriptorAttribute()
        {
        }
    }
}
