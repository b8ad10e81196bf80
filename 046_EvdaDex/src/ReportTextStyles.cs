/*
 * Writes a formatted calculation report into a WinForms RichTextBox, always appending at the end
 * with whatever SelectionFont, SelectionTabs and SelectionCharOffset were set just before. Callers
 * push and pop named sections on a stack; WriteLine prints any section names not yet shown, a
 * column heading under a newly shown innermost section, then indents its text by the stack depth.
 * WriteEqnLine parses a tilde-tag mark-up string into runs with CreateReportLine, keeps them in a
 * shared list, and renders each run through ShowString with its own font style and baseline
 * offset. Titles, headings and data-table rows bypass the section stack and set font and tab stops
 * directly. The six shared fonts are created in the constructor and released through the explicit
 * IDisposable implementation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using ConnectionDesignFramework.Reports;

using System.Windows.Forms;

namespace EvdaDex
{
  public class ReportTextStyles : IDisposable
  {
    /// <summary>
    /// One entry of the section stack. Used becomes true once its name has been printed, so later
    /// WriteLine calls print it only once.
    /// </summary>
    private class TextStyle
    {
      public TextStyle(EParagraphType type, String name)
      {
        this.Type = type;
        this.Name = name;
      }
        
      public EParagraphType Type { get; private set; }
      public String Name { get; private set; }
      public Boolean Used { get; set; }
    }

    /// <summary>
    /// Arial font for basic text
    /// </summary>
    private readonly Font m_normalFont;
    /// <summary>
    /// Bold Arial 16 font
    /// </summary>
    private readonly Font m_mainTitleFont;
    /// <summary>
    /// Bold Arial 14 Font
    /// </summary>
    private readonly Font m_titleFont;
    /// <summary>
    /// Bold Arial 12 Font
    /// </summary>
    private readonly Font m_subtitleFont;
    /// <summary>
    /// Arial 11 Font
    /// </summary>
    private readonly Font m_tableHeadings;
    /// <summary>
    /// Arial underline
    /// </summary>
    private readonly Font m_UnderlineFont;
    /// <summary>
    /// Report Text Box
    /// </summary>
    private readonly RichTextBox m_richTextBox;

    /// <summary>
    /// Returns the innermost open section. On an empty stack the index is -1 and List throws
    /// ArgumentOutOfRangeException, so callers must Push first.
    /// </summary>
    private TextStyle GetLastTextStyle()
    {
      return this.m_styles[this.m_styles.Count - 1];
    }

    /// <summary>
    /// Append the given number of spaces
    /// </summary>
    /// <param name="Indent"></param>
    private void AddIndent(int Indent)
    {
      // A zero count appends an empty string, leaving the text unchanged.
      this.m_richTextBox.AppendText(new String(' ', Indent));
    }

    /// <summary>
    /// Indent according to the number of open styles
    /// </summary>
    private void ApplyCurrentIndentation()
    {
      if (this.m_styles.Count == 0)
        return;

      // Depth equals the stack count, so with two open sections text gets two spaces, matching the
      // indent ApplyCurrentStyle gave the innermost section's heading.
      this.AddIndent(this.m_styles.Count);
    }

    /// <summary>
    /// Write the names of any styles not yet written, and the table heading of the last one.
    /// </summary>
    private void ApplyCurrentStyle()
    {
      // Reset first so WriteLine text never inherits a title or table-heading font left by an
      // earlier call, even when no section is open.
      this.m_richTextBox.SelectionFont = this.m_normalFont;

      if (this.m_styles.Count == 0)
        return;

      // Counts the sections above the one being examined. Example: after Push(A) and Push(B), the
      // first WriteLine prints A at indent 0, B at indent 1, then B's heading at indent 2; after
      // Pop and Push(C), the next WriteLine skips A (indent becomes 1) and prints C at indent 1.
      int indent = 0;
      foreach (TextStyle style in this.m_styles)
      {
        if (style.Used)
        {
          indent++;
        }
        else
        {
          this.m_richTextBox.SelectionFont = this.m_subtitleFont;
          this.AddIndent(indent);
          this.m_richTextBox.AppendText(style.Name);
          this.m_richTextBox.AppendText(Environment.NewLine);
          indent++;
          style.Used = true;

          // Reference comparison with the stack top: only the innermost section gets a column
          // heading, and only on the call that first prints its name; outer sections printed in
          // the same pass get none.
          if (style == this.GetLastTextStyle())
          {
            this.AddIndent(indent);
            switch (style.Type)
            {
              case EParagraphType.GeometryCheck:
                // Tab stops are set before the heading text so its columns align on
                // m_tabulatorsGeom.
                this.m_richTextBox.SelectionTabs = this.m_tabulatorsGeom;
                this.m_richTextBox.SelectionFont = this.m_tableHeadings;
                this.m_richTextBox.AppendText("Description\tMax\tMin\tValue\tResult");
                this.m_richTextBox.AppendText(Environment.NewLine);
                this.m_richTextBox.SelectionFont = this.m_UnderlineFont;
                // Five tabs appended in the underline font draw a rule beneath the heading.
                this.m_richTextBox.AppendText("\t\t\t\t\t");
                this.m_richTextBox.AppendText(Environment.NewLine);
                break;
              case EParagraphType.DesignCapacity:
                // Same layout as the geometry case, but with seven columns, the seven stops of
                // m_tabulatorsCap and seven underlined tabs.
                this.m_richTextBox.SelectionTabs = this.m_tabulatorsCap;
                this.m_richTextBox.SelectionFont = this.m_tableHeadings;
                this.m_richTextBox.AppendText("Description\tLocation\tDemand\tCapacity\tRatio\tLoad Desc. (id)\tReference");
                this.m_richTextBox.AppendText(Environment.NewLine);
                this.m_richTextBox.SelectionFont = this.m_UnderlineFont;
                this.m_richTextBox.AppendText("\t\t\t\t\t\t\t");
                this.m_richTextBox.AppendText(Environment.NewLine);
                break;
              default:
                break;
            }
            // Restores the plain font so the caller's following text is not italic or underlined.
            this.m_richTextBox.SelectionFont = this.m_normalFont;
          }
        }
      }
    }

    /// <summary>
    /// Holds the runs produced by CreateReportLine for the current equation line; WriteEqnLine
    /// clears it before each parse and then renders it in order.
    /// </summary>
    private readonly List<RCNXReportUnit> m_CRCNXReportUnitLine = new List<RCNXReportUnit>();

    /// <summary>
    /// A mutable struct: List.Add stores a copy, so CreateReportLine can keep editing or replacing
    /// its local unit after adding it without changing the stored entry.
    /// </summary>
    public struct RCNXReportUnit
    {
      public string szText;
      public int nType;         //0=Text,1=Subscript,2=Symbol
      public bool bUnderLine;
      public bool bBold;
      public bool bItalic;
      public bool bSubScript;
      public bool bUnit;
      public bool bSuperScript;
    };

    //Tabs control for table of outcomes type 1
    private readonly int[] m_tabulatorsCap = {600, 700, 900, 1100, 1200, 1500, 2000};
    //Tabs control for table of outcomes type 2
    private readonly int[] m_tabulatorsGeom = {600, 800, 1000, 1200, 1500};
    //Tabs control for general data tables
    private readonly int[] m_dataTableTabulators = { 240, 420, 560, 700, 840, 980, 1120, 1260, 1400, 1540, 1680, 1820, 1960, 2100 };
    /// <summary>
    /// The section stack; index 0 is the outermost section and the last element is the innermost.
    /// </summary>
    private readonly List<TextStyle> m_styles = new List<TextStyle>();

    #region constructor/destructor
    /// <summary>
    /// Keeps a reference to the box without taking ownership, since Dispose releases only the
    /// fonts. Word wrap is turned off so each appended line stays on one row.
    /// </summary>
    public ReportTextStyles(RichTextBox richTextBox)
    {
      m_richTextBox = richTextBox;
      this.m_richTextBox.WordWrap = false;
      this.m_normalFont = new Font("Arial", 10);        // Arial
      this.m_mainTitleFont = new Font("Arial", 16, FontStyle.Bold);      // Arial
      this.m_titleFont = new Font("Arial", 14, FontStyle.Bold);
      this.m_subtitleFont = new Font("Arial", 12, FontStyle.Bold);
      this.m_tableHeadings = new Font("Arial", 11, FontStyle.Italic);
      this.m_UnderlineFont = new Font("Arial", 10, FontStyle.Underline);
    }

    /// <summary>
    /// Dispose of the used fonts
    /// </summary>
    void IDisposable.Dispose()
    {
      // This is an explicit implementation, so Dispose is reachable only through an IDisposable
      // reference or a using statement.
      this.m_normalFont.Dispose();
      this.m_mainTitleFont.Dispose();
      this.m_titleFont.Dispose();
      this.m_subtitleFont.Dispose();
      this.m_tableHeadings.Dispose();
      this.m_UnderlineFont.Dispose();
    }
    #endregion

    public void Push(EParagraphType Type, String Name)
    {
      // Writes nothing: the name appears at the next WriteLine, so a section pushed and popped
      // with no WriteLine in between never shows up.
      this.m_styles.Add(new TextStyle(Type, Name));
    }

    public void Pop()
    {
      // TextStyle has no Equals override, so Remove matches by reference and drops exactly the top
      // instance.
      this.m_styles.Remove(this.GetLastTextStyle());
    }

    /// <summary>
    /// Write a title of a certain type.
    /// </summary>
    /// <param name="type"></param>
    /// <param name="title"></param>
    public void WriteTitle(ETitleType type, String title)
    {
      // Titles ignore the section stack and indentation, and the chosen font stays set until
      // another call changes it. An unknown type writes nothing.
      switch (type)
      {
        case ETitleType.MainTitle:
          this.m_richTextBox.SelectionFont = this.m_mainTitleFont;
          this.m_richTextBox.AppendText(title);
          this.m_richTextBox.AppendText(Environment.NewLine);
          break;
        case ETitleType.Title:
          this.m_richTextBox.SelectionFont = this.m_titleFont;
          this.m_richTextBox.AppendText(title);
          this.m_richTextBox.AppendText(Environment.NewLine);
          break;
        case ETitleType.SubTitle:
          this.m_richTextBox.SelectionFont = this.m_subtitleFont;
          this.m_richTextBox.AppendText(title);
          this.m_richTextBox.AppendText(Environment.NewLine);
          break;
        default:
          return;
      }
    }

    /// <summary>
    /// Write the given text in the current text style
    /// </summary>
    /// <param name="text"></param>
    public void WriteLine(String text)
    {
      // Order matters: pending section names and headings must be printed before the indentation
      // spaces, or the spaces would land ahead of a section name.
      this.ApplyCurrentStyle();
      this.ApplyCurrentIndentation();
      this.m_richTextBox.AppendText(text);
      this.m_richTextBox.AppendText(Environment.NewLine);
    }
    
    /// <summary>
    /// Write the given section in a heading format
    /// </summary>
    /// <param name="heading"></param>
    public void WriteHeading(String heading)
    {
      // Uses the main-title font and, like WriteTitle, bypasses the section stack.
      this.m_richTextBox.SelectionFont = this.m_mainTitleFont;
      this.m_richTextBox.AppendText(heading);
      this.m_richTextBox.AppendText(Environment.NewLine);
    }
    
    /// <summary>
    /// Create a line of classes. Each class contains a string of text with
    /// assotiated text style.
    /// </summary>
    /// <param name="strEqn"></param>
    private void CreateReportLine(String strEqn)
    {
      // Parses tilde tags into runs added to m_CRCNXReportUnitLine. Plain characters accumulate in
      // the current run; '~<...~' reads a type 1 run, '~*U~', '~*B~', '~*I~', '~*X~', '~*S~' and
      // '~*s~' toggle formatting, '~Unit1~' pairs enclose a unit, and '~symbol~' pairs enclose
      // symbol text. The string must not end inside a tag, because the look-ahead would index past
      // the array and throw IndexOutOfRangeException.
      Char[] pChar = strEqn.ToCharArray();
      int nLength = strEqn.Length;
      RCNXReportUnit ReportUnit = new RCNXReportUnit();
      // Remembers the last stored run, so a run opened after it can inherit its bold, underline
      // and italic settings.
      RCNXReportUnit? LastReportUnit = null;

      ReportUnit.nType = 0;
      ReportUnit.bBold = false;
      ReportUnit.bUnderLine = false;
      ReportUnit.bItalic = false;
      ReportUnit.bSubScript = false;
      ReportUnit.bUnit = false;
      ReportUnit.szText = "";

      Boolean UnderlineFlagged = false;
      Boolean BoldFlagged = false;
      Boolean ItalicFlagged = false;
      Boolean SubscriptFlagged = false;
      Boolean UnitFlagged = false;
      Boolean CurrentlyInReportUnit = false;
      Boolean SuperScriptFlagged = false;

      // Tag branches move nCnt to the tag's closing tilde, and the loop increment then steps past
      // it.
      for (int nCnt = 0; nCnt < nLength; nCnt++)
      {
        if (pChar[nCnt] == '~')
        {
          //Close off previous tag when new tag is found
          if (ReportUnit.szText != null && ReportUnit.szText.Length > 0 && !CurrentlyInReportUnit)
          {
            // Pending text outside a formatted run is stored and every toggle flag cleared;
            // together with the check in the '*' branch, any pending text is stored before a
            // formatting tag starts.
            this.m_CRCNXReportUnitLine.Add(ReportUnit);
            ReportUnit = new RCNXReportUnit();
            ReportUnit.nType = 0;
            ReportUnit.bBold = false;
            ReportUnit.bUnderLine = false;
            ReportUnit.bItalic = false;
            ReportUnit.bSubScript = false;
            ReportUnit.bUnit = false;
            ReportUnit.szText = "";
            UnderlineFlagged = false;
            BoldFlagged = false;
            ItalicFlagged = false;
            SubscriptFlagged = false;
            UnitFlagged = false;
          }
          //Begin new tag
          nCnt++;
          if (pChar[nCnt] == '<')
          {
            // Copies characters up to the next tilde, dropping '<' and '>'; a '<' marks the run as
            // type 1.
            for (; nCnt < nLength; nCnt++)
            {
              if (pChar[nCnt] == '<')
                ReportUnit.nType = 1;
              else if (pChar[nCnt] != '>')
              {
                if (pChar[nCnt] == '~')
                  break;
                else
                  ReportUnit.szText += pChar[nCnt].ToString();
              }
            }
          }
          else if (pChar[nCnt] == '*')
          {
            //Close off previous tag when new tag is found for symbols
            if (ReportUnit.szText != null && ReportUnit.szText.Length > 0 && CurrentlyInReportUnit)
            {
              // Stores the text gathered inside the open formatted run and starts a new run with
              // the same formatting, which the toggle below then changes.
              LastReportUnit = ReportUnit;

              this.m_CRCNXReportUnitLine.Add(ReportUnit);

              ReportUnit = new RCNXReportUnit();
              ReportUnit.nType = 0;
              ReportUnit.bBold = LastReportUnit.Value.bBold;
              ReportUnit.bUnderLine = LastReportUnit.Value.bUnderLine;
              ReportUnit.bItalic = LastReportUnit.Value.bItalic;
              ReportUnit.bSubScript = LastReportUnit.Value.bSubScript;
              ReportUnit.bUnit = LastReportUnit.Value.bUnit;
            }

            CurrentlyInReportUnit = true;

            // Each toggle checks two characters ahead and moves nCnt to the tag's closing tilde.
            if (pChar[nCnt + 1] == 'U' && pChar[nCnt + 2] == '~')
            {
              nCnt += 2;
              ReportUnit.nType = 0;
              UnderlineFlagged = !UnderlineFlagged;
              ReportUnit.bUnderLine = UnderlineFlagged;
            }
            else if (pChar[nCnt + 1] == 'B' && pChar[nCnt + 2] == '~')
            {
              nCnt += 2;
              ReportUnit.nType = 0;
              BoldFlagged = !BoldFlagged;
              ReportUnit.bBold = BoldFlagged;
            }
            else if (pChar[nCnt + 1] == 'X' && pChar[nCnt + 2] == '~')
            {
              nCnt += 2;
              ReportUnit.nType = 0;
              // Only the flag changes; while it is set, plain characters are skipped and never
              // reach a run.
              SuperScriptFlagged = !SuperScriptFlagged;
            }
            else if (pChar[nCnt + 1] == 'I' && pChar[nCnt + 2] == '~')
            {
              nCnt += 2;
              ReportUnit.nType = 0;
              ItalicFlagged = !ItalicFlagged;
              ReportUnit.bItalic = ItalicFlagged;
            }
            else if (pChar[nCnt + 1] == 'S' && pChar[nCnt + 2] == '~')
            {
              // Marks the current run italic and raised, and toggles the same flag as the 's' tag.
              nCnt += 2;
              ReportUnit.nType = 0;
              ReportUnit.bItalic = true;
              ReportUnit.bSuperScript = true;
              SubscriptFlagged = !SubscriptFlagged;
            }
            else if (pChar[nCnt + 1] == 's' && pChar[nCnt + 2] == '~')
            {
              // Example 'f~*s~c~*s~': 'f' is stored at the first tilde, the opening tag finds no
              // pending text and marks the empty run subscript, 'c' is gathered, the closing tag's
              // '*' check stores 'c' as subscript, and the all-flags-off check below then closes
              // the run, giving 'f' plain and 'c' lowered.
              if (ReportUnit.szText != null && ReportUnit.szText.Length > 0)
              {
                this.m_CRCNXReportUnitLine.Add(ReportUnit);

                if (!SubscriptFlagged)
                {
                  LastReportUnit = ReportUnit;

                  ReportUnit = new RCNXReportUnit();
                  ReportUnit.nType = 0;
                  ReportUnit.bBold = LastReportUnit.Value.bBold;
                  ReportUnit.bUnderLine = LastReportUnit.Value.bUnderLine;
                  ReportUnit.bItalic = LastReportUnit.Value.bItalic;
                  ReportUnit.bSubScript = true;
                }
                else
                {
                  ReportUnit = new RCNXReportUnit();
                  ReportUnit.nType = 0;
                  if (LastReportUnit.HasValue)
                  {
                    ReportUnit.bBold = LastReportUnit.Value.bBold;
                    ReportUnit.bUnderLine = LastReportUnit.Value.bUnderLine;
                    ReportUnit.bItalic = LastReportUnit.Value.bItalic;
                  }
                  else
                  {
                    ReportUnit.bBold = false;
                    ReportUnit.bUnderLine = false;
                    ReportUnit.bItalic = false;
                  }
                  ReportUnit.bSubScript = false;
                  ReportUnit.bUnit = false;
                }
              }
              else
              {
                ReportUnit.bSubScript = true;
              }
              nCnt += 2;
              SubscriptFlagged = !SubscriptFlagged;
            }

            // When every toggle tag has been closed, the current run is stored, even if empty, and
            // all state is reset; an empty run renders as nothing. The X flag is not part of this
            // check and keeps its value.
            if (!UnderlineFlagged && !ItalicFlagged && !BoldFlagged && !SubscriptFlagged && !UnitFlagged && CurrentlyInReportUnit)
            {
              this.m_CRCNXReportUnitLine.Add(ReportUnit);
              ReportUnit = new RCNXReportUnit();
              ReportUnit.nType = 0;
              ReportUnit.bBold = false;
              ReportUnit.bUnderLine = false;
              ReportUnit.bItalic = false;
              ReportUnit.bSubScript = false;
              ReportUnit.bUnit = false;
              ReportUnit.szText = "";
              UnderlineFlagged = false;
              BoldFlagged = false;
              ItalicFlagged = false;
              SubscriptFlagged = false;
              UnitFlagged = false;
              CurrentlyInReportUnit = false;
            }
          }
          else if (pChar[nCnt] == 'U' && pChar[nCnt + 1] == 'n' && pChar[nCnt + 2] == 'i' && pChar[nCnt + 3] == 't' && pChar[nCnt + 4] == '1' && pChar[nCnt + 5] == '~')
          {
            // Example '5~Unit1~kN~Unit1~': '5' is stored at the first tilde, the opening tag marks
            // the empty current run as a unit, 'kN' is gathered, and the closing tag stores it and
            // starts a plain run, so ShowString prints '5' then ' kN '.
            if (ReportUnit.szText != null && ReportUnit.szText.Length > 0)
            {
              this.m_CRCNXReportUnitLine.Add(ReportUnit);
              if (!UnitFlagged)
              {
                LastReportUnit = ReportUnit;

                ReportUnit = new RCNXReportUnit();
                ReportUnit.nType = 0;
                ReportUnit.bBold = LastReportUnit.Value.bBold;
                ReportUnit.bUnderLine = LastReportUnit.Value.bUnderLine;
                ReportUnit.bItalic = LastReportUnit.Value.bItalic;
                ReportUnit.bSubScript = false;
                ReportUnit.bUnit = true;
                ReportUnit.szText = "";
                CurrentlyInReportUnit = true;
              }
              else
              {
                ReportUnit = new RCNXReportUnit();
                ReportUnit.nType = 0;
                if (LastReportUnit.HasValue)
                {
                  ReportUnit.bBold = LastReportUnit.Value.bBold;
                  ReportUnit.bUnderLine = LastReportUnit.Value.bUnderLine;
                  ReportUnit.bItalic = LastReportUnit.Value.bItalic;
                }
                else
                {
                  ReportUnit.bBold = false;
                  ReportUnit.bUnderLine = false;
                  ReportUnit.bItalic = false;
                }
                ReportUnit.bSubScript = false;
                ReportUnit.bUnit = false;
                ReportUnit.szText = "";
              }
            }
            else
            {
              if (!UnitFlagged)
              {
                ReportUnit.bUnit = true;
                CurrentlyInReportUnit = true;
              }
            }

            // Skips 'Unit1' so nCnt rests on the closing tilde; the flag toggle tells the next
            // Unit1 tag whether it opens or closes.
            nCnt += 5;
            UnitFlagged = !UnitFlagged;
          }
          else if (pChar[nCnt] == 's' && pChar[nCnt + 1] == 'y' && pChar[nCnt + 2] == 'm' && pChar[nCnt + 3] == 'b' && pChar[nCnt + 4] == 'o' && pChar[nCnt + 5] == 'l' && pChar[nCnt + 6] == '~')
          {
            // Pending text is stored and a type 2 run is begun; everything up to the matching
            // '~symbol~' is copied into it verbatim, tags included, and ShowString draws it in the
            // Symbol font.
            if (ReportUnit.szText != null && ReportUnit.szText.Length > 0)
            {
              this.m_CRCNXReportUnitLine.Add(ReportUnit);
              LastReportUnit = ReportUnit;

              ReportUnit = new RCNXReportUnit();
              ReportUnit.nType = 2;
              ReportUnit.bBold = LastReportUnit.Value.bBold;
              ReportUnit.bUnderLine = LastReportUnit.Value.bUnderLine;
              ReportUnit.bItalic = LastReportUnit.Value.bItalic;
              ReportUnit.bSubScript = false;
              ReportUnit.bUnit = false;
              ReportUnit.szText = "";
            }
            else
            {
              ReportUnit.nType = 2;
            }

            // Moves past 'symbol~' to the first character of the symbol text.
            nCnt += 7;
            for (; nCnt < nLength; nCnt++)
            {
              if (pChar[nCnt] == '~' && pChar[nCnt + 1] == 's' && pChar[nCnt + 2] == 'y' && pChar[nCnt + 3] == 'm' && pChar[nCnt + 4] == 'b' && pChar[nCnt + 5] == 'o' && pChar[nCnt + 6] == 'l' && pChar[nCnt + 7] == '~')
              {
                // The symbol run is stored and a plain run begun with the formatting of the run
                // before the symbol, or with none if there was no earlier run.
                this.m_CRCNXReportUnitLine.Add(ReportUnit);

                ReportUnit = new RCNXReportUnit();
                ReportUnit.nType = 0;
                if (LastReportUnit.HasValue)
                {
                  ReportUnit.bBold = LastReportUnit.Value.bBold;
                  ReportUnit.bUnderLine = LastReportUnit.Value.bUnderLine;
                  ReportUnit.bItalic = LastReportUnit.Value.bItalic;
                }
                else
                {
                  ReportUnit.bBold = false;
                  ReportUnit.bUnderLine = false;
                  ReportUnit.bItalic = false;
                }
                ReportUnit.bSubScript = false;
                ReportUnit.bUnit = false;
                ReportUnit.szText = "";

                // Leaves nCnt on the closing tilde of '~symbol~'.
                nCnt += 7;
                break;
              }
              else
                ReportUnit.szText += pChar[nCnt].ToString();
            }
          }
        }
        else if (!SuperScriptFlagged)
        {
          // Plain characters join the current run unless the X flag is set.
          ReportUnit.szText += pChar[nCnt].ToString();
        }
        
        // The last character stores the current run if it holds text, since no later tilde will.
        if (nCnt == (nLength - 1))
        {
          if (ReportUnit.szText != null && ReportUnit.szText.Length > 0)
            this.m_CRCNXReportUnitLine.Add(ReportUnit);
        }
      }
    }

    /// <summary>
    /// Extract any references from the given text.
    /// </summary>
    /// <param name="str"></param>
    /// <param name="longPos"></param>
    /// <returns></returns>
    private String GetRefClause(String str, ref int longPos)
    {
      // Looks for '.bmp', falling back to '.BMP' when the lower-case form is absent, and returns
      // text starting at the match whose length equals the number of characters after the
      // four-character extension. When neither occurs, it returns an empty string and leaves
      // longPos unchanged.
      String szRefClause = "";
      int strLen = str.Length;

      if (str.Contains(".bmp") || str.Contains(".BMP"))
      {
        longPos = str.IndexOf(".bmp");
        if (longPos < 0)
          longPos = str.IndexOf(".BMP");

        szRefClause = str.Substring(longPos, strLen - (longPos + 4));
      }

      return szRefClause;
    }

    /// <summary>
    /// Show the next piece of text with the given attributes/
    /// </summary>
    /// <param name="szText"></param>
    /// <param name="bUnderLine"></param>
    /// <param name="bBold"></param>
    /// <param name="bItalic"></param>
    /// <param name="bSubScript"></param>
    /// <param name="bSuperScript"></param>
    /// <param name="bUnit"></param>
    /// <param name="bSymbol"></param>
    private void ShowString(String szText, Boolean bUnderLine, Boolean bBold, Boolean bItalic, Boolean bSubScript, Boolean bSuperScript, Boolean bUnit, Boolean bSymbol)
    {
      // Builds a new size 10 font for each run from the flags, using Symbol for symbol runs and
      // Arial otherwise.
      FontStyle fontStyle = FontStyle.Regular;

      if (bBold)
        fontStyle |= FontStyle.Bold;
      if (bItalic)
        fontStyle |= FontStyle.Italic;
      if (bUnderLine)
        fontStyle |= FontStyle.Underline;

      if (bSymbol)
        this.m_richTextBox.SelectionFont = new Font("Symbol", 10, fontStyle);
      else
        this.m_richTextBox.SelectionFont = new Font("Arial", 10, fontStyle);

      // Superscript is checked first, so a run flagged both ways is raised 10 pixels; subscript
      // lowers it by 10, and anything else resets the offset so it does not carry into the next
      // run.
      if (bSuperScript)
        this.m_richTextBox.SelectionCharOffset = 10;
      else if (bSubScript)
        this.m_richTextBox.SelectionCharOffset = -10;
      else
        this.m_richTextBox.SelectionCharOffset = 0;

      if (szText != null)
      {
        // Unit text is padded with a space on each side.
        if (bUnit)
        {
          String b = " " + szText + " ";
          this.m_richTextBox.AppendText(b);
        }
        else
          this.m_richTextBox.AppendText(szText);
      }
    }

    #region Line extractors

    /// <summary>
    /// Create a line of the to-be-built section of the report.
    /// </summary>
    /// <param name="strEqn"></param>
    public void WriteEqnLine(String strEqn)
    {
      // Clearing first keeps runs from the previous line out of this one.
      this.m_CRCNXReportUnitLine.Clear();

      this.CreateReportLine(strEqn);

      //Annotate the line
      foreach (RCNXReportUnit ReportUnit in this.m_CRCNXReportUnitLine)
      {
        // Type 1 runs are skipped; type 2 selects the Symbol font.
        if (ReportUnit.nType == 0)
          this.ShowString(ReportUnit.szText, ReportUnit.bUnderLine, ReportUnit.bBold, ReportUnit.bItalic, ReportUnit.bSubScript, ReportUnit.bSuperScript, ReportUnit.bUnit, false);
        else if (ReportUnit.nType == 2)
          this.ShowString(ReportUnit.szText, ReportUnit.bUnderLine, ReportUnit.bBold, ReportUnit.bItalic, ReportUnit.bSubScript, ReportUnit.bSuperScript, ReportUnit.bUnit, true);
      }

      // The equation line ignores the section stack and its indentation.
      this.m_richTextBox.AppendText(Environment.NewLine);
    }
    #endregion

    #region Data table handling

    /// <summary>
    /// Write a line of data as a summary table, using the local tabulators.
    /// </summary>
    /// <param name="text"></param>
    public void WriteDataTableLine(string[] text)
    {
      this.m_richTextBox.SelectionFont = this.m_normalFont;
      // Rows use the same stops as WriteDataTableHeading, so headings and rows line up.
      this.m_richTextBox.SelectionTabs = this.m_dataTableTabulators;

      // Cells are joined with tabs and null cells print as empty; a null array makes String.Join
      // throw ArgumentNullException.
      this.m_richTextBox.AppendText(String.Join("\t", text));

      this.m_richTextBox.AppendText(Environment.NewLine);
    }

    /// <summary>
    /// Write a heading into the data table
    /// </summary>
    /// <param name="text"></param>
    public void WriteDataTableHeading(string[] text)
    {
      // Uses the same tab stops as data rows, but in the bold subtitle font.
      this.m_richTextBox.SelectionFont = this.m_subtitleFont;
      this.m_richTextBox.SelectionTabs = this.m_dataTableTabulators;

      this.m_richTextBox.AppendText(String.Join("\t", text));

      this.m_richTextBox.AppendText(Environment.NewLine);
    }

    /// <summary>
    /// Underline a given number of words (tabs)
    /// </summary>
    /// <param name="tabCount"></param>
    public void WriteUnderlineTabs(int tabCount)
    {
      this.m_richTextBox.SelectionFont = this.m_UnderlineFont;

      // The array holds only nulls, which String.Join treats as empty, so tabCount entries give
      // tabCount - 1 tabs: 4 yields three underlined tabs, 1 or 0 yields none, and a negative
      // count throws when the array is created.
      string[] under = new string[tabCount];

      this.m_richTextBox.AppendText(String.Join("\t", under));

      this.m_richTextBox.AppendText(Environment.NewLine);
    }
    #endregion
  }
}
