/*
 * Builds the text of a DXF drawing in memory and then saves it to a file. Callers write
 * group-code/value pairs through the public DXFwrite overloads. Each pair lands in one of four
 * StringBuilders, chosen by the section on top of a stack: the constructor starts with Entities,
 * and DXFSectionBegin/DXFSectionEnd switch to Dimensions or Blocks around block definitions.
 * DXFfileSaveToFile switches to the General buffer and emits the HEADER, TABLES, BLOCKS, ENTITIES
 * and OBJECTS sections in that order, splicing the dimension, block and entity buffers in at their
 * places. One counter hands out every handle, and the header's $HANDSEED value is inserted only at
 * the very end, once the last handle is known.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    /// <summary>
    /// Nothing here clears the buffers or counters, so every write since construction becomes part
    /// of what DXFfileSaveToFile emits, and drawing content has to be written before the save.
    /// </summary>
    public class DXFFileFormatWriter
    {
        /// <summary>
        /// Receives the finished file text; the other three buffers are copied into it during the
        /// save, so it is the only buffer written to disk.
        /// </summary>
        StringBuilder m_ListGeneral = new StringBuilder();
        /// <summary>
        /// Collects everything written while Entities is current, which is the default after
        /// construction; during the save it is spliced between SECTION/ENTITIES and ENDSEC.
        /// </summary>
        StringBuilder m_ListEntities = new StringBuilder();
        /// <summary>
        /// Collects writes made while Dimensions is current; during the save it is copied into the
        /// BLOCKS section ahead of the Blocks buffer.
        /// </summary>
        StringBuilder m_ListDimensions = new StringBuilder();
        /// <summary>
        /// Collects block definitions written while Blocks is current; it is emitted after the
        /// dimension buffer inside BLOCKS.
        /// </summary>
        StringBuilder m_ListBlocks = new StringBuilder();

        /// <summary>
        /// The top entry selects the buffer for every write. The constructor pushes Entities, and
        /// each DXFSectionBegin must be matched by one DXFSectionEnd so that the stack is never
        /// empty when a write happens.
        /// </summary>
        Stack<DxfFileSection> g_WriteWhere = new Stack<DxfFileSection>();

        /// <summary>
        /// Last handle handed out. It starts at 0, so the first handle is "1"; after the save, its
        /// value plus one becomes $HANDSEED.
        /// </summary>
        int m_DxfHandle;
        /// <summary>
        /// Last dimension ID handed out. -1 means none yet, so the first DXFGetDimID returns 0, and
        /// with no calls TableBLOCK_RECORD writes no *D records.
        /// </summary>
        int m_DxfDimID = -1;
        /// <summary>
        /// Character offset in m_ListGeneral just after the $HANDSEED group code; it stays -1 until
        /// the header has been written.
        /// </summary>
        int m_HandSeedPos = -1;

        /// <summary>
        /// Drawing extents; used only for the header's $EXTMIN/$EXTMAX, $LIMMIN/$LIMMAX and
        /// $LTSCALE values.
        /// </summary>
        RLimits m_DrawingLimits;
        /// <summary>
        /// Layer names for the LAYER table. They are read only at save time, so a null array throws
        /// there.
        /// </summary>
        string[] m_ActiveLayers;

        public DXFFileFormatWriter(RLimits drawingLimits, string[] activeLayers)
        {
            m_DrawingLimits = drawingLimits;
            m_ActiveLayers = activeLayers;

            g_WriteWhere.Push(DxfFileSection.Entities);
        }
        /// <summary>
        /// Increments before returning, so handles are unique per writer and run 1, 2, 3, ... as
        /// decimal strings. Entity handles taken while drawing therefore come before every table
        /// and object handle taken during the save.
        /// </summary>
        public string DXFGetHandle()
        {
            m_DxfHandle++;
            return m_DxfHandle.ToString();
        }

        /// <summary>
        /// Uses the same pre-increment pattern, so IDs run 0, 1, 2, ...; the largest ID issued
        /// decides how many *Dn block records TableBLOCK_RECORD writes.
        /// </summary>
        public int DXFGetDimID()
        {
            m_DxfDimID++;
            return m_DxfDimID;
        }


        /// <summary>
        /// Peek on an empty stack throws InvalidOperationException, which is what any write does
        /// after one DXFSectionEnd too many.
        /// </summary>
        DxfFileSection GetCurrentSection()
        {
            return g_WriteWhere.Peek();
        }

        /// <summary>
        /// Left and any unlisted value give 0, Center gives 1 and Right gives 2.
        /// </summary>
        int TextHorizontalJustificationAsDxfConstant(HorizontalTextAlignment textJustification)
        {
            switch (textJustification)
            {
                case HorizontalTextAlignment.Left:
                    return 0;

                case HorizontalTextAlignment.Center:
                    return 1;

                case HorizontalTextAlignment.Right:
                    return 2;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Bottom gives 1, Center 2 and Top 3; any other value gives 0.
        /// </summary>
        int TextVerticalJustificationAsDxfConstant(VerticalTextAlignment textJustification)
        {
            switch (textJustification)
            {
                case VerticalTextAlignment.Bottom:
                    return 1;

                case VerticalTextAlignment.Center:
                    return 2;

                case VerticalTextAlignment.Top:
                    return 3;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Numbers a 3-by-3 grid row by row from the top-left: the top row is 1 to 3, the middle
        /// row 4 to 6 and the bottom row 7 to 9, with Left, Center and Right as the columns. A
        /// vertical value other than Top or Bottom lands in the middle row, and a horizontal value
        /// other than Left or Right in the middle column. For example, Top with Right gives 3 and
        /// Bottom with Center gives 8.
        /// </summary>
        int TextJustificationsAsDxfConstant(HorizontalTextAlignment textHorizontalJustification,
                VerticalTextAlignment textVerticalJustification)
        {
            switch (textVerticalJustification)
            {
                case VerticalTextAlignment.Top:
                    switch (textHorizontalJustification)
                    {
                        case HorizontalTextAlignment.Left: return 1;
                        case HorizontalTextAlignment.Right: return 3;
                        default: return 2;
                    }

                case VerticalTextAlignment.Bottom:
                    switch (textHorizontalJustification)
                    {
                        case HorizontalTextAlignment.Left: return 7;
                        case HorizontalTextAlignment.Right: return 9;
                        default: return 8;
                    }

                case VerticalTextAlignment.Center:
                default:
                    switch (textHorizontalJustification)
                    {
                        case HorizontalTextAlignment.Left: return 4;
                        case HorizontalTextAlignment.Right: return 6;
                        default: return 5;
                    }
            }
        }

        /// <summary>
        /// Every name returned has a matching record in TableLTYPE, so entities using these names
        /// refer to defined linetypes. DashDotDot maps to DIVIDE, and unknown styles map to
        /// CONTINUOUS.
        /// </summary>
        string LineStyleAsDxfConstant(LineStyles style)
        {
            switch (style)
            {
                case LineStyles.Solid: return "CONTINUOUS";
                case LineStyles.Dot: return "DOT";
                case LineStyles.Dash: return "DASHED";
                case LineStyles.DashDot: return "DASHDOT";
                case LineStyles.DashDotDot: return "DIVIDE";
                default: return "CONTINUOUS";
            }
        }

        /// <summary>
        /// Heavy maps to 2.0. Every other width, including Default, maps to 1.0.
        /// </summary>
        double LineWidthAsDxfValue(LineWidth lineWidth)
        {
            switch (lineWidth)
            {
                case LineWidth.Heavy: return 2.00;
                case LineWidth.Default:
                default: return 1.00;
            }
        }

        /// <summary>
        /// Maps a color to an AutoCAD Color Index by exact equality, checked from top to bottom, so
        /// the first matching line wins. Black and White share index 7, which viewers draw in the
        /// contrast color of the background; any color not listed also falls back to 7.
        /// </summary>
        int DxfColorAsDxfConstant(RGBAColor color)
        {
            if (color.Equals(RGBAColor.Black)) { return 7; }
            if (color.Equals(RGBAColor.White)) { return 7; }

            if (color.Equals(RGBAColor.Red)) { return 1; }
            if (color.Equals(RGBAColor.Yellow)) { return 2; }
            if (color.Equals(RGBAColor.Lime)) { return 3; }
            if (color.Equals(RGBAColor.Aqua)) { return 4; }
            if (color.Equals(RGBAColor.Blue)) { return 5; }
            if (color.Equals(RGBAColor.Fuchsia)) { return 6; }
            if (color.Equals(RGBAColor.Gray)) { return 9; }
            if (color.Equals(RGBAColor.Silver)) { return 254; }
            if (color.Equals(RGBAColor.LightGray)) { return 254; }
            if (color.Equals(RGBAColor.DarkGray)) { return 254; }

            if (color.Equals(RGBAColor.DarkRed)) { return 14; }
            if (color.Equals(RGBAColor.Maroon)) { return 14; }
            if (color.Equals(RGBAColor.Olive)) { return 54; }
            if (color.Equals(RGBAColor.Green)) { return 94; }
            if (color.Equals(RGBAColor.Teal)) { return 134; }
            if (color.Equals(RGBAColor.DeepSkyBlue)) { return 141; }
            if (color.Equals(RGBAColor.Navy)) { return 174; }
            if (color.Equals(RGBAColor.Purple)) { return 214; }

            if (color.Equals(RGBAColor.Orange)) { return 40; }
            if (color.Equals(RGBAColor.Brown)) { return 12; }
            if (color.Equals(RGBAColor.DarkOrange)) { return 30; }
            if (color.Equals(RGBAColor.LightSkyBlue)) { return 151; }
            if (color.Equals(RGBAColor.LimeGreen)) { return 82; }
            if (color.Equals(RGBAColor.BurlyWood)) { return 31; }
            if (color.Equals(RGBAColor.OliveDrab)) { return 64; }
            if (color.Equals(RGBAColor.DarkSlateGray)) { return 139; }
            if (color.Equals(RGBAColor.DodgerBlue)) { return 150; }
            if (color.Equals(RGBAColor.DeepSkyBlue)) { return 140; }

            return 7;
        }

        /// <summary>
        /// Replaces spaces with underscores and upper-cases with the invariant culture, so "Detail
        /// a" becomes "DETAIL_A". Other characters pass through unchanged, and a null name throws.
        /// </summary>
        string BlockNameAsDxfValidName(string blockName)
        {
            string validName = blockName;
            validName = validName.Replace(" ", "_");
            validName = validName.ToUpperInvariant();
            return validName;
        }

        /// <summary>
        /// Follows the same rule as block names and is used both for layer records and for layer
        /// references in blocks, so the two spellings match. Two names that differ only by case, or
        /// by space versus underscore, end up identical.
        /// </summary>
        public string LayerNameAsDxfValidName(string layerName)
        {
            string validName = layerName;
            validName = validName.Replace(" ", "_");
            validName = validName.ToUpperInvariant();
            return validName;
        }


        /// <summary>
        /// Writes the group code on its own line with two leading spaces, for example "  10"; the
        /// value always follows on the next line through the same current-section routing.
        /// </summary>
        void WriteTag(int tag)
        {
            DXFwrite(string.Format("  {0}", tag));
        }

        #region "Table DXF preprocessing" 
        /// <summary>
        /// An empty table: a table header, a handle, the subclass marker and zero entries.
        /// </summary>
        void TableVPORT()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "VPORT");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 0);
            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Defines seven linetypes: BYBLOCK, ByLayer, CONTINUOUS, DASHDOT, DASHED, DIVIDE and DOT.
        /// In each patterned record, 73 is the element count, 40 the total pattern length and each
        /// 49 an element length, where a negative value is a gap and 0 is a dot.
        /// </summary>
        void TableLTYPE()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "LTYPE");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, "5");

            DXFwrite(0, "LTYPE");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "BYBLOCK");
            DXFwrite(70, "0");
            DXFwrite(3, "");
            DXFwrite(72, "65");
            DXFwrite(73, "0");
            DXFwrite(40, "0.0");

            DXFwrite(0, "LTYPE");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "ByLayer");
            DXFwrite(70, "0");
            DXFwrite(3, "");
            DXFwrite(72, "65");
            DXFwrite(73, "0");
            DXFwrite(40, "0.0");

            DXFwrite(0, "LTYPE");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "CONTINUOUS");
            DXFwrite(70, "0");
            DXFwrite(3, "Solid line");
            DXFwrite(72, "65");
            DXFwrite(73, "0");
            DXFwrite(40, "0.0");

            DXFwrite(0, "LTYPE");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "DASHDOT");
            DXFwrite(70, "0");
            DXFwrite(3, "Dash dot __ . __ . __ . __ . __ . __ . __ . __");
            DXFwrite(72, "65");
            DXFwrite(73, "4");
            // The pattern length 1.0 is 0.5 dash + 0.25 gap + 0 dot + 0.25 gap.
            DXFwrite(40, "1.0");
            DXFwrite(49, "0.5");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");
            DXFwrite(49, "0.0");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");

            DXFwrite(0, "LTYPE");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "DASHED");
            DXFwrite(70, "0");
            DXFwrite(3, "Dashed __ __ __ __ __ __ __ __ __ __ __ __ __ _");
            DXFwrite(72, "65");
            DXFwrite(73, "2");
            // 0.75 is one 0.5 dash plus one 0.25 gap.
            DXFwrite(40, "0.75");
            DXFwrite(49, "0.5");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");

            DXFwrite(0, "LTYPE");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "DIVIDE");
            DXFwrite(70, "0");
            DXFwrite(3, "Divide ____ . . ____ . . ____ . . ____ . . ____");
            DXFwrite(72, "65");
            DXFwrite(73, "6");
            // 1.25 is one 0.5 dash plus three 0.25 gaps, with a dot between each pair of gaps.
            DXFwrite(40, "1.25");
            DXFwrite(49, "0.5");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");
            DXFwrite(49, "0.0");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");
            DXFwrite(49, "0.0");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");

            DXFwrite(0, "LTYPE");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLinetypeTableRecord");
            DXFwrite(2, "DOT");
            DXFwrite(70, "0");
            DXFwrite(3, "Dot . . . . . . . . . . . . . . . . . . . . . .");
            DXFwrite(72, "65");
            DXFwrite(73, "2");
            DXFwrite(40, "0.25");
            DXFwrite(49, "0.0");
            DXFwrite(74, "0");
            DXFwrite(49, "-0.25");
            DXFwrite(74, "0");

            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Writes layer "0" first, then one record per active layer in array order; every layer
        /// gets color 7 and the CONTINUOUS linetype.
        /// </summary>
        void TableLAYER()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "LAYER");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            // The count includes layer "0", so three active layers give 4.
            DXFwrite(70, (m_ActiveLayers.Length + 1));

            DXFwrite(0, "LAYER");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbLayerTableRecord");
            DXFwrite(2, "0");
            DXFwrite(70, "0");
            DXFwrite(62, this.DxfColorAsDxfConstant(RGBAColor.White));
            DXFwrite(6, this.LineStyleAsDxfConstant(LineStyles.Solid));

            for (int i = 0; i < m_ActiveLayers.Length; i++)
            {
                DXFwrite(0, "LAYER");
                DXFwrite(5, this.DXFGetHandle());
                DXFwrite(100, "AcDbSymbolTableRecord");
                DXFwrite(100, "AcDbLayerTableRecord");
                // Sanitized with the same function that DXFfileBeginBlock uses, so block layer
                // references match these records. Names that collide after sanitizing are still
                // written as separate records.
                DXFwrite(2, LayerNameAsDxfValidName(m_ActiveLayers[i]));
                DXFwrite(70, "0");
                DXFwrite(62, this.DxfColorAsDxfConstant(RGBAColor.White));
                DXFwrite(6, this.LineStyleAsDxfConstant(LineStyles.Solid));
            }

            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Defines only the STANDARD text style, which the header names as $TEXTSTYLE.
        /// </summary>
        void TableSTYLE()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "STYLE");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, "0");

            DXFwrite(0, "STYLE");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbTextStyleTableRecord");
            DXFwrite(2, "STANDARD");
            DXFwrite(70, "0");
            DXFwrite(40, "0.0");
            DXFwrite(41, "1.0");
            DXFwrite(50, "0.0");
            DXFwrite(71, "0");
            DXFwrite(3, "txt");
            DXFwrite(4, "");

            DXFwrite(0, "ENDTAB");
        }

        void TableVIEW()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "VIEW");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, "0");
            DXFwrite(0, "ENDTAB");
        }

        void TableUCS()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "UCS");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 0);
            DXFwrite(0, "ENDTAB");
        }

        void TableAPPID()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "APPID");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 1);

            DXFwrite(0, "APPID");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbRegAppTableRecord");
            DXFwrite(2, "ACAD");
            DXFwrite(70, "0");

            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Defines the single STANDARD dimension style that $DIMSTYLE refers to; this record type
        /// carries its handle under group 105 instead of 5.
        /// </summary>
        void TableDIMSTYLE()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "DIMSTYLE");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 1);

            DXFwrite(0, "DIMSTYLE");
            DXFwrite(105, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbDimStyleTableRecord");
            DXFwrite(2, "STANDARD");
            DXFwrite(70, "0");
            DXFwrite(40, "1.0");
            DXFwrite(41, "0.18");
            DXFwrite(140, "0.18");
            DXFwrite(141, "0.09");

            DXFwrite(0, "ENDTAB");
        }

        /// <summary>
        /// Must run after every DXFGetDimID call. It writes *MODEL_SPACE and *PAPER_SPACE, then *D0
        /// through *Dn for the highest ID issued; for example, IDs 0 to 2 give *D0, *D1 and *D2.
        /// With no IDs issued, the loop is skipped.
        /// </summary>
        void TableBLOCK_RECORD()
        {
            DXFwrite(0, "TABLE");
            DXFwrite(2, "BLOCK_RECORD");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTable");
            DXFwrite(70, 0);

            WriteBlockRecord("*MODEL_SPACE");
            WriteBlockRecord("*PAPER_SPACE");

            for (int i = 0; i <= m_DxfDimID; i++)
                WriteBlockRecord(string.Format("*D{0}", i));

            DXFwrite(0, "ENDTAB");
        }
        #endregion


        #region "Writing tags in the file"
        /// <summary>
        /// Every public write becomes a tag line plus a value line in the current section's buffer;
        /// the enum overloads below only translate the value first.
        /// </summary>
        public void DXFwrite(int tag, string value)
        {
            WriteTag(tag);
            DXFwrite(value);
        }

        /// <summary>
        /// Formats with the current culture's default integer format.
        /// </summary>
        public void DXFwrite(int tag, int value)
        {
            WriteTag(tag);
            DXFwrite(value.ToString());
        }

        /// <summary>
        /// G7 with the invariant culture keeps a dot as the decimal separator and at most seven
        /// significant digits: 1234.56789 is written as 1234.568, 0.0 as 0, and 12345678 as
        /// 1.234568E+07.
        /// </summary>
        public void DXFwrite(int tag, double value)
        {
            WriteTag(tag);
            DXFwrite(value.ToString("G7", CultureInfo.InvariantCulture));
        }

        public void DXFwrite(int tag, HorizontalTextAlignment textJustification)
        {
            DXFwrite(tag, TextHorizontalJustificationAsDxfConstant(textJustification));
        }

        public void DXFwrite(int tag, VerticalTextAlignment textJustification)
        {
            DXFwrite(tag, TextVerticalJustificationAsDxfConstant(textJustification));
        }

        public void DXFwrite(int tag, HorizontalTextAlignment textHorizontalJustification, VerticalTextAlignment textVerticaJustification)
        {
            DXFwrite(tag, TextJustificationsAsDxfConstant(textHorizontalJustification, textVerticaJustification));
        }

        public void DXFwrite(int tag, LineStyles lineStyle)
        {
            DXFwrite(tag, LineStyleAsDxfConstant(lineStyle));
        }

        public void DXFwrite(int tag, LineWidth lineWidth)
        {
            DXFwrite(tag, LineWidthAsDxfValue(lineWidth));
        }

        /// <summary>
        /// Writes the color index as an integer, so any color outside the mapping table becomes 7.
        /// </summary>
        public void DXFwrite(int tag, RGBAColor penColor)
        {
            DXFwrite(tag, DxfColorAsDxfConstant(penColor));
        }

        /// <summary>
        /// Appends the value and a line break to the buffer of the section on top of the stack; a
        /// section value other than the four listed writes nothing.
        /// </summary>
        void DXFwrite(string value)
        {
            switch (GetCurrentSection())
            {
                case DxfFileSection.General:
                    m_ListGeneral.Append(value).AppendLine();
                    break;

                case DxfFileSection.Entities:
                    m_ListEntities.Append(value).AppendLine();
                    break;

                case DxfFileSection.Dimensions:
                    m_ListDimensions.Append(value).AppendLine();
                    break;

                case DxfFileSection.Blocks:
                    m_ListBlocks.Append(value).AppendLine();
                    break;
            }
        }
        #endregion

        #region "Writing Drawing header, entities into the file and saving it"
        /// <summary>
        /// Writes the HEADER section into m_ListGeneral, leaving the $HANDSEED value empty and
        /// remembering where it belongs.
        /// </summary>
        void DXFfileSectionHeaders()
        {
            // Midpoints of the extents, used to scale the limits about the centre; for example, X
            // from 0 to 100 gives 50.
            double XMidCorrd = ((m_DrawingLimits.MinX + m_DrawingLimits.MaxX) / 2);
            double YMidCord = ((m_DrawingLimits.MinY + m_DrawingLimits.MaxY) / 2);

            DXFwrite(0, "SECTION");
            DXFwrite(2, "HEADER");
            DXFwrite(9, "$ACADVER");DXFwrite(1, "AC1014");
            DXFwrite(9, "$INSBASE");DXFwrite(10, 0.0);DXFwrite(20, 0.0);DXFwrite(30, 0.0);
            DXFwrite(9, "$EXTMIN");DXFwrite(10, m_DrawingLimits.MinX);DXFwrite(20, m_DrawingLimits.MinY);DXFwrite(30, 0.0);
            DXFwrite(9, "$EXTMAX");DXFwrite(10, m_DrawingLimits.MaxX);DXFwrite(20, m_DrawingLimits.MaxY);DXFwrite(30, 0.0);
            // The limits are the extents grown by 20% about the midpoint: X from 0 to 100 becomes
            // -10 to 110, from (0-50)*1.2+50 and (100-50)*1.2+50.
            DXFwrite(9, "$LIMMIN");DXFwrite(10, ((m_DrawingLimits.MinX - XMidCorrd) * 1.2 + XMidCorrd));DXFwrite(20, ((m_DrawingLimits.MinY - YMidCord) * 1.2 + YMidCord));
            DXFwrite(9, "$LIMMAX");DXFwrite(10, ((m_DrawingLimits.MaxX - XMidCorrd) * 1.2 + XMidCorrd));DXFwrite(20, ((m_DrawingLimits.MaxY - YMidCord) * 1.2 + YMidCord));
            // The linetype scale is one ninth of the shorter side, so a 100 by 50 drawing gets
            // 50*0.111111 = 5.55555.
            DXFwrite(9, "$LTSCALE");DXFwrite(40, Math.Min((m_DrawingLimits.MaxX - m_DrawingLimits.MinX), (m_DrawingLimits.MaxY - m_DrawingLimits.MinY)) * .111111);
            DXFwrite(9, "$TEXTSTYLE");DXFwrite(7, "STANDARD");
            DXFwrite(9, "$DIMSTYLE");DXFwrite(2, "STANDARD");
            DXFwrite(9, "$CMLSTYLE");DXFwrite(2, "STANDARD");
            // The seed value is inserted at this position once every handle has been taken.
            DXFwrite(9, "$HANDSEED");WriteTag(5);m_HandSeedPos = m_ListGeneral.Length;
            DXFwrite(0, "ENDSEC");
        }

        /// <summary>
        /// Each table takes handles from the shared counter as it is written, so table handles
        /// follow all handles issued while drawing.
        /// </summary>
        void DXFfileSectionTables()
        {
            DXFwrite(0, "SECTION");
            DXFwrite(2, "TABLES");
            TableVPORT();
            TableLTYPE();
            TableLAYER();
            TableSTYLE();
            TableVIEW();
            TableUCS();
            TableAPPID();
            TableDIMSTYLE();
            TableBLOCK_RECORD();
            DXFwrite(0, "ENDSEC");
        }

        /// <summary>
        /// Writes the fixed *MODEL_SPACE and *PAPER_SPACE definitions, then copies in the dimension
        /// buffer followed by the blocks buffer before closing the section.
        /// </summary>
        void DXFfileSectionBlocks()
        {
            DXFwrite(0, "SECTION");
            DXFwrite(2, "BLOCKS");

            DXFwrite(0, "BLOCK");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(8, "0");
            DXFwrite(100, "AcDbBlockBegin");
            DXFwrite(2, "*MODEL_SPACE");
            DXFwrite(70, "0");
            DXFwrite(10, "0.0");
            DXFwrite(20, "0.0");
            DXFwrite(30, "0.0");
            DXFwrite(3, "*MODEL_SPACE");
            DXFwrite(1, "");

            DXFwrite(0, "ENDBLK");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(8, "0");
            DXFwrite(100, "AcDbBlockEnd");

            DXFwrite(0, "BLOCK");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            // Group 67 set to 1 marks the paper-space block and its end marker.
            DXFwrite(67, "1");
            DXFwrite(8, "0");
            DXFwrite(100, "AcDbBlockBegin");
            DXFwrite(2, "*PAPER_SPACE");
            DXFwrite(70, "0");
            DXFwrite(10, "0.0");
            DXFwrite(20, "0.0");
            DXFwrite(30, "0.0");
            DXFwrite(3, "*PAPER_SPACE");
            DXFwrite(1, "");

            DXFwrite(0, "ENDBLK");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(67, "1");
            DXFwrite(8, "0");
            DXFwrite(100, "AcDbBlockEnd");

            // Appended directly instead of through DXFwrite, so the copied text goes in unchanged,
            // without an extra line break.
            m_ListGeneral.Append(m_ListDimensions.ToString());
            m_ListGeneral.Append(m_ListBlocks.ToString());

            DXFwrite(0, "ENDSEC");
        }

        /// <summary>
        /// The entities buffer already holds complete tag and value lines, so it is copied verbatim
        /// between the section markers.
        /// </summary>
        void DXFfileSectionEntities()
        {
            
            DXFwrite(0, "SECTION");
            DXFwrite(2, "ENTITIES");
            m_ListGeneral.Append(m_ListEntities.ToString());
            DXFwrite(0, "ENDSEC");
        }

        /// <summary>
        /// Reserves the handles of the ACAD_GROUP and ACAD_MLINESTYLE dictionaries before writing
        /// them, so the root dictionary can point at them with group 350 first. The MLINESTYLE
        /// dictionary does the same for its STANDARD style. The section ends with EOF, so nothing
        /// may follow it in General.
        /// </summary>
        void DXFfileSectionObjects()
        {
            DXFwrite(0, "SECTION");
            DXFwrite(2, "OBJECTS");

            DXFwrite(0, "DICTIONARY");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbDictionary");

            string handleGroup = this.DXFGetHandle();
            DXFwrite(3, "ACAD_GROUP");
            DXFwrite(350, handleGroup);

            string handleMLINESTYLE = this.DXFGetHandle();
            DXFwrite(3, "ACAD_MLINESTYLE");
            DXFwrite(350, handleMLINESTYLE);

            DXFwrite(0, "DICTIONARY");
            DXFwrite(5, handleGroup);
            DXFwrite(100, "AcDbDictionary");

            DXFwrite(0, "DICTIONARY");
            DXFwrite(5, handleMLINESTYLE);
            DXFwrite(100, "AcDbDictionary");
            DXFwrite(3, "STANDARD");

            string handleSTANDARDmlinestyle = this.DXFGetHandle();
            DXFwrite(350, handleSTANDARDmlinestyle);

            DXFwrite(0, "MLINESTYLE");
            DXFwrite(5, handleSTANDARDmlinestyle);
            DXFwrite(100, "AcDbMlineStyle");

            DXFwrite(2, "STANDARD");
            DXFwrite(70, "0");
            DXFwrite(3, "");

            // Two elements, at offsets +0.5 and -0.5, each with color 256 and the BYLAYER
            // linetype.
            DXFwrite(71, "2");

            DXFwrite(49, "0.5");
            DXFwrite(62, "256");
            DXFwrite(6, "BYLAYER");

            DXFwrite(49, "-0.5");
            DXFwrite(62, "256");
            DXFwrite(6, "BYLAYER");

            DXFwrite(0, "ENDSEC");
            DXFwrite(0, "EOF");
        }

        /// <summary>
        /// Opens a block definition in whatever section is current, so callers push Blocks or
        /// Dimensions first and close the block with DXFfileEndBlock in that same section. The name
        /// is sanitized and written under both group 2 and group 3; blockType is written verbatim
        /// as the flag value.
        /// </summary>
        public void DXFfileBeginBlock(string name, string layer, string blockType)
        {
            DXFwrite(0, "BLOCK");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(8, LayerNameAsDxfValidName(layer));
            DXFwrite(100, "AcDbBlockBegin");
            DXFwrite(2, BlockNameAsDxfValidName(name));
            DXFwrite(70, blockType);
            DXFwrite(10, "0.0");
            DXFwrite(20, "0.0");
            DXFwrite(30, "0.0");
            DXFwrite(3, BlockNameAsDxfValidName(name));
            DXFwrite(1, "");
        }

        /// <summary>
        /// Closes the block opened by DXFfileBeginBlock with a fresh handle; pass the same layer
        /// used when opening it.
        /// </summary>
        public void DXFfileEndBlock(string layer)
        {
            DXFwrite(0, "ENDBLK");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbEntity");
            DXFwrite(8, LayerNameAsDxfValidName(layer));
            DXFwrite(100, "AcDbBlockEnd");
        }

        /// <summary>
        /// Writes into the current section like every other writer; TableBLOCK_RECORD calls it
        /// while General is current.
        /// </summary>
        public void WriteBlockRecord(string nameBlock)
        {
            DXFwrite(0, "BLOCK_RECORD");
            DXFwrite(5, this.DXFGetHandle());
            DXFwrite(100, "AcDbSymbolTableRecord");
            DXFwrite(100, "AcDbBlockTableRecord");
            DXFwrite(2, BlockNameAsDxfValidName(nameBlock));
        }

        void StringSaveToFile(string fileName, string value)
        {
            // The system's default code page; where that is UTF-8 (Mono in a UTF-8 locale) it is
            // written without the byte order mark, which a DXF file does not begin with.
            Encoding encoding = Encoding.Default.CodePage == Encoding.UTF8.CodePage ? new UTF8Encoding(false) : Encoding.Default;
            // The false argument overwrites any existing file instead of appending to it.
            StreamWriter sr = new StreamWriter(fileName, false, encoding);
            sr.Write(value);
            sr.Close();
        }

        /// <summary>
        /// Must be called after all drawing content is written; the buffers then flow into
        /// m_ListGeneral in file order.
        /// </summary>
        public void DXFfileSaveToFile(string fileName)
        {
            // Put all the listings in the "General" section:
            this.DXFSectionBegin(DxfFileSection.General);
            
            // The finally block pops General even if a section writer throws, so the stack returns
            // to the section the caller had.
            try
            {
                DXFfileSectionHeaders();
                DXFfileSectionTables();
                DXFfileSectionBlocks();
                DXFfileSectionEntities();
                DXFfileSectionObjects();
            }
            finally
            {
                this.DXFSectionEnd();
            }

            // Inserted after the OBJECTS section has taken its handles, so the seed is one past
            // the last handle issued; for example, a last handle of 57 yields 58.
            m_ListGeneral.Insert(m_HandSeedPos, (m_DxfHandle + 1).ToString() + Environment.NewLine);
            StringSaveToFile(fileName, m_ListGeneral.ToString());
        }
        #endregion

        /// <summary>
        /// Pushes instead of replacing, so sections nest and DXFSectionEnd returns to the previous
        /// one.
        /// </summary>
        public void DXFSectionBegin(DxfFileSection section)
        {
            g_WriteWhere.Push(section);
        }

        /// <summary>
        /// Popping the constructor's Entities entry leaves the stack empty, and the next write then
        /// throws.
        /// </summary>
        public void DXFSectionEnd()
        {
            g_WriteWhere.Pop();
        }
    }
}
