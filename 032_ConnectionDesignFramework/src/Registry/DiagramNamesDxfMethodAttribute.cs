using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// Identifies the method to that identifies the names of the dxf blocks 
    /// that will have the joint characteristics placed inside
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class DiagramNamesDxfMethodAttribute : Attribute
    {
        /// <summary>
        /// Marker attribute flagging the method that gives the DXF block names.
        /// </summary>
        public DiagramNamesDxfMethodAttribute()
        {
        }
    }
}
