/*
 * Holds a colour as four bytes that cannot change after construction. Every value is made through
 * the FromRGB, FromRGBa or FromHex factories or a named colour. Equality and hashing use all four
 * components. ToString writes "#AARRGGBB", the form FromHex reads, so a colour survives a trip
 * through text.
 */
using System;
using System.Globalization;

namespace Bentley.SXPlatform.Core.Drawing
{
    /// <summary>A colour: red, green, blue and opacity (alpha, 255 opaque), 0..255 each.</summary>
    public struct RGBAColor : IEquatable<RGBAColor>
    {
        private readonly byte m_red;
        private readonly byte m_green;
        private readonly byte m_blue;
        private readonly byte m_alpha;

        /// <summary>
        /// Private, so all creation goes through the factories below.
        /// </summary>
        private RGBAColor(byte red, byte green, byte blue, byte alpha)
        {
            m_red = red;
            m_green = green;
            m_blue = blue;
            m_alpha = alpha;
        }

        public byte red { get { return m_red; } }

        public byte green { get { return m_green; } }

        public byte blue { get { return m_blue; } }

        public byte alpha { get { return m_alpha; } }

        public static RGBAColor FromRGBa(byte red, byte green, byte blue, byte alpha)
        {
            return new RGBAColor(red, green, blue, alpha);
        }

        /// <summary>The colour with another opacity.</summary>
        public static RGBAColor FromRGBa(RGBAColor color, byte alpha)
        {
            return new RGBAColor(color.m_red, color.m_green, color.m_blue, alpha);
        }

        public static RGBAColor FromRGB(byte red, byte green, byte blue)
        {
            // Alpha 255 makes the colour fully opaque.
            return new RGBAColor(red, green, blue, 255);
        }

        /// <summary>Reads "#AARRGGBB" or "#RRGGBB" (opaque).</summary>
        public static RGBAColor FromHex(string hex)
        {
            // The leading '#' is dropped before parsing. Null or non-hex text throws, and more
            // than eight hex digits overflow a uint.
            uint value = uint.Parse(hex.TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            // More than six digits means the top byte is alpha. For "#80FF0000", value is
            // 0x80FF0000, so alpha is 0x80 (128), red 0xFF and green and blue 0. For "#FF8C00",
            // alpha is 255. A seven-digit string also counts as having alpha, taken from its first
            // digit.
            byte alpha = hex.TrimStart('#').Length > 6 ? (byte)(value >> 24) : (byte)255;
            // Each byte cast keeps only the low eight bits of its shift, picking out one
            // component.
            return new RGBAColor((byte)(value >> 16), (byte)(value >> 8), (byte)value, alpha);
        }

        public bool Equals(RGBAColor other)
        {
            return m_red == other.m_red && m_green == other.m_green && m_blue == other.m_blue && m_alpha == other.m_alpha;
        }

        public override bool Equals(object obj)
        {
            return obj is RGBAColor && Equals((RGBAColor)obj);
        }

        public override int GetHashCode()
        {
            // Packs the components in the same order as the hex text, so equal colours always give
            // equal hashes.
            return m_alpha << 24 | m_red << 16 | m_green << 8 | m_blue;
        }

        public override string ToString()
        {
            // Alpha comes first, matching FromHex, so FromHex(c.ToString()) equals c.
            return string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}{3:X2}", m_alpha, m_red, m_green, m_blue);
        }

        /// <summary>
        /// Each named colour is built fresh, fully opaque, on every access; comparing two of them
        /// uses component equality.
        /// </summary>
        public static RGBAColor Aqua { get { return FromRGB(0x00, 0xFF, 0xFF); } }
        public static RGBAColor Black { get { return FromRGB(0x00, 0x00, 0x00); } }
        public static RGBAColor Blue { get { return FromRGB(0x00, 0x00, 0xFF); } }
        public static RGBAColor Brown { get { return FromRGB(0xA5, 0x2A, 0x2A); } }
        public static RGBAColor BurlyWood { get { return FromRGB(0xDE, 0xB8, 0x87); } }
        public static RGBAColor DarkGray { get { return FromRGB(0xA9, 0xA9, 0xA9); } }
        public static RGBAColor DarkOrange { get { return FromRGB(0xFF, 0x8C, 0x00); } }
        public static RGBAColor DarkRed { get { return FromRGB(0x8B, 0x00, 0x00); } }
        public static RGBAColor DarkSlateGray { get { return FromRGB(0x2F, 0x4F, 0x4F); } }
        public static RGBAColor DeepSkyBlue { get { return FromRGB(0x00, 0xBF, 0xFF); } }
        public static RGBAColor DodgerBlue { get { return FromRGB(0x1E, 0x90, 0xFF); } }
        public static RGBAColor Fuchsia { get { return FromRGB(0xFF, 0x00, 0xFF); } }
        public static RGBAColor Gray { get { return FromRGB(0x80, 0x80, 0x80); } }
        public static RGBAColor Green { get { return FromRGB(0x00, 0x80, 0x00); } }
        public static RGBAColor LightGray { get { return FromRGB(0xD3, 0xD3, 0xD3); } }
        public static RGBAColor LightSkyBlue { get { return FromRGB(0x87, 0xCE, 0xFA); } }
        public static RGBAColor Lime { get { return FromRGB(0x00, 0xFF, 0x00); } }
        public static RGBAColor LimeGreen { get { return FromRGB(0x32, 0xCD, 0x32); } }
        public static RGBAColor Maroon { get { return FromRGB(0x80, 0x00, 0x00); } }
        public static RGBAColor Navy { get { return FromRGB(0x00, 0x00, 0x80); } }
        public static RGBAColor Olive { get { return FromRGB(0x80, 0x80, 0x00); } }
        public static RGBAColor OliveDrab { get { return FromRGB(0x6B, 0x8E, 0x23); } }
        public static RGBAColor Orange { get { return FromRGB(0xFF, 0xA5, 0x00); } }
        public static RGBAColor Purple { get { return FromRGB(0x80, 0x00, 0x80); } }
        public static RGBAColor Red { get { return FromRGB(0xFF, 0x00, 0x00); } }
        public static RGBAColor Silver { get { return FromRGB(0xC0, 0xC0, 0xC0); } }
        public static RGBAColor Teal { get { return FromRGB(0x00, 0x80, 0x80); } }
        public static RGBAColor White { get { return FromRGB(0xFF, 0xFF, 0xFF); } }
        public static RGBAColor Yellow { get { return FromRGB(0xFF, 0xFF, 0x00); } }
    }
}
