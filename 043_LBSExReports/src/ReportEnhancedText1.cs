/*
 * Draws a report label whose text carries inline markup, where markers between '~' delimiters
 * switch to bold, italic, underline, subscript or superscript, the Symbol font, graphic names or
 * suppressed characters. OnDraw picks the markup string and, on GDI+ output, passes the Graphics
 * to RenderEnhancedText. That method creates the fonts, centres one line vertically in the bounds,
 * parses and draws the text, then disposes the fonts. The parser collects characters into a
 * ReportUnit and flushes it through RenderReportUnit whenever the formatting changes, adding each
 * drawn width to X. Fonts are cached per FontId in m_fonts between InitFonts and DisposeFonts, and
 * measuring the Normal font sets the line height and subscript offset used for placement.
 */
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LBSExReports
{
    class ReportEnhancedText1 : XRLabel
    {
        /// <summary>
        /// Solid black brush used to draw every run of text, whatever its style.
        /// </summary>
        Brush brBack = new SolidBrush(Color.Black);

        /// <summary>
        /// Markup string that is parsed at draw time. The constructor sets it, and OnDraw replaces
        /// it with Text when bFormula is true and Text is non-empty.
        /// </summary>
        String sLabel;
        bool bFormula;
        /// <summary>
        /// The values double as indices into m_fonts, so the ten members must stay in step with its
        /// length of ten and with the cases in GetFont.
        /// </summary>
        enum FontId { Normal = 0, Small, Bold, Italic, SmallBold, Symbol, SmallSymbol, BoldSymbol, ItalicSymbol, SmallBoldSymbol };
        FontInfo[] m_fonts = new FontInfo[10];
        /// <summary>
        /// Graphics the cached fonts were made for. InitFonts returns early for the same one, and
        /// DisposeFonts clears it, so every draw rebuilds the cache.
        /// </summary>
        Graphics m_fontGraphics = null;
        StringFormat m_drawFormat = null;
        /// <summary>
        /// These are set only when the Normal font is created: normalHt is the height of "X", and
        /// smallYDelta, a third of it, is the downward shift for subscript runs.
        /// </summary>
        float normalHt = 0.0f;
        float smallYDelta = 0.0f;
        float m_divPadding = 0.0f;

        internal ReportEnhancedText1(string s,bool formula)
        {
            sLabel = s;
            bFormula = formula;
        }

        /// <summary>
        /// Output that is not GdiGraphics gets nothing drawn by this override, because base.OnDraw
        /// is never called.
        /// </summary>
        protected override void OnDraw(DrawEventArgs e)
        {
            if (Text != null && Text.Length > 0 && bFormula)
            {
                sLabel = this.Text;
            }

            if (e.UniGraphics as DevExpress.XtraPrinting.GdiGraphics != null)
            {
                DevExpress.XtraPrinting.GdiGraphics gdiG = e.UniGraphics as DevExpress.XtraPrinting.GdiGraphics;

                RenderEnhancedText(gdiG.Graphics, e.Bounds);
                return;
            }

        }

        void RenderEnhancedText(Graphics g, RectangleF bounds)
        {
            // This must run before parsing, because it sets m_fontGraphics and m_drawFormat, which
            // GetFont(Normal) needs to compute normalHt.
            InitFonts(g);

            String drawString = sLabel;
            // Centres a line of normal-font height in the bounds. For example, bounds Y 100,
            // height 40 and normalHt 18 give Y = 100 + 20 - 9 = 111.
            PointF textPos = new PointF(bounds.Location.X, (bounds.Location.Y + bounds.Height / 2.0f) - (float)(normalHt / 2.0f));
            RenderEnhancedText(g, drawString, textPos, true);

            // Fonts and the format are released after every draw, so nothing cached outlives one
            // call.
            DisposeFonts();
        }

        /// <summary>
        /// Draws one run at the current X and returns its measured width for the caller to add to
        /// X. Y is reset to topLine each time, and a subscript run moves down by smallYDelta
        /// because GDI+ Y grows downward. Only nType, bBold, bItalic, bUnderLine and bSubScript
        /// affect the font and offset.
        /// </summary>
        float RenderReportUnit(Graphics g, ReportUnit pUnit, PointF textPos, float topLine, float smallYDelta)
        {
            textPos.Y = topLine;
            if (pUnit.bSubScript == true)
            {
                // subscript
                textPos.Y = topLine + smallYDelta;
            }
            FontId fontToUse = FontId.Normal;
            if (pUnit.nType == 2)
            {
                // hack to print symbols
                // shift to symbol font 
                // print symbol char
                // shift back to normal font
                fontToUse = FontId.Symbol;
                // Italic is tested after bold, so a run with both flags uses the italic face.
                // nType 2 selects the Symbol family, and every other type uses Times New Roman.
                if (pUnit.bBold == true)
                    fontToUse = FontId.BoldSymbol;
                if (pUnit.bItalic == true)
                    fontToUse = FontId.ItalicSymbol;
            }
            else
            {
                if (pUnit.bBold == true)
                    fontToUse = FontId.Bold;
                if (pUnit.bItalic == true)
                    fontToUse = FontId.Italic;
            }
            FontInfo fi = GetFont(fontToUse);
            Font drawFont = fi.m_font;
            // There is no cached underline font, so a derived font is built here and disposed
            // after drawing; the reference comparison below tells it apart from the cached one.
            if (pUnit.bUnderLine)
                drawFont = new Font(fi.m_font, fi.m_font.Style | FontStyle.Underline);

            // The run is measured with the same typographic format used to draw it, with a width
            // limit of 4000, so the returned width matches the glyphs drawn.
            SizeF nextEP = g.MeasureString(pUnit.szText, drawFont, 4000, m_drawFormat);
            g.DrawString(pUnit.szText, drawFont, brBack, textPos, m_drawFormat);
            if (drawFont != fi.m_font)
                drawFont.Dispose();
            return (nextEP.Width);
        }

        /// <summary>
        /// Walks the markup once, keeping the current run in reportUnitToFill plus an on/off toggle
        /// per style; at each boundary the run is drawn and X advances. Markers "~*B~", "~*I~",
        /// "~*U~", "~*S~", "~*s~" and "~*X~" toggle styles, "~Unit1~" toggles unit mode,
        /// "~&lt;name&gt;~" makes a graphic run, and "~symbol~text~symbol~" uses the Symbol font.
        /// Returns the final X position, not a width.
        /// </summary>
        float RenderEnhancedText(Graphics g, String enhtext, PointF textTopLeft, bool isDraw)
        {
            FontId fontToUse = FontId.Normal;
            FontInfo fi = GetFont(FontId.Normal);

            float curY = textTopLeft.Y;
            PointF textPos = textTopLeft;
            char[] chars = enhtext.ToCharArray();
            int nLen = enhtext.Length;

            ReportUnit reportUnitToFill = new ReportUnit();
            reportUnitToFill.nType = 0;
            reportUnitToFill.bBold = false;
            reportUnitToFill.bUnderLine = false;
            reportUnitToFill.bItalic = false;
            reportUnitToFill.bSubScript = false;
            reportUnitToFill.bUnit = false;
            reportUnitToFill.szText = "";
            bool bunderLineOn = false;
            bool bBoldOn = false;
            bool bItalicOn = false;
            bool bSuperScriptOn = false;
            bool bUnitOn = false;
            // dirty marks that a '*' style code is active. While it is set, a '~' does not flush
            // pending text at the top of the marker branch, so the run is drawn by the next style
            // code under the attributes it was collected with.
            bool dirty = false;
            bool bDeletedGraphic = false;
            for (int i = 0; i < nLen; i++)
            {
                // search for the formatting symbles
                if (chars[i] == '~')
                {
                    // Plain text that comes before a marker is drawn with its current attributes,
                    // and then all state is reset so those attributes do not carry into the next
                    // run.
                    if (reportUnitToFill.szText != null && reportUnitToFill.szText.Length > 0 && !dirty)
                    {
                        textPos.X += RenderReportUnit(g, reportUnitToFill, textPos, curY, smallYDelta);
                        reportUnitToFill.nType = 0;
                        reportUnitToFill.bBold = false;
                        reportUnitToFill.bUnderLine = false;
                        reportUnitToFill.bItalic = false;
                        reportUnitToFill.bSubScript = false;
                        reportUnitToFill.bUnit = false;
                        reportUnitToFill.szText = "";
                        bunderLineOn = false;
                        bBoldOn = false;
                        bItalicOn = false;
                        bSuperScriptOn = false;
                        bUnitOn = false;
                    }
                    // Steps past the '~' onto the character that identifies the marker.
                    i++;
                    if (i < nLen && chars[i] == '<')
                    {
                        // Collects the graphic name up to the closing '~', dropping '<' and '>'. i
                        // is left on that '~' and the outer loop steps past it. The run stays
                        // pending until the next flush, and RenderReportUnit draws nType 1 with
                        // the regular text fonts.
                        for (; i < nLen; i++)
                        {
                            if (chars[i] == '<')
                            {
                                reportUnitToFill.nType = 1;// graphic
                                continue;
                            }
                            if (chars[i] == '>')
                            {
                                continue;
                            }
                            if (chars[i] == '~')
                            {
                                break;
                            }
                            reportUnitToFill.szText += chars[i].ToString();
                        }
                    }
                    else if (i < nLen && chars[i] == '*')
                    {
                        // Text gathered under the previous style code is drawn now with its
                        // attributes. Only the text and type are cleared, so styles that are still
                        // on carry into the next run.
                        if (reportUnitToFill.szText != null && reportUnitToFill.szText.Length > 0 && dirty == true)
                        {
                            textPos.X += RenderReportUnit(g, reportUnitToFill, textPos, curY, smallYDelta);
                            reportUnitToFill.nType = 0;
                            reportUnitToFill.szText = "";
                        }
                        dirty = true;
                        // Each recognised code moves i onto its closing '~'. The attribute flag
                        // (e.g. bBold) is set true on both the opening and the closing code, while
                        // the matching toggle (e.g. bBoldOn) tracks whether the style is currently
                        // open.
                        if (i + 2 < nLen && chars[i + 1] == 'U' && chars[i + 2] == '~')
                        {
                            i = i + 2;
                            reportUnitToFill.nType = 0;
                            reportUnitToFill.bUnderLine = true;
                            bunderLineOn = !bunderLineOn;
                        }
                        else if (i + 2 < nLen && chars[i + 1] == 'B' && chars[i + 2] == '~')
                        {
                            i = i + 2;
                            reportUnitToFill.nType = 0;
                            reportUnitToFill.bBold = true;
                            bBoldOn = !bBoldOn;
                        }
                        else if (i + 2 < nLen && chars[i + 1] == 'X' && chars[i + 2] == '~')
                        {
                            i = i + 2;
                            reportUnitToFill.nType = 0;
                            // While bDeletedGraphic is on, plain characters are skipped rather
                            // than collected.
                            bDeletedGraphic = !bDeletedGraphic;
                        }
                        else if (i + 2 < nLen && chars[i + 1] == 'I' && chars[i + 2] == '~')
                        {
                            i = i + 2;
                            reportUnitToFill.nType = 0;
                            reportUnitToFill.bItalic = true;
                            bItalicOn = !bItalicOn;
                        }
                        else if (i + 2 < nLen && chars[i + 1] == 'S' && chars[i + 2] == '~')
                        {
                            i = i + 2;
                            reportUnitToFill.nType = 0;
                            reportUnitToFill.bItalic = true;
                            // Superscript also marks the run italic. Its vertical position comes
                            // only from bSubScript in RenderReportUnit, and this branch leaves
                            // bSubScript unchanged.
                            reportUnitToFill.bSuperScript = true;
                            bSuperScriptOn = !bSuperScriptOn;
                        }
                        else if (i + 2 < nLen && chars[i + 1] == 's' && chars[i + 2] == '~')
                        {
                            // Subscript open and close are tracked in bSuperScriptOn, the toggle
                            // that "~*S~" also uses. For "H~*s~2~*s~O": "H" is flushed at the
                            // first '~'; here bSubScript is set and the toggle turns on; "2" is
                            // drawn shifted down when the second "~*" arrives; the toggle turns
                            // off, the all-off check resets state, and "O" is drawn by the
                            // end-of-string check.
                            if (reportUnitToFill.szText != null && reportUnitToFill.szText.Length > 0)
                            {
                                textPos.X += RenderReportUnit(g, reportUnitToFill, textPos, curY, smallYDelta);
                                if (bSuperScriptOn == false)
                                {
                                    reportUnitToFill.nType = 0;
                                    reportUnitToFill.bSubScript = true;
                                }
                                else
                                {
                                    reportUnitToFill.nType = 0;
                                    reportUnitToFill.bBold = false;
                                    reportUnitToFill.bUnderLine = false;
                                    reportUnitToFill.bItalic = false;
                                    reportUnitToFill.bSubScript = false;
                                    reportUnitToFill.bUnit = false;
                                }
                                reportUnitToFill.szText = "";
                            }
                            else
                            {
                                reportUnitToFill.bSubScript = true;
                            }
                            i = i + 2;
                            bSuperScriptOn = !bSuperScriptOn;
                        }
                        // Once every toggle is off, any pending text is drawn and all state,
                        // including dirty, returns to plain, which ends the styled section.
                        if (bBoldOn == false && bItalicOn == false && bunderLineOn == false && bSuperScriptOn == false && bUnitOn == false && dirty)
                        {
                            textPos.X += RenderReportUnit(g, reportUnitToFill, textPos, curY, smallYDelta);
                            reportUnitToFill.nType = 0;
                            reportUnitToFill.bBold = false;
                            reportUnitToFill.bUnderLine = false;
                            reportUnitToFill.bItalic = false;
                            reportUnitToFill.bSubScript = false;
                            reportUnitToFill.bUnit = false;
                            reportUnitToFill.szText = "";
                            bunderLineOn = false;
                            bBoldOn = false;
                            bItalicOn = false;
                            bSuperScriptOn = false;
                            bUnitOn = false;
                            dirty = false;
                        }
                    }
                    else if (i + 5 < nLen && chars[i] == 'U' && chars[i + 1] == 'n' && chars[i + 2] == 'i' && chars[i + 3] == 't' && chars[i + 4] == '1' && chars[i + 5] == '~')
                    {
                        // i is on 'U' here, and i + 5 lands on the closing '~'. Pending text is
                        // drawn first; then opening the unit sets bUnit and dirty, while closing
                        // it resets the attributes.
                        if (reportUnitToFill.szText != null && reportUnitToFill.szText.Length > 0)
                        {
                            textPos.X += RenderReportUnit(g, reportUnitToFill, textPos, curY, smallYDelta);

                            if (bUnitOn == false)
                            {
                                reportUnitToFill.nType = 0;
                                reportUnitToFill.bSubScript = false;
                                reportUnitToFill.bUnit = true;
                                reportUnitToFill.szText = "";
                                dirty = true;
                            }
                            else
                            {
                                reportUnitToFill.nType = 0;
                                reportUnitToFill.bBold = false;
                                reportUnitToFill.bUnderLine = false;
                                reportUnitToFill.bItalic = false;
                                reportUnitToFill.bSubScript = false;
                                reportUnitToFill.bUnit = false;
                                reportUnitToFill.szText = "";
                            }
                            reportUnitToFill.szText = "";
                        }
                        else
                        {
                            if (bUnitOn == false)
                            {
                                reportUnitToFill.bUnit = true;
                                dirty = true;
                            }
                        }
                        i = i + 5;
                        bUnitOn = !bUnitOn;
                    }
                    else if (i + 6 < nLen && chars[i] == 's' && chars[i + 1] == 'y' && chars[i + 2] == 'm' && chars[i + 3] == 'b' && chars[i + 4] == 'o' && chars[i + 5] == 'l' && chars[i + 6] == '~')
                    {
                        if (reportUnitToFill.szText != null && reportUnitToFill.szText.Length > 0)
                        {
                            textPos.X += RenderReportUnit(g, reportUnitToFill, textPos, curY, smallYDelta);
                            reportUnitToFill.nType = 2;
                            reportUnitToFill.bSubScript = false;
                            reportUnitToFill.bUnit = false;
                            reportUnitToFill.szText = "";
                        }
                        else
                        {
                            reportUnitToFill.nType = 2;
                        }

                        // i started on 's', so adding 7 skips "symbol~" and lands on the first
                        // character of the symbol text.
                        i = i + 7;
                        for (; i < nLen; i++)
                        {
                            // Everything up to the closing "~symbol~" is collected as-is,
                            // including other markers. The run is then drawn with nType 2, state
                            // is reset, and i ends on the final '~'.
                            if (i + 7 < nLen && chars[i] == '~' && chars[i + 1] == 's' && chars[i + 2] == 'y' && chars[i + 3] == 'm' && chars[i + 4] == 'b' && chars[i + 5] == 'o' && chars[i + 6] == 'l' && chars[i + 7] == '~')
                            {
                                textPos.X += RenderReportUnit(g, reportUnitToFill, textPos, curY, smallYDelta);

                                // back to normal font 
                                reportUnitToFill.nType = 0;
                                reportUnitToFill.bBold = false;
                                reportUnitToFill.bUnderLine = false;
                                reportUnitToFill.bItalic = false;
                                reportUnitToFill.bSubScript = false;
                                reportUnitToFill.bUnit = false;
                                reportUnitToFill.szText = "";
                                i = i + 7;
                                break;
                            }
                            reportUnitToFill.szText += chars[i].ToString();
                        }

                    }
                }
                else if (bDeletedGraphic == false)
                {
                    // Characters outside markers are collected unless "~*X~" suppression is on.
                    reportUnitToFill.szText += chars[i].ToString();
                }
                // render the last
                if (i == (nLen - 1))
                {
                    // This check also runs after the marker branches, so text still pending when a
                    // marker ends on the last character is drawn as well.
                    if (reportUnitToFill.szText != null && reportUnitToFill.szText.Length > 0)
                    {
                        textPos.X += RenderReportUnit(g, reportUnitToFill, textPos, curY, smallYDelta);
                    }
                }
            }
            return (textPos.X);
        }

        /// <summary>
        /// Returns at once for a null Graphics or for the Graphics already set up. Otherwise it
        /// clears old fonts, stores g and the typographic format, then creates the Normal font,
        /// whose measuring needs both, and turns on antialiased text on g.
        /// </summary>
        void InitFonts(Graphics g)
        {
            if (g == null || g == m_fontGraphics)
                return;

            DisposeFonts();
            m_fontGraphics = g;
            m_drawFormat = StringFormat.GenericTypographic;

            GetFont(FontId.Normal);

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        }

        /// <summary>
        /// Releases the cached fonts and the string format and forgets the Graphics, so the next
        /// InitFonts starts fresh.
        /// </summary>
        void DisposeFonts()
        {
            for (int i = 0; i < (int)FontId.ItalicSymbol; ++i)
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
        /// Creates each font the first time it is requested and returns the cached entry
        /// afterwards. Regular variants are 11 points and small variants are 8.
        /// </summary>
        FontInfo GetFont(FontId font)
        {
            int ifont = (int)font;

            if (m_fonts[ifont].m_font == null)
            {
                switch (font)
                {
                    case FontId.Normal:
                        m_fonts[ifont].m_font = new Font("Times New Roman", 11);
                        break;
                    case FontId.Small:
                        m_fonts[ifont].m_font = new Font("Times New Roman", 8);
                        break;
                    case FontId.Bold:
                        m_fonts[ifont].m_font = new Font("Times New Roman", 11, FontStyle.Bold);
                        break;
                    case FontId.SmallBold:
                        m_fonts[ifont].m_font = new Font("Times New Roman", 8, FontStyle.Bold);
                        break;
                    case FontId.Symbol:
                        m_fonts[ifont].m_font = new Font("Symbol", 11);
                        break;
                    case FontId.SmallSymbol:
                        m_fonts[ifont].m_font = new Font("Symbol", 8);
                        break;
                    case FontId.BoldSymbol:
                        m_fonts[ifont].m_font = new Font("Symbol", 11, FontStyle.Bold);
                        break;
                    case FontId.SmallBoldSymbol:
                        m_fonts[ifont].m_font = new Font("Symbol", 8, FontStyle.Bold);
                        break;
                    case FontId.Italic:
                        m_fonts[ifont].m_font = new Font("Times New Roman", 11, FontStyle.Italic);
                        break;
                    case FontId.ItalicSymbol:
                        m_fonts[ifont].m_font = new Font("Symbol", 11, FontStyle.Italic);
                        break;
                }
                // Measuring happens only when Normal is created. normalHt uses default layout, the
                // second measurement uses the typographic format, and half the width gap becomes
                // m_divPadding. For example, normalHt 18 gives smallYDelta 5.94.
                if (font == (int)FontId.Normal)
                {
                    Font theFont = m_fonts[ifont].m_font;
                    SizeF szn = m_fontGraphics.MeasureString("X", theFont);
                    SizeF szp = m_fontGraphics.MeasureString("X", theFont, 10000, m_drawFormat);

                    normalHt = szn.Height;
                    smallYDelta = normalHt * 0.33f;		// small text raised by 33% of normal text height
                    m_divPadding = (szn.Width - szp.Width) * 0.5f;		// padding on each side of text
                }
            }
            return m_fonts[ifont];
        }

        /// <summary>
        /// Wraps one cached font so each m_fonts entry can be tested for null and replaced in
        /// place.
        /// </summary>
        struct FontInfo
        {
            public Font m_font;
        };

        /// <summary>
        /// One run of uniformly formatted text. nType is 0 for text, 1 for a name taken from a
        /// "~&lt;...&gt;~" marker, and 2 for Symbol-font text.
        /// </summary>
        struct ReportUnit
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
    }
}
