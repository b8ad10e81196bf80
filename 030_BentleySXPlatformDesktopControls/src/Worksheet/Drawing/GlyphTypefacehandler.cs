using System;
using System.Windows;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Represents the glyph types typeface used by this component to write text inside the canvas
    /// </summary>
    internal class GlyphTypefacehandler
    {
        private GlyphTypeface m_glyphNormalTypeFace; 
        private GlyphTypeface m_glyphSymbolTypeFace;
        private GlyphTypeface m_glyphChineseTypeFace;
        /// <summary>
        /// Creates the glyph run using the microsoft sans serif font
        /// </summary>
        private void CreateGlyphNormalTypeFace()
        {
            var typeface = new Typeface(new FontFamily("Microsoft Sans Serif").ToString());
            // Construction fails at once if the normal face cannot be resolved, since every text
            // lookup needs it.
            if (!typeface.TryGetGlyphTypeface(out m_glyphNormalTypeFace))
                throw new InvalidOperationException("There is not a GlyphTypeface for the Microsoft Sans Serif");
        }
        
        /// <summary>
        /// Creates the glyph run using the chinese font
        /// </summary>
        private void CreateChineseTypeFace()
        {
            // The fallback face is loaded only when a character is missing from the normal face,
            // and throws if it cannot be resolved.
            var typeface = new Typeface(new FontFamily("Microsoft YaHei").ToString());
            if (!typeface.TryGetGlyphTypeface(out m_glyphChineseTypeFace))
                throw new InvalidOperationException("There is not a chinese GlyphTypeface for the Microsoft YaHei font");
        }

        /// <summary>
        /// Creates the glyph run using the microsoft sans serif font and also an extra bold and expanded style
        /// </summary>
        private void CreateGlyphSymbolTypeFace()
        {
            var typeface = new Typeface(new FontFamily("Microsoft Sans Serif"), FontStyles.Normal, FontWeights.ExtraBold, FontStretches.Expanded);
            // A failure here leaves the symbol face null; SymbolTypeFace then falls back to the
            // normal face.
            var result = typeface.TryGetGlyphTypeface(out m_glyphSymbolTypeFace);
        }

        private bool m_isNormalGlyph = true;
        
        /// <summary>
        /// Constructor of the glyph type face handler.
        /// Normal and type face are created here
        /// </summary>
        public GlyphTypefacehandler()
        {
            CreateGlyphNormalTypeFace();
            CreateGlyphSymbolTypeFace();
        }

        /// <summary>
        /// Gets the index value of a character inside the normal or chinese glyph type, depending on what type the glyph belongs.
        /// </summary>
        /// <param name="character">the character to search for inside the glyph type</param>
        /// <returns>index of the character found inside the glyph type</returns>
        public ushort GetGlypMapCharacter(char character)
        {
            ushort glyphIndex = 0;
            // The normal face is tried first, so a character in both faces always uses the normal
            // one.
            if (m_glyphNormalTypeFace.CharacterToGlyphMap.TryGetValue(character, out glyphIndex))
            {
                m_isNormalGlyph = true;
                return glyphIndex;
            }
            
            if (m_glyphChineseTypeFace == null)
                CreateChineseTypeFace();
            
            if (m_glyphChineseTypeFace.CharacterToGlyphMap.TryGetValue(character, out glyphIndex))
            {
                m_isNormalGlyph = false;
                return glyphIndex;
            }
            // A character in neither face still switches to the fallback face and returns the
            // index left by the failed lookup.
            m_isNormalGlyph = false;
            return glyphIndex;
        }

        /// <summary>
        /// Gets the glyph type depending whenever isNormalglyph is true or false
        /// </summary>
        public GlyphTypeface CurrentTypeface
        {
            get
            {
                // This reflects the last character looked up, not the text as a whole.
                return m_isNormalGlyph ? m_glyphNormalTypeFace : m_glyphChineseTypeFace;
            }
        }

        /// <summary>
        /// Gets the symbol type face used by the glyph
        /// </summary>
        public GlyphTypeface SymbolTypeFace
        {
            get
            {
                return m_glyphSymbolTypeFace == null ? m_glyphNormalTypeFace : m_glyphSymbolTypeFace;
            }
        }
    }
}
