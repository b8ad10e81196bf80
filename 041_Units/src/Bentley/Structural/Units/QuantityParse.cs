using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// Reads and writes the unit part of quantity texts. The user form joins units with '*' and puts
    /// denominators after '/', with whole or bracketed fractional exponents: "kN*m", "kip/in2",
    /// "m(1/2)". The persistent form writes each unit as its code and signed exponent, separated by
    /// spaces: "kp in-2".
    /// </summary>
    internal static class QuantityParse
    {
        private static readonly Regex s_userPair = new Regex(@"\G\s*([*/]?)\s*([^\s*/()0-9.]+)(\([0-9.]+/[0-9.]+\)|[0-9.]+)?");

        public static string UserUnitString(QuantityUnits units)
        {
            if (units == null)
            {
                return string.Empty;
            }
            var text = new StringBuilder();
            for (int i = 0; i < units.Count; i++)
            {
                if (i > 0 && units.IsExponentPositive(i))
                {
                    text.Append('*');
                }
                text.Append(units.UnitWithExponent(i).ToUserString("G", CultureInfo.InvariantCulture));
            }
            return text.ToString();
        }

        /// <summary>Reads a user unit text; an empty text gives no units (null).</summary>
        public static QuantityUnits FromUserUnitString(string text, Quantity.ParseOptions options)
        {
            text = text.Trim();
            if (text.Length == 0)
            {
                return null;
            }
            var pairs = new List<UnitExponentPair>();
            int position = 0;
            while (position < text.Length)
            {
                Match match = s_userPair.Match(text, position);
                if (!match.Success || match.Length == 0)
                {
                    throw new FormatException(string.Format("Cannot read the units '{0}'", text));
                }
                pairs.Add(UnitExponentPair.FromUserString(match.Groups[2].Value, options, match.Groups[3].Value, match.Groups[1].Value, CultureInfo.InvariantCulture));
                position += match.Length;
            }
            return QuantityUnitsCache.Fetch(pairs.ToArray());
        }

        public static string PersistentUnitString(QuantityUnits units)
        {
            if (units == null)
            {
                return string.Empty;
            }
            var codes = new string[units.Count];
            for (int i = 0; i < units.Count; i++)
            {
                codes[i] = units.UnitWithExponent(i).ToPersistentString("R");
            }
            return string.Join(" ", codes);
        }

        /// <summary>Reads the codes of a persistent unit text ("kp in-2"); none gives no units (null).</summary>
        public static QuantityUnits FromPersistentUnitStrings(IList<string> codes)
        {
            if (codes.Count == 0)
            {
                return null;
            }
            var pairs = new UnitExponentPair[codes.Count];
            for (int i = 0; i < codes.Count; i++)
            {
                string code = codes[i];
                pairs[i] = UnitExponentPair.FromPersistentString(code.Substring(0, Math.Min(2, code.Length)), code.Length > 2 ? code.Substring(2) : null);
            }
            return QuantityUnitsCache.Fetch(pairs);
        }
    }
}
