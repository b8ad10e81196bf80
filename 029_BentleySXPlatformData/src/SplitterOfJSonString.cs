/*
 * Breaks JSON-like text into pieces without turning them into typed values. One instance holds the
 * text, a cursor m_index and a failure flag m_success. All readers advance the same cursor, and
 * LookAhead peeks by restoring it afterwards. Arrays become an ArrayList of their elements,
 * objects become an ArrayList of two-string arrays holding key and value, and quoted strings keep
 * their quotes. A reader that meets malformed input clears m_success and returns null, and the
 * callers check the flag after each step and pass the null up to the public entry points, each of
 * which uses a fresh instance.
 */
using System.Collections;
using System.Text;

namespace Bentley.SXPlatform.Data {
    public class SplitterOfJSonString {
        /// <summary>
        /// The readers rely on this order: codes 0 through 7 end a bare value, and 8 covers every
        /// other character.
        /// </summary>
        private const int TOKEN_NONE = 0;
        private const int TOKEN_CURLY_OPEN = 1;
        private const int TOKEN_CURLY_CLOSE = 2;
        private const int TOKEN_SQUARED_OPEN = 3;
        private const int TOKEN_SQUARED_CLOSE = 4;
        private const int TOKEN_COLON = 5;
        private const int TOKEN_COMMA = 6;
        private const int TOKEN_STRING = 7;
        private const int TOKEN_OTHER = 8;
        /// <summary>
        /// Initial capacity, in characters, of the builder that copies a quoted string.
        /// </summary>
        private const int BUILDER_CAPACITY = 2000;

        private readonly string m_codedString;

        /// <summary>
        /// Set to false by the first reader that fails; only the constructor sets it to true.
        /// </summary>
        private bool m_success;
        private int m_index;

        private void IgnoreWhitespace()
        {
            while (m_index < m_codedString.Length)
            {
                if (!char.IsWhiteSpace(m_codedString[m_index]))
                    return;

                m_index++;
            }
        }

        private int NextToken()
        {
            // Skips whitespace and then consumes exactly one character, so TOKEN_OTHER also uses
            // up, for example, the first digit of a number; readers that need that character peek
            // with LookAhead instead.
            IgnoreWhitespace();

            if (m_index == m_codedString.Length)
                return TOKEN_NONE;

            char c = m_codedString[m_index];
            m_index++;
            switch (c)
            {
                case '{':
                    return TOKEN_CURLY_OPEN;
                case '}':
                    return TOKEN_CURLY_CLOSE;
                case '[':
                    return TOKEN_SQUARED_OPEN;
                case ']':
                    return TOKEN_SQUARED_CLOSE;
                case ':':
                    return TOKEN_COLON;
                case ',':
                    return TOKEN_COMMA;
                case '"':
                    return TOKEN_STRING;
            }
            return TOKEN_OTHER;
        }

        private int LookAhead()
        {
            // The finally restores the cursor on every path, so a peek consumes neither the token
            // nor the whitespace before it.
            int saveIndex = m_index;
            try
            {
                return NextToken();
            }
            finally
            {
                m_index = saveIndex;
            }
        }

        private ArrayList SplitTheArray(bool isPropertySet)
        {
            ArrayList splittedObjects = new ArrayList();
            // Consumes the opening bracket without checking which character it is.
            NextToken();
            bool endArray = false;
            while (!endArray)
            {
                int nextToken = LookAhead();

                if (nextToken == TOKEN_NONE)
                {
                    m_success = false;
                    return null;
                }
                // Commas are skipped wherever they appear, so [1,,2] yields the same two elements
                // as [1,2].
                if (nextToken == TOKEN_COMMA)
                {
                    NextToken();
                    continue;
                }
                else if (nextToken == TOKEN_SQUARED_CLOSE)
                {
                    NextToken();
                    break;
                }
                if (isPropertySet)
                {
                    // In property-set mode each element is kept as the raw text of its object
                    // rather than split into key/value pairs.
                    string objectOnTheArray = FindPropertySetForArray();
                    if (!m_success) return null;
                    splittedObjects.Add(objectOnTheArray);
                }
                else
                {
                    // isPropertySet is always false on this branch, so nested arrays are also
                    // split in value mode.
                    object objectOnTheArray = FindValue(isPropertySet);
                    if (!m_success) return null;
                    splittedObjects.Add(objectOnTheArray);
                }
            }
            return splittedObjects;
        }

