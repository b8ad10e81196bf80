using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    // Control the objects instantiated by Guid, the main idea is that if two objects pointed by their guid
    // reference to another, then say the same Guid, there two instentiate again the object being pointed. This way
    // the referential links are not lost by multiple instances of objects with the same Guid reference
    public class ReferentialMap<O> : Dictionary<Guid, O> where O:ObjectItem
    {

        /// <summary>
        /// "new" hides the base getter only when the map is used through this type; through
        /// Dictionary or IDictionary a missing key still throws, and the setter stays the base one.
        /// </summary>
        public new O this[Guid guid]
        {
            get
            {
                O item = null;
                if (!TryGetValue(guid, out item))
                    return null;

                return item;
            }
        }
    }
}
