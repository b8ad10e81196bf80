using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// Identifies the method to render the DXF file of the connection.
    /// <para>Atributo designativo de uma propriedade para a representação das geometrias da ligação em ficheiro dxf</para>
    /// </summary>
    /// <see cref="ConnectionDesignFramework.Rendering.I3DModel"/>
    /// <see cref="ConnectionDesignFramework.Rendering.IDxfDocument"/>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RenderingDxfMethodAttribute : Attribute
    {
        /// <summary>
        /// Marker attribute with no data; it flags the method that writes the connection geometry
        /// to a DXF document.
        /// </summary>
        public RenderingDxfMethodAttribute()
        {
        }
    }
}