        private string FindString()
        {
            StringBuilder stringBuilder = new StringBuilder(BUILDER_CAPACITY);
            char c;
            bool found;
            IgnoreWhitespace();

            // The result keeps its surrounding quotes; the first character is consumed as the
            // opening quote without being checked, so this must only be reached when a quote comes
            // next.
            stringBuilder.Append('\"');
            c = m_codedString[m_index++];

            found = false;
            while (!found)
            {
                if (m_index == m_codedString.Length)
                    break;

                c = m_codedString[m_index++];
                if (c == '"')
                {
                    stringBuilder.Append('\"');
                    found = true;
                    break;
                }
                else if (c == '\\')
                {
                    // The backslash is kept, and the character after it is kept only if it is a
                    // quote or another backslash, so an escaped quote does not end the string; any
                    // other escaped character is dropped, turning "a\nb" into "a\b".
                    stringBuilder.Append('\\');
                    if (m_index == m_codedString.Length)
                        break;
                    c = m_codedString[m_index++];
                    if (c == '"' || c == '\\')
                        stringBuilder.Append(c);
                }
                else
                {
                    stringBuilder.Append(c);
                }
            }
            // Text that ends before the closing quote is a failure.
            if (!found)
            {
                m_success = false;
                return null;
            }
            return stringBuilder.ToString();
        }

        private string FindOther()
        {
            StringBuilder stringBuilder = new StringBuilder();
            bool found;

            IgnoreWhitespace();

            found = false;
            while (!found)
            {
                // Stops before the next non-whitespace character that is structural or a quote, or
                // at the end of the text. TOKEN_NONE counts as found, so a bare value at the very
                // end succeeds. Whitespace inside the value is copied, but whitespace just before
                // the stopping token is not: "12 ," gives "12".
                found = LookAhead() >= TOKEN_NONE && LookAhead() <= TOKEN_STRING;
                if (found || m_index == m_codedString.Length)
                {
                    break;
                }
                char c = m_codedString[m_index++];
                stringBuilder.Append(c);
            }

            if (!found)
            {
                m_success = false;
                return null;
            }
            return stringBuilder.ToString();
        }

        private string FindIDForPropertySet()
        {
            StringBuilder stringBuilder = new StringBuilder();
            bool found;
            IgnoreWhitespace();

            found = false;
            while (!found)
            {
                // Same scan as FindOther, but it stops only before an opening brace or at the end
                // of the text, so colons, commas and quotes are copied into the result.
                found = LookAhead() >= TOKEN_NONE && LookAhead() <= TOKEN_CURLY_OPEN;
                if (found || m_index == m_codedString.Length)
                {
                    break;
                }
                char c = m_codedString[m_index++];
                stringBuilder.Append(c);
            }
            if (!found)
            {
                m_success = false;
                return null;
            }
            return stringBuilder.ToString();
        }

        private ArrayList FindPropertySet()
        {
            ArrayList keyValuePair = new ArrayList();
            // Consumes the opening brace without checking it.
            NextToken();
            bool endPropertySet = false;
            while (!endPropertySet)
            {
                int nextToken = LookAhead();

                if (nextToken == TOKEN_NONE)
                {
                    m_success = false;
                    return null;
                }
                if (nextToken == TOKEN_COMMA)
                {
                    NextToken();
                    continue;
                }
                else if (nextToken == TOKEN_CURLY_CLOSE)
                {
                    NextToken();
                    break;
                }

                string[] keyValue = new string[2];
                // Keys must be quoted, since FindString treats whatever character comes first as
                // the opening quote.
                string key = FindString();
                if (!m_success)
                {
                    m_success = false;
                    return null;
                }

                // A key that is not followed by a colon makes the whole set fail.
                nextToken = NextToken();
                if (nextToken != TOKEN_COLON)
                {
                    m_success = false;
                    return null;
                }

                string value = FindPropertyValue();

                if (!m_success)
                {
                    m_success = false;
                    return null;
                }

                // Both parts are stored as text: {"a":1} yields one pair whose key is "a" with its
                // quotes and whose value is 1.
                keyValue[0] = key;
                keyValue[1] = value;

                if (!m_success) return null;
                keyValuePair.Add(keyValue);
            }
            return keyValuePair;
        }

        private string FindPropertySetForArray()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Consumes the opening brace; the text up to the next closing brace is copied as it
            // stands, and the result puts both braces back around it.
            NextToken();
            bool endPropertySetForArray = false;
            char c;

