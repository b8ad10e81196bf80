/*
 * Immutable pair of an ID and a URI string; a default instance leaves both null.
 */
using System;
using System.Windows;

namespace Bentley.SXPlatform.Constructs
{
    public struct ResourceDictionaryUri
    {
        public ResourceDictionaryUri(string ID, string uri)
        {
            m_ID = ID;
            m_uri = uri;
        }

        readonly string m_ID;
        readonly string m_uri;
        public string ID { get { return m_ID; } }

        public string Uri { get { return m_uri; } }
    }
}
