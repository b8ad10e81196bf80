using System;
using System.Reflection;
using System.Resources;

namespace Bentley.SXPlatform.Core
{
    public static class TypeSystemExtension
    {
        /// <summary>
        /// The text of key in a resource class (the class a string table generates): read from
        /// its ResourceManager, else from its static property named key. Null when it has none.
        /// </summary>
        public static string ResourceString(this Type resourceType, string key)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;
            PropertyInfo manager = resourceType.GetProperty("ResourceManager", flags);
            if (manager != null && typeof(ResourceManager).IsAssignableFrom(manager.PropertyType))
            {
                PropertyInfo culture = resourceType.GetProperty("Culture", flags);
                return ((ResourceManager)manager.GetValue(null, null)).GetString(key, culture == null ? null : (System.Globalization.CultureInfo)culture.GetValue(null, null));
            }
            PropertyInfo property = resourceType.GetProperty(key, flags);
            return property == null ? null : property.GetValue(null, null) as string;
        }
    }
}
