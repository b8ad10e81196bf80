using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// Associates a resource identifier with up to two ResourceDictionary locations.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=true)]
    public class ResourceUriAttribute : Attribute
    {
        /// <param name="ID"> Resource Identifier</param>
        /// <param name="resourceDictionaryUri_1">The location of the first ResourceDictionary</param>
        /// <param name="resourceDiactionaryUri_2">The location of the second ResourceDictionary</param>
        public ResourceUriAttribute(string ID, string resourceDictionaryUri_1, string resourceDiactionaryUri_2)
        {
            m_ID = ID;
            m_resourceDictionaryUri_1 = resourceDictionaryUri_1;
            m_resourceDictionaryUri_2 = resourceDiactionaryUri_2;
        }

        /// <summary>
        /// Chains with null, so a class naming one dictionary leaves ResourceDictionaryUri_2 null.
        /// </summary>
        public ResourceUriAttribute(string ID, string resourceDictionaryUri_1) : this(ID, resourceDictionaryUri_1, null) { }

        /// <summary>
        /// Location of the first ResourceDictionary.
        /// </summary>
        public string ResourceDictionaryUri_1
        {
            get { return m_resourceDictionaryUri_1; }
        }

        /// <summary>
        /// Location of the second ResourceDictionary.
        /// </summary>
        public string ResourceDictionaryUri_2
        {
            // Null when the one-location constructor was used; check before loading.
            get { return m_resourceDictionaryUri_2; }
        }

        /// <summary>
        /// ID is the resource identifier passed in through the constructor.
        /// </summary>        
        public string ID
        {
            get { return m_ID; }
        }

        /// <summary>
        /// Readonly fields without setters mean values come only from a constructor and cannot be
        /// given as named attribute arguments.
        /// </summary>
        private readonly string m_ID;
        private readonly string m_resourceDictionaryUri_1;
        private readonly string m_resourceDictionaryUri_2;
    }
}
