/*
 * Pairs a key of any type with the text shown for it. A list shows the text through ToString and
 * can find an entry through EqualsKey, without knowing the key's type.
 */
namespace Bentley.SXPlatform.Core
{
    /// <summary>A key and the text shown for it in a list.</summary>
    public interface IDisplayedKeyValuePair
    {
        object Key { get; }

        string Value { get; }

        bool EqualsKey(object key);
    }

    public class DisplayedKeyValuePair<T> : IDisplayedKeyValuePair
    {
        private readonly T m_key;
        private readonly string m_value;

        public DisplayedKeyValuePair(T key, string value)
        {
            m_key = key;
            m_value = value;
        }

        public object Key
        {
            get { return m_key; }
        }

        public string Value
        {
            get { return m_value; }
        }

        public bool EqualsKey(object key)
        {
            // Static object.Equals is true when both are null, and otherwise defers to the key's
            // Equals. A boxed int 3 matches another int 3 but not a long 3.
            return Equals(m_key, key);
        }

        public override string ToString()
        {
            return m_value;
        }
    }
}