            while (!endPropertySetForArray)
            {
                int nextToken = LookAhead();
                if (nextToken == TOKEN_NONE)
                {
                    m_success = false;
                    return null;
                }
                else if (nextToken == TOKEN_CURLY_CLOSE)
                {
                    NextToken();
                    break;
                }

                bool isFinished = false;
                while (!isFinished)
                {
                    // Copies colons, commas and quotes as well, until the next non-whitespace
                    // character is a closing brace; whitespace just before that brace is not
                    // copied.
                    isFinished = LookAhead() == TOKEN_CURLY_CLOSE;
                    if (isFinished || m_index == m_codedString.Length)
                    {
                        break;
                    }
                    c = m_codedString[m_index++];
                    stringBuilder.Append(c);
                }
                // Reaching the end of the text without a closing brace is a failure.
                if (!isFinished)
                {
                    m_success = false;
                    return null;
                }
            }

            return string.Format("{0}{1}{2}", '{', stringBuilder.ToString(), '}');
        }

        private object FindValue(bool isPropertySet)
        {
            // The reader is chosen from the peeked token without consuming it, so each reader
            // still sees its own opening character.
            int nextToken = LookAhead();
            switch (nextToken)
            {
                case TOKEN_STRING:
                    return FindString();
                case TOKEN_CURLY_OPEN:
                    return FindPropertySet();
                case TOKEN_SQUARED_OPEN:
                    return SplitTheArray(isPropertySet);
                case TOKEN_CURLY_CLOSE:
                case TOKEN_COLON:
                    m_success = false;
                    return null;
                case TOKEN_NONE:
                default:
                    // Numbers, literals and other bare text are returned as raw strings; at the
                    // end of the text FindOther returns an empty string.
                    return FindOther();
            }
        }

        private string FindPropertyValue()
        {
            // Only quoted values are read as strings; anything else, including a nested object or
            // array, is read as raw text up to the next comma or closing brace.
            int nextToken = LookAhead();
            if (nextToken == TOKEN_STRING)
            {
                return FindString();
            }
            else
            {
                return ReadUntilCommaOrEnd();
            }
        }

        private string ReadUntilCommaOrEnd()
        {
            StringBuilder stringBuilder = new StringBuilder();
            bool found;

            found = false;
            while (!found)
            {
                // LookAhead skips whitespace, so spaces after the colon are copied while spaces
                // before the comma or brace are not: {"a": 1} gives " 1".
                found = LookAhead() == TOKEN_COMMA || LookAhead() == TOKEN_CURLY_CLOSE;
                // A colon met along the way discards the text gathered so far and is consumed, so
                // only the part after the last colon survives; a value written as {"b":1} comes
                // back as 1.
                if (LookAhead() == TOKEN_COLON)
                {
                    stringBuilder.Clear();
                    NextToken();
                }
                if (found || m_index == m_codedString.Length)
                {
                    break;
                }
                char c = m_codedString[m_index++];
                stringBuilder.Append(c);
            }
            // Running out of text before a comma or closing brace is a failure, even for the last
            // value.
            if (!found)
            {
                m_success = false;
                return null;
            }
            return stringBuilder.ToString();
        }

        public SplitterOfJSonString(string codedString)
        {
            m_codedString = codedString;
            m_success = true;
            // Splitting starts at the first non-whitespace character, which the entry points
            // consume unchecked as the opening bracket or brace.
            m_index = 0;
        }

        public static object SplitArray(string codedString, bool isPropertySet)
        {
            // A null input gives null without building a splitter; a failed split also gives null,
            // so the two cases look the same to the caller.
            if (codedString == null) return null;
            SplitterOfJSonString splitterOfJSONString = new SplitterOfJSonString(codedString);
            // With isPropertySet set, elements come back as raw object strings; otherwise they
            // come back as strings and nested ArrayLists.
            var splitArray = splitterOfJSONString.SplitTheArray(isPropertySet);
            return splitArray;
        }

        public static object SplitPropertySet(string codedString)
        {
            if (codedString == null) return null;
            SplitterOfJSonString splitterOfJSONString = new SplitterOfJSonString(codedString);
            // Returns an ArrayList of two-element string arrays, one per key/value pair, in input
            // order.
            var splitPropertySet = splitterOfJSONString.FindPropertySet();
            return splitPropertySet;
        }
    }
}
