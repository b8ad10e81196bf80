/*
 * Draws a report label whose text carries tilde-delimited markup, splitting it into runs with
 * their own bold, italic, underline, subscript or Symbol-font styling and drawing the runs one
 * after another from left to right. OnDraw chooses the string, either the constructor value or the
 * bound Text when the formula flag is set, and for GDI+ output passes the Graphics and bounds to
 * RenderEnhancedText. That method initializes fonts, centers the line vertically, parses and draws
 * the markup, then disposes the fonts again. The parser gathers characters into a ReportUnit and
 * flushes it through RenderReportUnit at tag boundaries, advancing x by each measured width.
 * GetFont creates fonts lazily in a cache indexed by FontId, and creating the normal font also
 * sets the line height and subscript offset, so InitFonts must run before any run is drawn.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Drawing.Text;
namespace LBSExReports
{
    /// <summary>
    /// This class handles text with subscripts.
    /// </summary>
    internal class ReportEnhancedText : XRLabel
    {
        /// <summary>
        /// Stores the markup string to draw and whether a non-empty bound Text should replace it
        /// when the label is drawn.
        /// </summary>
        internal
        ReportEnhancedText(string s, bool formula)
        {
            sLabel = s;
            bFormula = formula;
        }
        /// <summary>
        /// Overrides the base method to handle all the label drawing.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDraw(DevExpress.XtraReports.UI.DrawEventArgs e)
        {
            //  If a text value exists, override whatever was passed in.
            if (!string.IsNullOrEmpty(Text) && bFormula)
            {
                // The replacement happens on every draw, so the constructor string is used only
                // while Text is empty or the formula flag is off.
                sLabel = Text;
            }
            // Only GDI+ output is handled; for any other graphics type this method draws nothing
            // and does not call the base OnDraw.
            if (e.UniGraphics is GdiGraphics)
            {
                GdiGraphics rGdi = e.UniGraphics as GdiGraphics;
                RenderEnhancedText(rGdi.Graphics, e.Bounds);
            }
        }
        /// <summary>
        /// Handles the drawig of subscripts along with the text.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="bounds"></param>
        private void RenderEnhancedText(Graphics g, RectangleF bounds)
        {
            InitFonts(g);
            string szText = sLabel;
            // Centers one line of normal-font height in the bounds; for example, Y 10, height 40
            // and normalHt 18 give 10 + 20 - 9 = 21.
            float yLoc = bounds.Location.Y + bounds.Height / 2 - (normalHt / 2);

            // The x position returned by the parser, which is the right edge of the drawn text, is
            // ignored here.
            RenderEnhancedText(g, szText, new PointF(bounds.Left, yLoc), true);
            // Disposing clears m_fontGraphics, so the next draw passes the equality check in
            // InitFonts and rebuilds the fonts and metrics.
            DisposeFonts();
        }
        /// <summary>
        /// Draws a single unit of subscript and text.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pUnit"></param>
        /// <param name="textPos"></param>
        /// <param name="topLine"></param>
        /// <param name="smallYDelta"></param>
        /// <returns></returns>
        private float RenderReportUnit(System.Drawing.Graphics g, ReportUnit pUnit, System.Drawing.PointF textPos, float topLine, float smallYDelta)
        {
            // textPos is a copy of the caller's point, so only its X comes from the caller; Y is
            // reset from topLine for every run.
            textPos.Y = topLine;
            if (pUnit.bSubScript)
                textPos.Y = topLine + smallYDelta;
            else
                textPos.Y = topLine;

            // Runs typed Text or Superscript both fall into the non-symbol branch, and the Small
            // font ids are never chosen here, so subscripts keep the 11-point size and are only
            // drawn lower.
            FontId fi = FontId.Normal;
            if (pUnit.nType == (int)ReportUnitType.Symbol)
            {
                fi = FontId.Symbol;
                // Italic is tested after bold, so a run that is both bold and italic uses the
                // italic font.
                if (pUnit.bBold)
                    fi = FontId.BoldSymbol;
                if (pUnit.bItalic)
                    fi = FontId.ItalicSymbol;

            }
            else
            {
                if (pUnit.bBold)
                    fi = FontId.Bold;
                if (pUnit.bItalic)
                    fi = FontId.Italic;

            }
            FontInfo finfo = GetFont(fi);
            Font drawFont = finfo.m_font;
            // The underlined font is built per run from the cached one and is disposed after
            // drawing, which leaves the cached font untouched.
            if (pUnit.bUnderLine)
                drawFont = new Font(finfo.m_font, finfo.m_font.Style | FontStyle.Underline);
            // The width is measured with the same typographic format used for drawing, so
            // successive runs join without the default GDI+ side padding.
            SizeF szf = g.MeasureString(pUnit.szText, drawFont, 4000, m_drawFormat);
            g.DrawString(pUnit.szText, drawFont, brBack, textPos, m_drawFormat);
            if (drawFont != finfo.m_font)
                drawFont.Dispose();
            // The caller adds this width to its x position to place the next run.
            return szf.Width;
        }
        /// <summary>
        /// Reads the text and calls the draw of subscript and text.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="enhtext"></param>
        /// <param name="textTopLeft"></param>
        /// <param name="isDraw"></param>
        /// <returns></returns>
        private float RenderEnhancedText(Graphics g, string enhtext, PointF textTopLeft, bool isDraw)
        {
            // Fetching the normal font makes sure normalHt and smallYDelta are set before any run
            // is positioned.
            FontId fid = FontId.Normal;
            GetFont(fid);
            float topLine = textTopLeft.Y;

            PointF s = textTopLeft;
            char[] testarray = enhtext.ToCharArray();
            int testarraylength = enhtext.Length;
            ReportUnit ru = new ReportUnit();
            ru.nType = (int)ReportUnitType.Text;
            ru.bBold = false;
            ru.bUnderLine = false;
            ru.bItalic = false;
            ru.bSubScript = false;
            ru.bUnit = false;

            ru.szText = "";

            bool bUnderline = false;
            bool bBold = false;
            bool bItalics = false;
            bool bSub = false;
            bool bUnit = false;
            bool bSkip = false;
            bool bSuper = false;
            // Walks the string once, collecting plain characters into ru and drawing ru whenever a
            // tag changes the style. For example, "H~*s~2~*s~O" draws "H", then "2" lowered by
            // smallYDelta, then "O".
            for (int i = 0; i < testarraylength; i++)
            {

                // Every tag starts with a tilde; the character after it selects the tag kind.
                if (testarray[i] == '~')
                {
                    // Outside a styled span, bSkip is false and the pending plain text is drawn
                    // here; inside a span the text keeps accumulating and the tag branches flush
                    // it instead.
                    if (ru.szText != null && ru.szText.Length > 0 && !bSkip)
                    {
                        float rw = RenderReportUnit(g, ru, s, topLine,
                            smallYDelta);
                        s.X += rw;
                        ru.nType = (int)ReportUnitType.Text;
                        ru.bBold = false;
                        ru.bUnderLine = false;
                        ru.bItalic = false;
                        ru.bSubScript = false;
                        ru.bUnit = false;

                        ru.szText = "";
                        bUnderline = false;
                        bBold = false;
                        bItalics = false;
                        bSub = false;
                        bUnit = false;
                    }
                    // Steps past the tilde to read the tag's first character.
                    i++;
                    if (i < testarraylength && testarray[i] == '<')
                    {
                        // Collects the characters between the angle brackets as a
                        // Superscript-typed run until the next tilde. Characters after that tilde
                        // keep appending to the same run until another tilde or the end of the
                        // string.
                        for (; i < testarraylength; i++)
                        {
                            if (testarray[i] == '<')
                            {
                                ru.nType = (int)ReportUnitType.Superscript;
                            }
                            else if (testarray[i] == '>')
                            {
                            }
                            else if (testarray[i] == '~')
                            {
                                break;
                            }
                            else
                            {
                                ru.szText += testarray[i].ToString();
                            }
                        }
                    }
                    else if (i < testarraylength && testarray[i] == '*')
                    {
                        // A second style tag while a span is open ends the current run: it is
                        // drawn with the styles accumulated so far before the new tag is applied.
                        if (ru.szText != null && ru.szText.Length > 0
                            && bSkip)
                        {
                            float rw = RenderReportUnit(g, ru, s, topLine,
                                smallYDelta);
                            s.X += rw;
                            ru.nType = (int)ReportUnitType.Text;
                            ru.szText = "";
                        }
                        // Marks that a styled span is open, which stops the plain-text flush at
                        // the next tilde.
                        bSkip = true;
                        // Each style tag is exactly one letter followed by a tilde. The flag for
                        // that letter toggles, so the same tag both opens and closes its style,
                        // and i += 2 leaves i on the tag's closing tilde.
                        if (i + 2 < testarraylength && testarray[i + 1] == 'U' && testarray[i + 2] == '~')
                        {
                            i += 2;
                            ru.nType = (int)ReportUnitType.Text;
                            ru.bUnderLine = true;
                            bUnderline = !bUnderline;
                        }
                        else if (i + 2 < testarraylength && testarray[i + 1] == 'B' && testarray[i + 2] == '~')
                        {
                            i += 2;
                            ru.nType = (int)ReportUnitType.Text;
                            ru.bBold = true;
                            bBold = !bBold;
                        }
                        else if (i + 2 < testarraylength && testarray[i + 1] == 'X' && testarray[i + 2] == '~')
                        {
                            i += 2;
                            ru.nType = (int)ReportUnitType.Text;
                            // X toggles bSuper, which makes the parser drop plain characters until
                            // the next X tag.
                            bSuper = !bSuper;
                        }
                        else if (i + 2 < testarraylength && testarray[i + 1] == 'I' && testarray[i + 2] == '~')
                        {
                            i += 2;
                            ru.nType = (int)ReportUnitType.Text;
                            ru.bItalic = true;
                            bItalics = !bItalics;
                        }
                        else if (i + 2 < testarraylength && testarray[i + 1] == 'S' && testarray[i + 2] == '~')
                        {
                            i += 2;
                            ru.nType = (int)ReportUnitType.Text;
                            ru.bItalic = true;
                            ru.bSuperScript = true;
                            bSub = !bSub;

                        }
                        else if (i + 2 < testarraylength && testarray[i + 1] == 's' && testarray[i + 2] == '~')
                        {
                            // Lowercase s draws any text pending before the tag. On opening it
                            // marks the following run as subscript, and on closing it resets the
                            // run's styles.
                            if (ru.szText != null && ru.szText.Length > 0)
                            {
                                float rw = RenderReportUnit(g, ru, s, topLine,
                                    smallYDelta);
                                s.X += rw;
                                if (bSub == false)
                                {
                                    ru.nType = (int)ReportUnitType.Text;
                                    ru.bSubScript = true;
                                }
                                else
                                {
                                    ru.nType = (int)ReportUnitType.Text;
                                    ru.bBold = false;
                                    ru.bUnderLine = false;
                                    ru.bItalic = false;
                                    ru.bSubScript = false;
                                    ru.bUnit = false;
                                }

                                ru.szText = "";
                            }
                            else
                                ru.bSubScript = true;
                            i += 2;
                            bSub = !bSub;

                        }
                        // Once no style flag remains active, the span is closed: the remaining run
                        // is drawn and every flag, including bSkip, is reset. With X no style flag
                        // is set, so this runs right after the X tag.
                        if (!bUnderline && !bItalics && !bBold && !bSub && !bUnit
                            && bSkip)
                        {
                            float rw = RenderReportUnit(g, ru, s, topLine,
                                smallYDelta);
                            s.X += rw;
                            ru.nType = (int)ReportUnitType.Text;
                            ru.bBold = false;
                            ru.bUnderLine = false;
                            ru.bItalic = false;
                            ru.bSubScript = false;
                            ru.bUnit = false;
                            ru.szText = "";
                            bUnderline = false;
                            bBold = false;
                            bItalics = false;
                            bSub = false;
                            bUnit = false;
                            bSkip = false;
                        }
                    }
                    else if (i + 5 < testarraylength && testarray[i] == 'U' && testarray[i + 1] == 'n'
                        && testarray[i + 2] == 'i' && testarray[i + 3] == 't' && testarray[i + 4] == '1' && testarray[i + 5] == '~')
                    {
                        // The Unit1 tag draws any pending text. On opening it sets bSkip so that
                        // following text is held until the closing tag; on closing it resets the
                        // run's styles but leaves bSkip set.
                        if (ru.szText != null && ru.szText.Length > 0)
                        {

                            float rw = RenderReportUnit(g, ru, s, topLine,
                                smallYDelta);
                            s.X += rw;
                            if (bUnit == false)
                            {
                                ru.nType = (int)ReportUnitType.Text;
                                ru.bSubScript = false;
                                ru.bUnit = true;
                                ru.szText = "";
                                bSkip = true;
                            }
                            else
                            {
                                ru.nType = (int)ReportUnitType.Text;
                                ru.bBold = false;
                                ru.bUnderLine = false;
                                ru.bItalic = false;
                                ru.bSubScript = false;
                                ru.bUnit = false;
                                ru.szText = "";
                            }
                            ru.szText = "";
                        }
                        else
                        {
                            if (bUnit == false)
                            {
                                ru.bUnit = true;
                                bSkip = true;
                            }
                        }
                        // Moves i onto the tilde that ends "Unit1~"; the loop increment then steps
                        // past it.
                        i += 5;
                        bUnit = !bUnit;
                    }
                    else if (i + 6 < testarraylength && testarray[i] == 's' && testarray[i + 1] == 'y'
                        && testarray[i + 2] == 'm' && testarray[i + 3] == 'b' && testarray[i + 4] == 'o'
                        && testarray[i + 5] == 'l' && testarray[i + 6] == '~')
                    {
                        // A symbol span is drawn with the Symbol font; any pending text is drawn
                        // first in its own style.
                        if (ru.szText != null && ru.szText.Length > 0)
                        {
                            float rw = RenderReportUnit(g, ru, s, topLine,
                                smallYDelta);
                            s.X += rw;
                            ru.nType = (int)ReportUnitType.Symbol;
                            ru.bSubScript = false;
                            ru.bUnit = false;
                            ru.szText = "";
                        }
                        else
                        {
                            ru.nType = (int)ReportUnitType.Symbol;
                        }
                        // Moves from the 's' past "symbol~" to the first character of the symbol
                        // text; for "~symbol~a~symbol~", i goes from 1 to 8, the 'a'.
                        i += 7;
                        for (; i < testarraylength; i++)
                        {
                            // The closing "~symbol~" draws the collected symbol run and resets to
                            // plain text; i += 7 lands on its final tilde before the loop breaks.
                            if (i + 7 < testarraylength && testarray[i] == '~' && testarray[i + 1] == 's'
                                && testarray[i + 2] == 'y' && testarray[i + 3] == 'm' && testarray[i + 4] == 'b'
                                && testarray[i + 5] == 'o' && testarray[i + 6] == 'l' && testarray[i + 7] == '~')
                            {
                                float rw = RenderReportUnit(g, ru, s, topLine,
                                    smallYDelta);
                                s.X += rw;
                                ru.nType = (int)ReportUnitType.Text;
                                ru.bBold = false;
                                ru.bUnderLine = false;
                                ru.bItalic = false;
                                ru.bSubScript = false;
                                ru.bUnit = false;
                                ru.szText = "";
                                i += 7;
                                break;
                            }
                            else
                            {
                                ru.szText += testarray[i].ToString();
                            }

                        }
                    }
                }
                else
                {
                    // While an X span is active, ordinary characters are discarded, so
                    // "~*X~abc~*X~" draws nothing for "abc".
                    if (!bSuper)
                        ru.szText += testarray[i].ToString();
                }
                // At the last character, any run still pending is drawn, because no later tilde
                // will flush it.
                if (i == testarraylength - 1)
                {
                    if (ru.szText != null && ru.szText.Length > 0)
                    {
                        float rw = RenderReportUnit(g, ru, s, topLine,
                            smallYDelta);
                        s.X += rw;
                    }
                }
            }
            // The returned value is the x position just past the last drawn run.
            return s.X;
        }
        /// <summary>
        /// Initializes the fonts used for rendering.
        /// </summary>
        /// <param name="g"></param>
        private void InitFonts(Graphics g)
        {
            // Passing the same Graphics again skips reinitialization; the font cache and metrics
            // stay as they are.
            if (g == null || g == m_fontGraphics)
                return;

            // m_fontGraphics and m_drawFormat must be set before the normal font is created,
            // because GetFont measures with both.
            DisposeFonts();
            m_fontGraphics = g;
            m_drawFormat = StringFormat.GenericTypographic;

            GetFont(FontId.Normal);

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        }
        /// <summary>
        /// Dispose the fonts.
        /// </summary>
        private void DisposeFonts()
        {
            // Releases the cached fonts in the loop's index range and the shared format; GetFont
            // will recreate any font whose slot is null.
            for (int i = 0; i < (int)FontId.ItalicSymbol; i++)
            {
                if (m_fonts[i].m_font != null)
                {
                    m_fonts[i].m_font.Dispose();
                    m_fonts[i].m_font = null;
                }
            }
            m_fontGraphics = null;
            if (m_drawFormat != null)
            {
                m_drawFormat.Dispose();
                m_drawFormat = null;
            }
        }
        /// <summary>
        /// Used for retrieving a font.
        /// </summary>
        /// <param name="font"></param>
        /// <returns></returns>
        private FontInfo GetFont(FontId font)
        {
            // The enum value is used directly as the array index, so FontId order must match the
            // slots of m_fonts.
            int index = (int)font;

            // A font is created only on first request for its slot and then reused until
            // DisposeFonts clears it.
            if (m_fonts[index].m_font == null)
            {
                switch (font)
                {
                    case FontId.Normal:
                        m_fonts[index].m_font = new Font("Times New Roman", 11F);
                        break;
                    case FontId.Small:
                        m_fonts[index].m_font = new Font("Times New Roman", 8F);
                        break;
                    case FontId.Bold:
                        m_fonts[index].m_font = new Font("Times New Roman", 11F, FontStyle.Bold);
                        break;
                    case FontId.SmallBold:
                        m_fonts[index].m_font = new Font("Times New Roman", 8F, FontStyle.Bold);
                        break;
                    case FontId.Symbol:
                        m_fonts[index].m_font = new Font("Symbol", 11F);
                        break;
                    case FontId.SmallSymbol:
                        m_fonts[index].m_font = new Font("Symbol", 8F);
                        break;
                    case FontId.BoldSymbol:
                        m_fonts[index].m_font = new Font("Symbol", 11F, FontStyle.Bold);
                        break;
                    case FontId.SmallBoldSymbol:
                        m_fonts[index].m_font = new Font("Symbol", 8F, FontStyle.Bold);
                        break;
                    case FontId.Italic:
                        m_fonts[index].m_font = new Font("Times New Roman", 11F, FontStyle.Italic);
                        break;
                    case FontId.ItalicSymbol:
                        m_fonts[index].m_font = new Font("Symbol", 11F, FontStyle.Italic);
                        break;

                }
                // The metrics depend on m_fontGraphics, so the normal font must be first requested
                // after InitFonts has stored the Graphics.
                if (font == FontId.Normal)
                {
                    //
                    // Initialize constant variables based on normal font.
                    //
                    Font tempFont = m_fonts[index].m_font;
                    SizeF szNormal = m_fontGraphics.MeasureString("X", tempFont);
                    SizeF szGeneric = m_fontGraphics.MeasureString("X", tempFont, 10000, m_drawFormat);

                    normalHt = szNormal.Height;
                    // Subscripts are drawn a third of the normal line height lower; a height of 18
                    // gives a drop of 5.94.
                    smallYDelta = normalHt * 0.33f;
                    // Half the difference between the default and typographic widths of "X"; for
                    // example, widths 10 and 8 give 1.
                    m_divPadding = (szNormal.Width - szGeneric.Width) * 0.5f;

                }

            }
            // FontInfo is a struct, so the caller receives a copy of the slot that holds the same
            // Font reference.
            return m_fonts[index];
        }
        // Screen device dependent information.
        private Graphics m_fontGraphics;
        /// <summary>
        /// Shared by measuring and drawing so that run widths match the drawn text; created in
        /// InitFonts and disposed in DisposeFonts.
        /// </summary>
        private System.Drawing.StringFormat m_drawFormat;
        /// <summary>
        /// Every run is drawn in black with this brush, whatever style it has.
        /// </summary>
        private System.Drawing.Brush brBack = new SolidBrush(Color.Black);
        /// <summary>
        /// Keys for the font cache; each value is an index into m_fonts.
        /// </summary>
        private enum FontId
        {
            Normal,
            Small,
            Bold,
            Italic,
            SmallBold,
            Symbol,
            SmallSymbol,
            BoldSymbol,
            ItalicSymbol,
            SmallBoldSymbol
        }
        /// <summary>
        /// Stored in ReportUnit.nType as an int; only Symbol changes the font family chosen in
        /// RenderReportUnit.
        /// </summary>
        private enum ReportUnitType
        {
            Text,
            Superscript,
            Symbol
        }
        /// <summary>
        /// Wraps a cached font; a null m_font marks a slot that GetFont has not yet filled.
        /// </summary>
        private struct FontInfo
        {
            public Font m_font;
        }
        /// <summary>
        /// Ten slots, one for each FontId value.
        /// </summary>
        private FontInfo[] m_fonts = new FontInfo[10];
        /// <summary>
        /// One run of characters sharing a single style, built up by the parser and drawn by
        /// RenderReportUnit.
        /// </summary>
        private struct ReportUnit
        {
            public int nType;
            public bool bBold;
            public bool bUnderLine;
            public bool bItalic;
            public bool bSubScript;
            public bool bSuperScript;
            public bool bUnit;
            public string szText;
        }
        /// <summary>
        /// The markup drawn by default; it can be replaced by Text in OnDraw.
        /// </summary>
        private string sLabel;
        private bool bFormula;
        /// <summary>
        /// Height of "X" in the normal font, used both for vertical centering and for the subscript
        /// offset.
        /// </summary>
        float normalHt;
        float smallYDelta;
        float m_divPadding;

    }
}
