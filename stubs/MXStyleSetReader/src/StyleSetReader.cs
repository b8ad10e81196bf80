// Stand-in for the outside MX style set reader library that 010 uses to name the feature of a string. MX's own
// style set files are not read: a style set is a plain text file of lines "MASK STYLE", where MASK is a string
// label of four characters in which ? stands for any character; the first style whose mask fits a string's label
// (else its sub-reference) is the string's.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Bentley.Civil.MX.StyleSetReader
{
    public class MXStyleHeader
    {
        internal MXStyleHeader(string mask, string name)
        {
            Mask = mask;
            Name = name;
        }

        public string Mask { get; private set; }
        public string Name { get; private set; }
    }

    public class MXStyleReader
    {
        readonly List<MXStyleHeader> m_styles = new List<MXStyleHeader>();

        public static MXStyleReader LoadStyleSetFile(string fileName)
        {
            var reader = new MXStyleReader();
            foreach (string line in File.ReadAllLines(fileName))
            {
                string[] w = line.Split(new[] { ' ', '\t' }, 2, System.StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 2 && !w[0].StartsWith("#"))
                    reader.m_styles.Add(new MXStyleHeader(w[0], w[1].Trim()));
            }
            return reader;
        }

        /// <summary>The style of the string, or null when no mask fits.</summary>
        public MXStyleHeader GetMXStyleHeaderForString(string stringName, string subReference)
        {
            return m_styles.FirstOrDefault(s => Fits(s.Mask, stringName)) ?? m_styles.FirstOrDefault(s => Fits(s.Mask, subReference));
        }

        static bool Fits(string mask, string label)
        {
            if (label == null || label.Length != mask.Length)
                return false;
            for (int i = 0; i < mask.Length; i++)
            {
                if (mask[i] != '?' && char.ToUpperInvariant(mask[i]) != char.ToUpperInvariant(label[i]))
                    return false;
            }
            return true;
        }
    }
}
