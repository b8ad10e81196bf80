using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// Identifies the method to render the 3D connection.
    /// <para>Atributo designativo de uma propriedade para a representação 3D da ligação</para>
    /// </summary>
    /// <see cref="ConnectionDesignFramework.Rendering.I3DModel"/>
    /// <see cref="ConnectionDesignFramework.Rendering.I3DView"/>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class Rendering3DMethodAttribute : Attribute
    {
        /// <summary>
        /// Marker attribute with no data; it is found by reflection on the method it decorates.
        /// </summary>
        public Rendering3DMethodAttribute()
        {
        }
    }
}
