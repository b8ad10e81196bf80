/*
 * Builds a DevExpress XtraReports document inside the report owned by the driver's preview
 * control, following the IReportRenderer calls that add tables, header labels, images, page
 * headers and footers. Each content item is keyed by a Guid: the renderer finds or creates a
 * DetailReportBand whose Tag is a ReportItemInfo carrying that key, appends it to the report's
 * band collection, and then fills that band's group header, detail and group footer bands. Page
 * setup is copied from the driver's configuration, and the page header and bottom-margin footer
 * are cleared and rebuilt on each call that adds them. PrintOnPage and BeforePrint handlers run
 * while the document is generated, to mark repeated header labels as continued and to re-anchor
 * footer controls. CurrentItem, the last printed label text and its page index are shared across
 * calls, and ResetCurrentPosition clears the tracking state before a new render.
 */
using System;
using System.Drawing;
using System.Linq;

using Bentley.SXPlatform.Constructs.PreviewReport;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Bentley.SXPlatform.DesktopControls.PreviewReport
{
    /// <summary>
    /// Every lookup walks m_report.Bands, and m_report is replaced whenever Driver is assigned.
    /// Bands created for one driver's report are therefore not found once the renderer has been
    /// pointed at another driver.
    /// </summary>
    public class PreviewReportRenderer : IReportRenderer
    {
        /// <summary>
        /// Height, in report units, of one step of vertical space added by EnterSpace. For example,
        /// EnterSpace(3) advances the current position by 30, and EnterSpace(0) or any negative
        /// count advances it by 10.
        /// </summary>
        private const int DefaultHt = 10;

        // Names of controls to which the page header might want to refer.
        private const string TableFilename = "Filename";
        /// <summary>
        /// Each name is given to an XRTable by one of the Add* page-header builders and is also a
        /// case label in ResizeHeader. Renaming a constant changes both places together.
        /// </summary>
        private const string TableCreatedCheckedApproved = "CreatedCheckedApproved";
        private const string TableTitlePartClient = "TitlePartClient";
        private const string TableJobSheetRevision = "JobSheetRevision";
        private const string TableUserBranding = "UserBranding";
        private const int FooterTextTop = 1;

        /// <summary>
        /// Holds the key of the item being rendered. AddTablePreliminaries sets it, and
        /// GetCurrentDetailBand and AddTableName read it. CreateHeaderBand stores this same
        /// instance as a header band's Tag, so a later change to Key is also seen through that tag.
        /// </summary>
        internal ReportItemInfo CurrentItem;
        /// <summary>
        /// Assigned from the tag argument of AddTablePreliminaries, which AddTableCommon passes as
        /// null.
        /// </summary>
        internal Object Tag { get; set; }

        /// <summary>
        /// m_lastText and m_pageIndex are read and written only by HeaderLabel_PrintOnPage, which
        /// uses them to detect that the same label text is printing again on a new page.
        /// </summary>
        string m_lastText = "";
        Report m_report;
        ReportDriver m_driver;
        int m_pageIndex;

        /// <summary>
        /// OutputFormatDescriptors that can be looked up by UnitType name.
        /// </summary>
        public FormatDescriptorCollection OutputFormatDescriptors = new FormatDescriptorCollection();
        
        /// <summary>
        /// Constructor
        /// Do not call method if the driver is not yet fully initialized.
        /// </summary>
        /// <param name="driver"></param>
        internal PreviewReportRenderer(ReportDriver driver)
        {
            // The report is read straight through the driver, so driver.PreviewControl must
            // already be set when this runs.
            m_driver = driver;
            m_report = m_driver.PreviewControl.Report;
            // CurrentItem is never null after construction, so code that reads CurrentItem.Key
            // directly, such as AddTableName, can rely on it.
            CurrentItem = new ReportItemInfo();
        }

        /// <summary>
        /// Reset report to its initial state
        /// </summary>
        internal void ResetCurrentPosition()
        {
            // With m_lastText cleared, the first header label printed in the next pass is not
            // marked as continued unless its own text is empty.
            m_pageIndex = 0;
            m_lastText = "";
            // Collapses the report's root detail band, which FindOwnerDetailBand uses as the
            // default parent for new item bands.
            m_report.Detail.Height = 0;
        }

        /// <summary>
        /// Reference to the ReportDriver that will use this renderer.
        /// </summary>
        internal ReportDriver Driver
        {
            get { return m_driver; }
            // The setter reloads m_report from the new driver, so later band lookups and page
            // settings target that driver's report.
            set
            {
                m_driver = value;
                m_report = m_driver.PreviewControl.Report;
            }
        }

        /// <summary>
        /// Returns the running vertical offset, in report units, stored in a ReportItemInfo Tag. A
        /// null band, or a band tagged with anything else, gives 0. This includes a footer created
        /// by GetFooterBand, whose Tag is a bare Guid.
        /// </summary>
        static int GetCurrentPosition(DevExpress.XtraReports.UI.Band band)
        {
            if (band != null && band.Tag is ReportItemInfo)
            {
                return ((ReportItemInfo)band.Tag).CurPos;
            }
            return 0;
       }

        /// <summary>
        /// Bands without a ReportItemInfo Tag are silently ignored. A DetailReportBand and the
        /// detail band created with it in GetDetailReportBand share one ReportItemInfo instance, so
        /// advancing either one advances both.
        /// </summary>
        static void AddToCurrentPosition(DevExpress.XtraReports.UI.Band band, int addition)
        {
            if (band != null && band.Tag is ReportItemInfo)
            {
                ((ReportItemInfo)band.Tag).CurPos += addition;
            }
        }

        /// <summary>
        /// Apply the page presentation defaults of the driver's configuration.
        /// </summary>
        internal void SetPageDefaults()
        {
            // Copies every page setting from the driver's configuration. ResizePageElements,
            // AddPageHeader and CreateImageBody all compute widths from PageWidth minus these
            // margins, so they see the new values only after this has run.
            ReportConfiguration config = m_driver.Configuration;
            m_report.TopMargin.Height = config.TopMargin;
            m_report.BottomMargin.Height = config.BottomMargin;
            m_report.Margins.Left = config.LeftMargin;
            m_report.Margins.Right = config.RightMargin;
            m_report.PaperKind = config.Paper;
            // PaperName is set to the enum member's name, and Landscape is the inverse of the
            // configuration's Portrait flag.
            m_report.PaperName = config.Paper.ToString();
            m_report.Landscape = !config.Portrait;
        }

        /// <summary>
        /// Adjust the width of the page elements according to report width.
        /// </summary>
        internal void ResizePageElements()
        {
            // The header tables are sized from PageWidth when AddPageHeader runs. After a margin
            // or paper change they must be moved or resized here, or they would overhang or fall
            // short of the new printable area.
            if (m_report.PageHeader != null)
            {
                // when report width changes page header elements will not change in width by default
                // as a result they will need resizing.
                ResizeHeader(m_report.PageHeader);
            }
        }

        /// <summary>
        /// Compares the printing system's page bounds and margins with the report's own width and
        /// margins. It then moves the right-hand header tables and narrows the left-hand ones so
        /// they fit the printing system's printable width.
        /// </summary>
        void ResizeHeader(PageHeaderBand band)
        {
            // Set the dimensions..
            Rectangle r = m_report.PrintingSystem.PageBounds;
            // prnWidth is the printable width according to the printing system, and pgWidth is the
            // same width according to the report. For example, with PageBounds 850 wide and
            // printing-system margins of 100 and 100, prnWidth is 650. With a report PageWidth of
            // 850 and margins of 50 and 100, pgWidth is 700, widthDif is 50 and leftDif is 50.
            int prnWidth = r.Width - m_report.PrintingSystem.PageMargins.Left - m_report.PrintingSystem.PageMargins.Right;            
            int pgWidth = m_report.PageWidth - m_report.Margins.Left - m_report.Margins.Right;
            int widthDif = pgWidth - prnWidth;

            int leftDif = m_report.PrintingSystem.PageMargins.Left - m_report.Margins.Left;

            bool bDifL;
            bool bDifR;
            r = m_report.PrintingSystem.PageBounds;
            // A different overall page width counts as a change on both sides. Otherwise each flag
            // is set only if its own side's margin differs between the printing system and the
            // report.
            if (r.Width != m_report.PageWidth)
            {
                bDifL = true;
                bDifR = true;
            }
            else
            {
                bDifL = !(m_report.PrintingSystem.PageMargins.Left == m_report.Margins.Left);
                bDifR = !(m_report.PrintingSystem.PageMargins.Right == m_report.Margins.Right);
            }

            // Only XRTable children of the band are adjusted. Any other control in the page header
            // keeps its location and size.
            foreach (XRControl xrc in band.Controls)
            {
                var xrt = xrc as XRTable;
                if (xrt != null)
                {
                    // Left pass. It runs before the right pass, so when both flags are set, the
                    // right pass sees widths this pass has already changed.
                    if (bDifL)
                    {
                        switch (xrt.Name)
                        {
                            case TableJobSheetRevision:
                            case TableCreatedCheckedApproved:
                            case TableFilename:
                                // keep the table aligned with the right edge of the printable area.
                                Point ptLeft = xrc.Location;
                                // Right-aligns the table to the printable width. For example, with
                                // prnWidth 650 and a table 300 wide, X becomes 350.
                                xrc.Location = new Point(prnWidth - xrt.Width, ptLeft.Y);
                                break;

                            case TableUserBranding:
                                // The branding table is narrowed by the left-margin difference
                                // only when the right side is unchanged. When both sides changed,
                                // the right pass sets its width from scratch.
                                if (!bDifR)
                                {
                                    xrt.Width -= leftDif;
                                }
                                break;

                            case TableTitlePartClient:
                                if (!bDifR)
                                {
                                    // The first column's width is captured before the table width
                                    // changes and written back to every row. This keeps the label
                                    // column fixed while the other cells take up the change.
                                    int firstWidth = xrt.Rows[0].Cells[0].Width;
                                    xrt.Width -= leftDif;
                                    for (int i = 0; i < xrt.Rows.Count; i++)
                                    {
                                        xrt.Rows[i].Cells[0].Width = firstWidth;
                                    }
                                }
                                break;
                        }
                    }

                    // Right pass. It also runs when the left pass has already run, in which case
                    // the right-hand tables are placed at the same X a second time.
                    if (bDifR)
                    {
                        switch (xrt.Name)
                        {
                            case TableJobSheetRevision:
                            case TableCreatedCheckedApproved:
                            case TableFilename:
                                // moved to left margin by the same amount that right margin changed.
                                Point pt = xrc.Location;
                                xrc.Location = new Point(prnWidth - xrt.Width,pt.Y);
                                break;

                            case TableUserBranding:
                                if (bDifL)
                                {
                                    // Keeps the original gap between the table's right edge and
                                    // the report content width. For example, with pgWidth 700, a
                                    // table 400 wide (gap 300) and prnWidth 650, the width becomes
                                    // 350. AddPageHeader builds this gap as the 300-wide
                                    // right-hand column.
                                    xrt.Width = prnWidth - (pgWidth - xrt.Width);
                                }
                                else
                                {
                                    // With only the right margin changed, the table shrinks by the
                                    // full width difference. For example, with widthDif 50, a
                                    // width of 400 becomes 350.
                                    xrt.Width -= widthDif;
                                }
                                break;

                            case TableTitlePartClient:
                                // squeeze first column first.
                                int width = xrt.Rows[0].Cells[0].Width; 
                                if (bDifL)
                                {
                                    xrt.Width = prnWidth - (pgWidth - xrt.Width);
                                }
                                else
                                {
                                    xrt.Width -= widthDif;
                                }
                                for (int i = 0; i < xrt.Rows.Count; i++)
                                {
                                    xrt.Rows[i].Cells[0].Width = width;
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Create or retrieve a DetailReportBand from report using bandName and key.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="bandName"></param>
        /// <param name="parentDetail"></param>
        /// <returns></returns>
        DevExpress.XtraReports.UI.DetailReportBand GetDetailReportBand(Guid key, string bandName, DevExpress.XtraReports.UI.DetailBand parentDetail)
        {
            // Looks up the key among the report's top-level bands only. A new DetailReportBand is
            // appended to the band collection of the report that owns parentDetail, and it gets an
            // empty detail band straight away, so every item band has at least one DetailBand.
            DevExpress.XtraReports.UI.DetailReportBand drBand = FindDetailReportBand(key);

            if (drBand == null)
            {
                // One ReportItemInfo instance is shared by the DetailReportBand and its detail
                // band. Both therefore answer to the same key and share one current position.
                var bandCount = new ReportItemInfo{Key = key};

                // For example, bandName "Loads" followed by a Guid produces names ending in
                // "DRBand" for this band and "Detail" for the child band.
                drBand = new DevExpress.XtraReports.UI.DetailReportBand {Tag = bandCount, Name = bandName + "DRBand"};
                parentDetail.Report.Bands.Add(drBand);
                
                var detailBand = new DetailBand { Tag = bandCount, Name = bandName + "Detail", Height = 0 };
                drBand.Bands.Add(detailBand);
            }
            return drBand;
        }

        /// <summary>
        /// Create or retrieve a GroupHeaderBand from report using bandName and key.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="bandName"></param>
        /// <param name="drBand"></param>
        /// <returns></returns>
        static GroupHeaderBand GetHeaderBand(Guid key, string bandName, DevExpress.XtraReports.UI.DetailReportBand drBand)
        {
            // Returns the item's existing GroupHeaderBand, or adds one. RepeatEveryPage follows
            // the default table style. GroupUnion.WithFirstDetail keeps the header on the same
            // page as the first detail row, so a header is not left alone at the bottom of a page.
            GroupHeaderBand headerBand = (GroupHeaderBand)(drBand.Bands.GetBandByType(typeof(GroupHeaderBand)));
            if (headerBand == null)
            {
                // The header gets its own ReportItemInfo with the same key, so its current
                // position is tracked separately from the detail band's.
                var bandCount = new ReportItemInfo { Key = key };
                headerBand = new GroupHeaderBand
                {
                    Tag = bandCount,
                    Name = bandName + "Header",
                    Height = 0,
                    RepeatEveryPage = StyleManager.DefaultTable.HeaderRepeat,
                    GroupUnion = GroupUnion.WithFirstDetail
                };
                drBand.Bands.Add(headerBand);
            }
            return headerBand;
        }

        /// <summary>
        /// Create or retrieve a DetailBand from report using bandName and key.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="bandName"></param>
        /// <param name="drBand"></param>
        /// <returns></returns>
        static DetailBand GetDetailBand(Guid key, string bandName, DevExpress.XtraReports.UI.DetailReportBand drBand)
        {
            // This normally finds the detail band already created by GetDetailReportBand, and
            // creates one only if that band has been removed.
            DetailBand detailBand = (DetailBand)(drBand.Bands.GetBandByType(typeof(DetailBand)));
            if (detailBand == null)
            {
                var bandCount = new ReportItemInfo { Key = key };
                detailBand = new DetailBand
                {
                    Tag = bandCount,
                    Name = bandName + "Detail", 
                    Height = 0
                };
                drBand.Bands.Add(detailBand);
            }
            return detailBand;
        }

        /// <summary>
        /// Create or retrieve a GroupFooterBand from report using bandName and key.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="bandName"></param>
        /// <param name="drBand"></param>
        /// <returns></returns>
        static GroupFooterBand GetFooterBand(Guid key, string bandName, DevExpress.XtraReports.UI.DetailReportBand drBand)
        {
            // Unlike the other band helpers, this one stores the Guid itself as the Tag.
            // FindDetailReportBand, FindDetailBand and the position helpers therefore never match
            // or move this footer.
            GroupFooterBand footerBand = (GroupFooterBand)(drBand.Bands.GetBandByType(typeof(GroupFooterBand)));
            if (footerBand == null)
            {
                footerBand = new GroupFooterBand
                {
                    Tag = key,
                    Name = bandName + "Footer", 
                    Height = 0
                };
                drBand.Bands.Add(footerBand);
            }
            return footerBand;
        }

        /// <summary>
        /// AddTable gets called from DriverBase when the property 
        /// with default name of 'ReportTable' is inserted into the collection.
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public int AddTable(ReportGeneralTableEntity table)
        {
            // Unpacks the table entity and returns AddTableCommon's result. That result is the
            // index of the body table in its detail band's controls, or -1 when no body table was
            // built.
            var rtLayout = table.Layout;
            var values = table.DataSource;
            int index = AddTableCommon(table.Guid, table.Title, rtLayout, values);
            return index;
        }

        int AddTableCommon(Guid id, string header, ReportTableLayout tableDef, System.Collections.ArrayList values)
        {
            // Get some structures in place.
            if ((tableDef == null) || (values == null))
            {
                throw new Exception();
            }
            // The conversion rewrites the layout's column widths and row height in place, so a
            // layout passed in again would be scaled a second time.
            if (tableDef.MeasureInCharacters)
            {
                ConvertColumnWidths(tableDef);
            }

            object tag = null;
            // Creates or finds the item's DetailReportBand and detail band, and sets
            // CurrentItem.Key to this table's id. AddTableName and CreateHeaderBand read that key
            // later in this call.
            AddTablePreliminaries(id, header, ref tag);

            DevExpress.XtraReports.UI.DetailReportBand table = FindDetailReportBand(id);
            tableDef.Position = new Point(tableDef.Position.X, tableDef.Position.Y);
            // Layout is suspended while the header, body and footer are built, and resumed only
            // after all three are done. Binding DataSource to the list makes the band repeat its
            // detail section once per list element.
            table.SuspendLayout();
            table.DataSource = values;

            // Add things to created structure.
            CreateHeadingSection(id, header, tableDef, values, table);
            // The heading is built before the body. As a result, the table's detail band has no
            // controls yet when AddTableName chooses a bookmark parent for a new id.
            int valIndex = CreateBodySection(id, header, tableDef, values, table);

            // Add page footer, if the user wants one...
            if ((tableDef.Footer != null) && (tableDef.Footer != String.Empty))
            {
                CreateFooterSection(tableDef, table);
            }
            table.ResumeLayout();
            return valIndex;
        }

        /// <summary>
        /// Sets CurrentItem.Key before any lookup, so every later step of the current table
        /// resolves to this id.
        /// </summary>
        DetailBand AddTablePreliminaries(Guid id, string header, ref object tag)
        {
            // Guarantee that there will always be at least one Detail Band!
            CurrentItem.Key = id;
            Tag = tag;
            // For a new id this is the report's root detail band, and the new DetailReportBand is
            // added to that band's report.
            var parentBand = FindOwnerDetailBand(id);

            // The band name is the header text followed immediately by the Guid string, with no
            // separator.
            string bandName = header + id.ToString();
            DevExpress.XtraReports.UI.DetailReportBand dr = GetDetailReportBand(id, bandName, parentBand);
            DetailBand db = GetDetailBand(id, bandName, dr);
            return db;
        }

        DetailBand FindOwnerDetailBand(Guid key)
        {
            // The root detail band is the fallback owner. An id that already has a
            // DetailReportBand resolves to that band's own detail band instead.
            DetailBand parentBand = m_report.Detail;
            var detailReportBand = FindDetailReportBand(key);
            if (detailReportBand != null)
            {
                // When the id already exists, GetDetailReportBand returns the existing band and
                // does not use this owner. The owner then matters only to callers that read its
                // controls for bookmark parents.
                parentBand = (DetailBand)(detailReportBand.Bands.GetBandByType(typeof (DetailBand)));
            }
            return parentBand;
        }

        DevExpress.XtraReports.UI.DetailReportBand FindDetailReportBand(Guid id)
        {
            DevExpress.XtraReports.UI.DetailReportBand drBand = null;

            BandCollection puBl = m_report.Bands;
            // Searching from the end means that if two top-level bands share a key, the most
            // recently added one is returned. Nested DetailReportBands are not searched.
            for (int i = puBl.Count - 1; i >= 0; i--)
            {
                Band bnd = puBl[i];

                if (bnd is DevExpress.XtraReports.UI.DetailReportBand &&
                    bnd.Tag is ReportItemInfo && (bnd.Tag as ReportItemInfo).Key == id)
                {
                    drBand = (DevExpress.XtraReports.UI.DetailReportBand)bnd;
                    break;
                }
            }
            return drBand;
        }

        /// <summary>
        /// Recursive search that returns the DetailBand whose ReportItemInfo key matches. Like
        /// FindDetailReportBand it scans from the last band backwards, and it descends into each
        /// DetailReportBand. A null collection starts at the report's top level.
        /// </summary>
        DetailBand FindDetailBand(Guid id, BandCollection searchInside)
        {
            DetailBand band = null;
            BandCollection searchLevel = searchInside ?? m_report.Bands;

            for (int i = searchLevel.Count - 1; i >= 0; i--)
            {
                if (searchLevel[i] is DetailBand)
                {
                    // A detail band with the wrong key, or without a ReportItemInfo Tag, is
                    // skipped rather than ending the search.
                    if (!(searchLevel[i].Tag is ReportItemInfo) || !((searchLevel[i].Tag as ReportItemInfo).Key == id))
                        continue;
                    band = (DetailBand)searchLevel[i];
                    break;
                }

                if (searchLevel[i] is DevExpress.XtraReports.UI.DetailReportBand)
                {
                    band = FindDetailBand(id, ((DevExpress.XtraReports.UI.DetailReportBand)searchLevel[i]).Bands);
                    if (band != null)
                        break;
                }
            }
            return band;
        }

        /// <summary>
        /// Get last known detail band control for CurrentItem key.
        /// </summary>
        /// <returns></returns>
        DetailBand GetCurrentDetailBand()
        {
            // A null CurrentItem is treated as Guid.Empty. When no detail band carries the key the
            // result is null, and both EnterSpace and ForcePageBreak allow for that.
            Guid currId = CurrentItem == null ? Guid.Empty : CurrentItem.Key;
            var detailBand = FindOwnerDetailBand(currId);
            // The owner band is used only to reach its Report, so the search always covers that
            // report's complete band tree.
            return FindDetailBand(currId, detailBand.Report.Bands);
        }

        public int CreateHeaderLabel(Guid id, string header, ISxTextStyle headerStyleName)
        {
            const int defBottomHitTest = 27;

            // The returned value is the header band's height after the label is added, which
            // callers such as AddImage use as the height taken up by the title.
            int bottomHittestPosition = defBottomHitTest;

            string labelName = header + id;

            // For example, a default table indent of 0.25 gives 25 report units. The label is
            // shifted right by this amount and narrowed by the same amount.
            int indent = GetIndent();
            int wd = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);
            var size = new Size(wd - indent, 20);

            // The label starts 22 units down and 20 units tall. It is allowed to grow, so long
            // titles wrap downward.
            XRLabel xrHdr = CreateLabel(headerStyleName, new Point(indent, 22), "label", size, labelName,
                TextAlignment.TopJustify, true, true);

            // all label 'sections' will need their own detail band so that valid space can be found accordingly.
             DetailBand bandParent = FindOwnerDetailBand(id);
             string bandName = header + id;
             DevExpress.XtraReports.UI.DetailReportBand dr = GetDetailReportBand(id, bandName, bandParent);
             GroupHeaderBand gh = GetHeaderBand(id, bandName, dr);

            // repeating the header effectively keeps label attached to something else that follows it.
            gh.RepeatEveryPage = true;

            XRControlCollection controls = gh.Controls;
            // Header height is the label bottom plus 5. For example, 20 + 22 + 5 = 47.
            bottomHittestPosition = xrHdr.Height + xrHdr.Location.Y + 5;
            gh.Height = bottomHittestPosition;
            controls.Add(xrHdr);

            // The bookmark text is the header plus the id, which makes it unique per item. The
            // parent bookmark is the owner band's first control, or none when the owner has no
            // controls, in which case the label appears at the top level of the document map.
            xrHdr.Bookmark = header + id;
            xrHdr.BookmarkParent = bandParent.Controls.Count > 0 ? bandParent.Controls[0] : null;

            // first line inside header for things with a header in head style band.
            xrHdr.PrintOnPage += HeaderLabel_PrintOnPage;

            return bottomHittestPosition;
        }

        int GetIndent()
        {
            // The style indent is multiplied by 100 and rounded by Convert.ToInt32. For example,
            // 0.5 gives 50.
            return Convert.ToInt32(StyleManager.DefaultTable.Indent * 100);            
        }

        /// <summary>
        /// Appends " Continued" when a label prints on a different page from the last recorded one
        /// and its text matches the text last printed. For example, "Loads" on page 0 only records
        /// the text, and a repeat of "Loads" on page 1 records page 1 and becomes "Loads
        /// Continued".
        /// </summary>
        void HeaderLabel_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (m_pageIndex != e.PageIndex && m_lastText == ((XRLabel)sender).Text)
            {
                // The page index is updated only in this branch, and m_lastText stores the text
                // before the suffix is added. The state is shared by every label wired to this
                // handler, including table-name labels.
                m_pageIndex = e.PageIndex;
                m_lastText = ((XRLabel)sender).Text;

                ((XRLabel)sender).Text = ((XRLabel)sender).Text + " Continued";
            }
            else
            {
                m_lastText = ((XRLabel)sender).Text;
            }
        }

        /// <summary>
        /// Follows the same lookup chain as AddTablePreliminaries but leaves CurrentItem and Tag
        /// untouched.
        /// </summary>
        DetailBand GetTableDetailBand(Guid id, string header)
        {
            DetailBand parentBand = FindOwnerDetailBand(id);

            string bandName = header + id;
            DevExpress.XtraReports.UI.DetailReportBand dr = GetDetailReportBand(id, bandName, parentBand);
            DetailBand db = GetDetailBand(id, bandName, dr);
            return db;
        }

        /// <summary>
        /// Returns converted object (BorderSide), given a user object (TableCellBorder).
        /// </summary>
        /// <param name="border"></param>
        /// <returns></returns>
        internal static  BorderSide GetConvertedBorders(TableCellBorder border)
        {
            // Maps the flag set one side at a time, with direct cases for none and all four sides.
            // For example, Top|Left becomes BorderSide.Top|BorderSide.Left. Any bit other than the
            // four sides is dropped.
            switch(border)
            {
                case TableCellBorder.None:
                    return BorderSide.None;
                case TableCellBorder.Left | TableCellBorder.Right | TableCellBorder.Top | TableCellBorder.Bottom:
                    return (BorderSide.Bottom | BorderSide.Top | BorderSide.Right | BorderSide.Left);
                default:
                    BorderSide result = BorderSide.None;

                    if ((border & TableCellBorder.Top) == TableCellBorder.Top)
                    {
                        result |=  BorderSide.Top;
                    }
                    if ((border & TableCellBorder.Bottom) == TableCellBorder.Bottom)
                    {
                        result |= BorderSide.Bottom;
                    }
                    if ((border & TableCellBorder.Right) == TableCellBorder.Right)
                    {
                        result |= BorderSide.Right;
                    }
                    if ((border & TableCellBorder.Left) == TableCellBorder.Left)
                    {
                        result |= BorderSide.Left;
                    }
                    return result;
            }       
        }

        /// <summary>
        /// Converts this user's TextAlignType to xtraPrinting's type.
        /// </summary>
        /// <param name="textAlignType"></param>
        /// <returns></returns>
        internal static TextAlignment ConvertToXtraTextAlignment(TextAlignType textAlignType)
        {
            // Each listed value maps to the matching XtraPrinting alignment. Any value not listed
            // falls back to MiddleCenter.
            switch (textAlignType)
            {
                case TextAlignType.BottomLeft:
                    return TextAlignment.BottomLeft;
                case TextAlignType.BottomCenter:
                    return TextAlignment.BottomCenter;
                case TextAlignType.BottomRight:
                    return TextAlignment.BottomRight;

                case TextAlignType.Midcenter:
                    return TextAlignment.MiddleCenter;
                case TextAlignType.MiddleLeft:
                    return TextAlignment.MiddleLeft;
                case TextAlignType.MiddleRight:
                    return TextAlignment.MiddleRight;

                case TextAlignType.TopCenter:
                    return TextAlignment.TopCenter;
                case TextAlignType.TopLeft:
                    return TextAlignment.TopLeft;
                case TextAlignType.TopRight:
                    return TextAlignment.TopRight;
                default:
                    return TextAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Reuses the table's existing group footer if there is one. Otherwise it adds an untagged
        /// GroupFooterBand, so the footer text prints once after the last data row.
        /// </summary>
        static void CreateFooterSection(ReportTableLayout tableDef, DevExpress.XtraReports.UI.DetailReportBand table)
        {
            Band detailFooter = table.Bands.GetBandByType(typeof(GroupFooterBand));
            if (detailFooter == null)
            {
                detailFooter = new GroupFooterBand();
                table.Bands.Add(detailFooter);
            }

            // The label starts at the table's X and spans the table width. Its starting height is
            // one row, and it can grow for multi-line footer text.
            var tableFooterTextLabel = new XRLabel
            {
                StyleName = "tableFooterStyle",
                Text = tableDef.Footer,
                Location = new Point(tableDef.Position.X, 2),
                Width = tableDef.Width,
                Borders = BorderSide.None,
                CanGrow = true,
                CanShrink = false,
                TextAlignment = TextAlignment.BottomLeft,
                Multiline = true,
                Height = (int)tableDef.RowHeight
            };

            // The band height is set to the label height, so the band grows only through the
            // label's CanGrow at print time.
            detailFooter.Height = tableFooterTextLabel.Height;
            detailFooter.Controls.Add(tableFooterTextLabel);
        }

        int CreateBodySection(Guid id, string header, ReportTableLayout tableDef, System.Collections.ArrayList values, DevExpress.XtraReports.UI.DetailReportBand table)
        {
            // -1 is returned when there are no values or when building the table throws. In both
            // cases a message label takes the table's place.
            int valIndex = -1;
            // Body...
            Band tableBody = table.Bands.GetBandByType(typeof(DetailBand));
            if (tableBody == null)
            {
                tableBody = new DetailBand();
                table.Bands.Add(tableBody);
            }
            try
            {
                if ((values != null) && (values.Count > 0))
                {
                    // One template row is built. The detail band bound to the list repeats it once
                    // per element.
                    var rvTable = new XRTable { Height = (int)tableDef.RowHeight, Name = header + id };
                    try
                    {
                        // If anything in this block throws, for example because the stylesheet has
                        // no tableBodyStyle, the table falls back to left, right and bottom
                        // borders.
                        rvTable.StyleName = "tableBodyStyle";
                        var xrStyle = m_report.StyleSheet["tableBodyStyle"];
                        // Turning off the style's border priority lets FudgeBorders' result win,
                        // so stacked rows do not draw a doubled top line.
                        rvTable.StylePriority.UseBorders = false;
                        rvTable.Borders = (FudgeBorders(xrStyle.Borders));
                    }
                    catch
                    {
                        rvTable.Borders = ((BorderSide.Left | BorderSide.Right | BorderSide.Bottom));
                    }

                    // Y is 0 because each data row prints in its own repetition of the detail
                    // band.
                    rvTable.Location = new Point(tableDef.Position.X, 0);

                    rvTable.Width = tableDef.Width;
                    // Column i is paired with the i-th property returned by reflection on the
                    // first element's runtime type. If there are more column descriptions than
                    // properties, an exception is thrown and the "Table creation failed." label is
                    // shown instead.
                    var tableDesc = values[0].GetType().GetProperties();

                    var rvRow = new XRTableRow { Height = (int)tableDef.RowHeight };

                    for (int i = 0; i < tableDef.Columns.Descriptions.Count; i++)
                    {
                        var rvCell = new TableCell
                        {
                            Multiline = true,
                            Width = tableDef.Columns.Descriptions[i].Width,
                            TextAlignment = ConvertToXtraTextAlignment(tableDef.Columns.Descriptions[i].ColAlignment)
                        };

                        // A column with a unit type uses the matching descriptor from
                        // OutputFormatDescriptors, or none if that unit is not registered. Only
                        // columns without a unit type get a precision-based descriptor, and only
                        // when the property is a double or a float.
                        if (tableDef.Columns.Descriptions[i].UnitType != null)
                        {
                            if (OutputFormatDescriptors.ContainsKey(tableDef.Columns.Descriptions[i].UnitType))
                            {
                                rvCell.Descriptor = OutputFormatDescriptors[tableDef.Columns.Descriptions[i].UnitType];
                            }
                        }
                        else if (tableDesc[i].PropertyType.Name == "Double" || tableDesc[i].PropertyType.Name == "Single")
                        {
                            var descriptor = new FormatDescriptor(1.0, tableDef.Columns.Descriptions[i].Precision, string.Empty);
                            rvCell.Descriptor = descriptor;
                        }

                        // The type test compares type names. A nullable double reports
                        // "Nullable`1", so it takes the plain Text binding.
                        if (tableDesc[i].PropertyType.Name == "Double")
                        {
                            /* When we are using 'Tag' (which is a simple object) and expecting a value to be changed 
                             * after the data binding gets called, it's expected that we declare Tag in our simple object and 
                             * switch it in the 'BeforePrint' event call. The object will change within data binding call,
                             * however the object won't be switching meaning - reference type in (values) collection will not
                             * change. Meaning we are left with the same value after all.
                             * */
                            rvCell.DataBindings.Add(new XRBinding("Tag", values, tableDesc[i].Name));
                            rvCell.BeforePrint += Double_BeforePrint;
                        }
                        else if (tableDesc[i].PropertyType.Name == "Single")
                        {
                            rvCell.DataBindings.Add(new XRBinding("Tag", values, tableDesc[i].Name));
                            rvCell.BeforePrint += Single_BeforePrint;
                        }
                        else
                        {
                            rvCell.DataBindings.Add(new XRBinding("Text", values, tableDesc[i].Name));
                            rvCell.BeforePrint += Text_BeforePrint;
                        }
                        rvRow.Cells.Add(rvCell);
                    }

                    // The body band's height is one row height. The returned index is the table's
                    // position among the band's controls.
                    rvTable.Rows.Add(rvRow);
                    tableBody.Height = (int)(tableDef.RowHeight);
                    valIndex = tableBody.Controls.Add(rvTable);
                }
                else
                {
                    // Display something to indicate there is no data ...
                    var noDataLabel = new XRLabel
                    {
                        StyleName = "tableFooterStyle", 
                        Text = tableDef.NoDataMessage,
                        Location = new Point(tableDef.Position.X, 0),
                        Borders = BorderSide.None
                    };
                    int wd = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);
                    noDataLabel.Size = new Size(wd - tableDef.Position.X, 20);
                    tableBody.Controls.Add(noDataLabel);
                }
            }
            catch
            {
                // Display something to indicate an error ...
                var error = new XRLabel
                {
                    StyleName = "tableFooterStyle",
                    Text = "Table creation failed.",
                    Location = new Point(tableDef.Position.X, 0),
                    Borders = BorderSide.None
                };
                int wd = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);
                error.Size = new Size(wd - tableDef.Position.X, 20);
                tableBody.Controls.Add(error);
            }
            return valIndex;
        }

        void CreateHeadingSection(Guid id, string header, ReportTableLayout tableDef, System.Collections.ArrayList values, DevExpress.XtraReports.UI.DetailReportBand table)
        {
            // The same header-plus-Guid name as the item's other bands, used for the header band
            // and the table-name bookmark.
            string tabName = header + id.ToString();

            // Heading...
            GroupHeaderBand hdrBand = (GroupHeaderBand)table.Bands.GetBandByType(typeof(GroupHeaderBand));
            if (hdrBand == null)
            {
                hdrBand = CreateHeaderBand(table, tabName);
            }

            Point pt = new Point();
            // pt stays at (0,0) without a table name. With one, AddTableName moves pt.Y below the
            // name label, and the column headings start there.
            if (tableDef.TableName != String.Empty)
            {
                AddTableName(tableDef, tabName, hdrBand, ref pt);
            }

            table.DataSource = values;

            // Column headings are built only when there are values. Otherwise the header is just
            // tall enough for the name label, which is 0 without a name, so it does not overlap
            // the body's no-data label.
            if ((values != null) && (values.Count > 0))
            {
                CreateTableForHeadingsInHeaderBand(tableDef, hdrBand, pt);                
            }
            else
            {
                // expand the header so that the header and detail bands don't appear to overlap.
                hdrBand.Height = pt.Y;
            }
        }

        GroupHeaderBand CreateHeaderBand(DevExpress.XtraReports.UI.DetailReportBand table, string bandName)
        {
            // The Tag is the shared CurrentItem instance itself rather than a copy, so its Key
            // follows whichever table is being added at the moment.
            GroupHeaderBand bandHeader = new GroupHeaderBand
                                         {
                                             RepeatEveryPage = StyleManager.DefaultTable.HeaderRepeat,
                                             GroupUnion = GroupUnion.WithFirstDetail,
                                             Tag = CurrentItem,
                                             Name = String.Format("{0}Header", bandName),
                                             Font = StyleManager.DefaultText.Font
                                         };
            table.Bands.Add(bandHeader);
            return bandHeader;
        }

        void AddTableName(ReportTableLayout tableDef, string bandName, GroupHeaderBand headerBand, ref Point pt)
        {
            var lblTableName = new XRLabel
            {
                StyleName = "tableNameStyle",
                Text = tableDef.TableName,
                Bookmark = bandName
            };

            // CurrentItem.Key already names this table. The owner is therefore the table's own
            // detail band, which has no controls yet for a new id, so BookmarkParent ends up null.
            var parentBand = FindOwnerDetailBand(CurrentItem.Key);


            lblTableName.BookmarkParent = parentBand.Controls.Count > 0 ? parentBand.Controls[parentBand.Controls.Count - 1] : null;

            int indent = 0;
            float spacing = StyleManager.DefaultTable.Indent;
            // The width is the content width less the indent. For example, 700 - 25 = 675.
            indent = Convert.ToInt32(spacing * 100);
            lblTableName.Width = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right + indent);

            lblTableName.TextAlignment = TextAlignment.TopJustify;
            lblTableName.Font = StyleManager.DefaultText.Font;

            int height = (int)tableDef.RowHeight;
            // The name label sits one row height down from the top of the header band.
            lblTableName.Location = new Point(indent, height);
            headerBand.Controls.Add(lblTableName);
            // For example, with a row height of 15 and a label height of 25, headings start at 15
            // + 25 + 2 = 42.
            pt.Y = height + lblTableName.Height + 2;

            // first line inside header for things with a header in head style band.
            lblTableName.PrintOnPage += HeaderLabel_PrintOnPage;
        }

        /// <summary>
        /// The header band's height is set to end exactly at the bottom of the heading table.
        /// </summary>
        void CreateTableForHeadingsInHeaderBand(ReportTableLayout tableDef, GroupHeaderBand header, Point pt)
        {
            XRTable table;
            CreateTableForHeadingsCommon(tableDef, pt, out table);
            header.Controls.Add(table);
            // The heading table's location already includes the name-label offset and the layout's
            // Y, so the header band covers both.
            header.Height = table.Location.Y + table.Height;
        }

        /// <summary>
        /// pt is a copy of the caller's point, so the changes here affect only the table's
        /// location. The table is placed at the layout's X and at the name-label offset plus the
        /// layout's Y.
        /// </summary>
        void CreateTableForHeadingsCommon(ReportTableLayout tableDef, Point pt, out XRTable table)
        {
            // Header row.
            table = new XRTable { StyleName = "tableHeadingStyle", Width = tableDef.Width };
            {
                pt.X = tableDef.Position.X;
                pt.Y = pt.Y + tableDef.Position.Y;
                table.Location = pt;

                // The unit row exists only if at least one column has a unit type. Columns without
                // a unit type get an empty cell in that row.
                bool bHasUnit = tableDef.Columns.Descriptions.Any(t => t.UnitType != null); 
                var xrHdrRow = new XRTableRow { Height = (int)tableDef.RowHeight };
                var xrUnitRow = bHasUnit ? new XRTableRow() : null; // units row will only exists if units were specified.
                if (bHasUnit)
                {
                    xrUnitRow.Height = (int) (tableDef.RowHeight);
                    try
                    {
                        // we'll a find a stylename for headings and try to hack the borders for unit row.
                        var xrStyle = m_report.StyleSheet["tableHeadingStyle"];
                        xrHdrRow.StylePriority.UseBorders = false;
                        xrUnitRow.StylePriority.UseBorders = false;
                        // The heading row drops its bottom border and the unit row drops its top
                        // border, so each heading reads as one cell split over two lines.
                        xrHdrRow.Borders = (BorderSide)((int)xrStyle.Borders & ~(int)BorderSide.Bottom);
                        xrUnitRow.Borders = (BorderSide)((int)xrStyle.Borders & ~(int)BorderSide.Top);
                    }
                    catch
                    {
                        // Used when the heading style is missing or its borders cannot be read:
                        // the heading row keeps left, right and top, and the unit row keeps left,
                        // right and bottom.
                        xrHdrRow.Borders = ((BorderSide.Left | BorderSide.Right | BorderSide.Top));
                        xrUnitRow.Borders = ((BorderSide.Left | BorderSide.Right | BorderSide.Bottom));
                    }
                }

                for (int i = 0; i < tableDef.Columns.Descriptions.Count; i++)
                {
                    CreateHeaderCell(tableDef.Columns.Descriptions[i], xrHdrRow, xrUnitRow);
                }

                table.Rows.Add(xrHdrRow);
                if (xrUnitRow != null)
                {
                    table.Rows.Add(xrUnitRow);
                }
            }
        }

        void CreateHeaderCell(ColumnDescription columnDef, XRTableRow hdrRow, XRTableRow unitRow)
        {
            var c = new XRTableCell
            {
                TextAlignment = ConvertToXtraTextAlignment(columnDef.HeadAlignment),
                Text = columnDef.Text,
                Width = columnDef.Width
            };
            hdrRow.Cells.Add(c);

            // unitRow is null when no column has units, and then no unit cell is created for any
            // column.
            if (unitRow != null)
            {
                var unitCell = new XRTableCell {TextAlignment = ConvertToXtraTextAlignment(columnDef.HeadAlignment)};
                if (columnDef.UnitType != null)
                {
                    // Shows the registered descriptor's UnitName when one is found, and otherwise
                    // the raw UnitType string.
                    if (OutputFormatDescriptors.ContainsKey(columnDef.UnitType))
                    {
                        unitCell.Text = OutputFormatDescriptors[columnDef.UnitType].UnitName;                        
                    }
                    else
                    {
                        unitCell.Text = columnDef.UnitType;
                    }
                }
                else
                {
                    unitCell.Text = string.Empty;
                }
                unitCell.Width = columnDef.Width;
                unitRow.Cells.Add(unitCell);
            }
        }

        /// <summary>
        /// xtraReports does not know how to merge borders of two distinct upper and bottom units of a split header. 
        /// This function eliminate border distortion.
        /// </summary>
        /// <param name="styleBorders"></param>
        /// <returns></returns>
        BorderSide FudgeBorders(BorderSide styleBorders)
        {
            // Removes Top only when both Top and Bottom are set, so stacked rows share one line.
            // For example, All becomes Left|Right|Bottom, while Top|Left is returned unchanged.
            BorderSide rv = styleBorders;

            if ((((int) rv & (int) BorderSide.Top) == (int) BorderSide.Top) && (((int) rv & (int) BorderSide.Bottom) == (int) BorderSide.Bottom))
                rv &= ~BorderSide.Top;

            return rv;
        }

        /// <summary>
        /// Does some measuring for mapping of font size to conventional container sizes.  
        /// Then passes the value back to caller as a reference param. 
        /// </summary>
        /// <param name="fMeasure"></param>
        /// <param name="fWidth"></param>
        /// <param name="fHeight"></param>        
        void FindFontSizeInReportUnits(Font fMeasure, ref float fWidth, ref float fHeight)
        {
            // fWidth is a measurement of font width
            fWidth = fMeasure.SizeInPoints;
            // For example, a 10 pt font gives a width of 13.8 in hundredths of an inch, or 35.052
            // in any other report unit. The height is 1.8 times the width, 24.84 or 63.0936.
            if (m_report.ReportUnit == ReportUnit.HundredthsOfAnInch)
            {
                fWidth = fWidth * 1.38f;
            }
            else // report unit is tenths of a millimeter
            {
                fWidth = fWidth * 3.5052f;
            }

            fHeight = fWidth * 1.8f;
        }

        /// <summary>
        /// Measures the table body font in report units.
        /// </summary>
        /// <param name="fWidth"></param>
        /// <param name="fHeight"></param>
        void FindTableFontSizeInReportUnits(ref float fWidth, ref float fHeight)
        {
            // Uses the tableBodyStyle font when that style exists and has a font, and otherwise
            // the report font. The incoming ref values are replaced either way.
            Font tabelMeasure = m_report.Font;

            foreach (XRControlStyle xrStyle in m_report.StyleSheet)
            {
                if (xrStyle.Name == "tableBodyStyle")
                {
                    if (xrStyle.Font == null)
                    {
                        break;
                    }

                    tabelMeasure = xrStyle.Font;
                    break;
                }
            }
            FindFontSizeInReportUnits(tabelMeasure, ref fWidth, ref fHeight);
        }

        /// <summary>
        /// We will calculate approximate unit value from width in character terms provided by caller.
        /// </summary>
        /// <param name="tableDef"></param>
        void ConvertColumnWidths(ReportTableLayout tableDef)
        {
            float fHeight = 22;
            float fWidth = 13;
            // Both values are overwritten by the font measurement.
            FindTableFontSizeInReportUnits(ref fWidth, ref fHeight);

            // this is essentially given default font settings but get rid of the fudge factor laying around inside.
            fWidth = fWidth / 1.4f;  // be conservative, and compensate for everything being monospaced...

            for (int i = 0; i < tableDef.Columns.Descriptions.Count; i++)
            {
                // Width in characters times the adjusted character width, truncated, plus 4. For
                // example, a 10 pt font in hundredths gives 13.8 / 1.4 ≈ 9.857, so 12 characters
                // become 118 + 4 = 122.
                tableDef.Columns.Descriptions[i].Width = (int)(tableDef.Columns.Descriptions[i].Width * fWidth) + 4;
            }
            // For the same 10 pt font the row height becomes 24.84 × 0.5 = 12.42. The layout keeps
            // it as a float, and the table code casts it to int, which gives 12.
            tableDef.RowHeight = fHeight * 0.5f;    // Most rows are expected to use a one-liner text
        }

        /// <summary>
        /// Only TableCell senders with a non-null bound value are reformatted. A null value leaves
        /// the cell's text as it was, and the cell's own method does the conversion.
        /// </summary>
        void Double_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var rtCell = sender as TableCell;
            if (rtCell != null)
            {
                if (rtCell.Tag != null)
                {
                    rtCell.ShowDoubleInCurrentUnits();
                }
            }
        }

        /// <summary>
        /// The float counterpart of Double_BeforePrint, with the same null and type checks.
        /// </summary>
        void Single_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var rtCell = sender as TableCell;
            if (rtCell != null)
            {
                if (rtCell.Tag != null)
                {
                    rtCell.ShowFloatInCurrentUnits();
                }
            }
        }

        void Text_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        /// <summary>
        /// The item's band is found or created first, so CreateHeaderLabel's owner lookup returns
        /// the image's own detail band, and the label's bookmark parent is that band's first
        /// control, if there is one.
        /// </summary>
        public int AddImage(Guid id, string header, System.Drawing.Image img, int wd, int ht, ItemAlignment align, int indent, bool hasFooter)
        {
            // rv is passed to CreateImageBody as the size mode. At 1 the image height is capped to
            // the page and its width spans the content width less twice the indent.
            int rv = 1;
            // we need to know which band to associate this diagram with...
            var parentBand = FindOwnerDetailBand(id);

            string bandName = header + id;
            DevExpress.XtraReports.UI.DetailReportBand dr = GetDetailReportBand(id, bandName, parentBand);
            DetailBand db = GetDetailBand(id, bandName, dr);            

            if (rv == 0)
            {
                dr.PageBreak = PageBreak.BeforeBand;
            }
            // create a label for the bitmap
            int ht2 = CreateHeaderLabel(id, header, StyleManager.DefaultText);

            // create a picturebox to hold the bitmap
            var ri = new ReportItemInfo { Key = id };
            // The picture box Tag is a fresh ReportItemInfo carrying only the key.
            XRPictureBox xrPic = CreateImageBody(img, ri, wd, ht, rv, align, indent, db, ht2,  header + id);
            db.Controls.Add(xrPic);

            // Returns the picture box's position in its parent's collection.
            return xrPic.Index;
        }

        XRPictureBox CreateImageBody(Image prnImage, 
            object tag, 
            float width, 
            float height, 
            int sizeType, 
            ItemAlignment diagramAlignment, 
            int nIndent, 
            DetailBand detail, 
            int titleHeight, 
            string bandName
            )
        {
            // Modify the dimensions of image, if required...
            var inSize = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
            // The usable area is the page less its margins, and less the page header's height. For
            // example, with a PageHeight of 1100, margins of 100 and 100, and a header of 155, the
            // height is 745, and a 47-unit title leaves 698 for the image.
            var szPage = new Size(m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right), 
                                  m_report.PageHeight - (m_report.Margins.Top + m_report.Margins.Bottom + m_report.PageHeader.Height));
            // The image starts at the detail band's running position, which EnterSpace advances.
            // Full-page mode resets it to 0.
            int pos = GetCurrentPosition(detail);

            // Mode 2 caps height and width to the page. Mode 1 caps height and stretches the width
            // to the content width less both indents. Mode 0 uses that same width, starts at the
            // top and forces a page break after the band.
            if (sizeType == 2) // same size as width
            {
                if (inSize.Height >= (szPage.Height - titleHeight))
                {
                    inSize.Height = szPage.Height - titleHeight;
                }
                if (inSize.Width >= (szPage.Width - nIndent))
                {
                    inSize.Width = szPage.Width - nIndent;
                }
            }
            else if (sizeType == 1) // same size as height
            {
                if (inSize.Height >= (szPage.Height - titleHeight))
                {
                    inSize.Height = szPage.Height - titleHeight;
                }
                inSize.Width = szPage.Width - (2 * nIndent);
            }
            else if (sizeType == 0) // full page
            {
                inSize.Width = szPage.Width - (2 * nIndent);
                pos = 0;
                detail.PageBreak = PageBreak.AfterBand;
            }

            int x;
            switch (diagramAlignment)
            {
                // For example, with a content width of 700 and an image width of 650, Center gives
                // 25. End with an indent of 25 gives 25 too, and the default gives the indent
                // itself.
                case ItemAlignment.Center: x = (szPage.Width - inSize.Width) / 2; break;
                case ItemAlignment.End: x = szPage.Width - nIndent - inSize.Width; break;
                default: x = nIndent; break;
            }

            bool bHasBorder = StyleManager.DefaultImage.HasBorder;
            int nBorderWidth = StyleManager.DefaultImage.BorderWidth;
            BorderSide nBorderSide = bHasBorder ? BorderSide.All : BorderSide.None;
            Color borderCol = StyleManager.DefaultImage.BorderColor;

            // ZoomImage fits the bitmap inside the box while keeping its aspect ratio. Borders,
            // width and colour come from the default image style.
            XRPictureBox xrPic = CreateImage(new Point(x, pos), prnImage, inSize, ImageSizeMode.ZoomImage, bandName, nBorderSide, tag);
            xrPic.BorderWidth = nBorderWidth;
            xrPic.BorderColor = borderCol;

            if (sizeType == 0)
            {
                xrPic.PrintOnPage += diagram_PrintOnPage;
            }
            return xrPic;
        }

        void diagram_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            
        }

        /// <summary>
        /// The table is left in BeginInit state, so the caller must call EndInit once rows are
        /// added, as the page-header builders do. A dummy table returns with only its location set.
        /// </summary>
        static XRTable CreateTable(Point location, string name, Size size, object tag, bool isDummy)
        {
            var table = new XRTable();
            table.BeginInit();
            table.Location = location;
            if (isDummy)
            {
                return table;
            }
            table.Name = name;
            table.Size = size;
            // Turning off parent border styling makes each table draw only the borders set on it
            // or its cells.
            table.ParentStyleUsing.UseBorders = false;
            table.Tag = tag;
            return table;
        }

        /// <summary>
        /// Floating-point twin of the integer overload, with the same BeginInit contract.
        /// </summary>
        static XRTable CreateTable(PointF location, string name, SizeF size, object tag, bool isDummy)
        {
            var table = new XRTable();
            table.BeginInit();
            table.LocationF = location;
            if (isDummy)
            {
                return table;
            }
            table.Name = name;
            table.SizeF = size;
            table.ParentStyleUsing.UseBorders = false;
            table.Tag = tag;
            return table;
        }

        static XRTableRow CreateRow(string name, Size size, object tag)
        {
            var row = new XRTableRow {Name = name, Size = size, Tag = tag};
            return row;
        }

        static XRTableRow CreateRow(string name, SizeF size, object tag)
        {
            var row = new XRTableRow {Name = name, SizeF = size, Tag = tag};
            return row;
        }

        /// <summary>
        /// The cell uses the default text font and colour and ignores its parent's back colour and
        /// font. Padding is 3 on the left and right and none vertically.
        /// </summary>
        static XRTableCell CreateCell(PointF location, string name, SizeF size, bool isMultiline, object tag)
        {
            var cell = new XRTableCell
            {
                LocationF = location, 
                Name = name, 
                SizeF = size, 
                Font = StyleManager.DefaultText.Font,
                ForeColor = StyleManager.DefaultText.ForeColor, 
                Multiline = isMultiline
            };

            cell.ParentStyleUsing.UseBackColor = false;
            cell.ParentStyleUsing.UseFont = false;
            cell.Tag = tag;
            cell.Padding = new PaddingInfo(3, 3, 0, 0);
            return cell;
        }

        /// <summary>
        /// Same as CreateCell but with integer geometry, and it also takes the default text back
        /// colour.
        /// </summary>
        static XRTableCell CreateCellUnstyled(Point location, string name, Size size, bool isMultiline, object tag)
        {
            var cell = new XRTableCell
            {
                Location = location, 
                Name = name, 
                Size = size, 
                Font = StyleManager.DefaultText.Font,
                ForeColor = StyleManager.DefaultText.ForeColor,
                BackColor = StyleManager.DefaultText.BackColor, 
                Multiline = isMultiline
            };
            cell.ParentStyleUsing.UseBackColor = false;
            cell.ParentStyleUsing.UseFont = false;
            cell.Tag = tag;
            cell.Padding = new PaddingInfo(3, 3, 0, 0);
            return cell;
        }

        /// <summary>
        /// Turning off the style's font priority lets the given font override any style. CanShrink
        /// is always on, so an empty label can collapse.
        /// </summary>
        static XRLabel CreateLabel(Font font, PointF location, string name, SizeF size, string text, TextAlignment textAlign, bool multiline, bool canGrow, Color backColor, Color foreColor)
        {
            var label = new XRLabel
            {
                CanShrink = true,
                CanGrow = canGrow, 
                Font = font,
                BackColor = backColor, 
                ForeColor = foreColor,
                LocationF = location,
                Name = name
            };
            label.StylePriority.UseFont = false;
            label.SizeF = size;
            label.Text = text;
            label.Multiline = multiline;
            label.TextAlignment = textAlign;
            return label;
        }

        /// <summary>
        /// Takes font and colours from a text style. It is used for header labels and the branding
        /// text.
        /// </summary>
        static XRLabel CreateLabel(ISxTextStyle style, PointF location, string labelName, SizeF size, string text, TextAlignment textAlign, bool multiline, bool canGrow)
        {
            var label = new XRLabel
            {
                Font = style.Font,
                BackColor = style.BackColor,
                ForeColor = style.ForeColor,
                CanShrink = true,
                CanGrow = canGrow,
                LocationF = location,
                Name = labelName
            };
            label.StylePriority.UseFont = false;
            label.SizeF = size;
            label.Text = text;
            label.Multiline = multiline;
            label.TextAlignment = textAlign;
            return label;
        }

        static XRPictureBox CreateImage(Point location, Image image, Size size, ImageSizeMode mode, string name, BorderSide borderSide, object tag)
        {
            var picBox = new XRPictureBox
            {
                Location = location, 
                Image = image, 
                Size = size, 
                Sizing = mode, 
                Name = name, 
                Borders = borderSide,
                Tag = tag
            };
            return picBox;
        }

        static XRPictureBox CreateImage(PointF location, Image image, SizeF size, ImageSizeMode mode, string name, BorderSide borderSide, object tag)
        {
            var picBox = new XRPictureBox
            {
                LocationF = location, 
                Image = image, 
                SizeF = size, 
                Sizing = mode, 
                Name = name, 
                Borders = borderSide,
                Tag = tag
            };
            return picBox;
        }

        /// <summary>
        /// Layout: a branding table on the left spans the page width less a 300-unit right column.
        /// The job/sheet/revision table sits at the top of that column, the
        /// created/checked/approved table below it, and the filename table at the bottom. The
        /// title/part/client table sits under the branding table. The short form keeps only
        /// branding, job/sheet/revision and filename.
        /// </summary>
        public void AddPageHeader(PageHeader pgHeader)
        {
            // If there was a header previously, clear it.
            m_report.PageHeader.Controls.Clear();

            Font font = StyleManager.DefaultText.Font;
            int width = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);       
            var padding = new PaddingInfo(3, 3, 0, 0);

            float smWidth = 0;
            float smHeight = 0;
            FindFontSizeInReportUnits(font, ref smWidth, ref smHeight);
            // For example, a 10 pt font in hundredths gives a height of 24.84, and adding 1 then
            // truncating gives a unit height of 25.
            int unitHeight = (int)(smHeight + 1);
            int firstCol = CalculateFirstColWidth(smWidth);
            // The right-hand column is fixed at 300 units. For example, a content width of 700
            // leaves 400 for branding.
            int brandWidth = width - 300;

            // Set up the user branding table first ...
            XRTable xrRvUserBranding = AddUserBranding(new Point(0, 0), pgHeader.Header, pgHeader.Logo, font, ref padding, unitHeight, brandWidth);
            m_report.PageHeader.Controls.Add(xrRvUserBranding);

            // then the job no, sheet no, revision table ...
            XRTable xrRvJobSheetRevision = AddJobNoSheetNoRevision(pgHeader, new Point(brandWidth, 0), font, ref padding, unitHeight, 300);
            m_report.PageHeader.Controls.Add(xrRvJobSheetRevision);

            // then the filename table ... 
            XRTable xrRvFilename = AddFilename(new Point(brandWidth, (pgHeader.ShortForm ? 2 : 5) * unitHeight), 
                            ref padding, 
                            unitHeight,
                            300,
                            pgHeader.Header);
            m_report.PageHeader.Controls.Add(xrRvFilename);

            if (!pgHeader.ShortForm)
            {
                // then the Title, Client, Part table ...
                XRTable xrRvTitlePartClient = AddTitlePartClient(pgHeader, new Point(0, 3 * unitHeight), ref padding, unitHeight, brandWidth, firstCol);
                m_report.PageHeader.Controls.Add(xrRvTitlePartClient);

                // then the Created by Checked by Approved, table ... 
                XRTable xrRvCreatedCheckedApproved = AddCreatedCheckedApproved(pgHeader, new Point(brandWidth, 2 * unitHeight), ref padding, unitHeight, 300);
                m_report.PageHeader.Controls.Add(xrRvCreatedCheckedApproved);
            }
            // And set the height of the page header:
            m_report.PageHeader.Height = (pgHeader.ShortForm ? 3 : 6) * unitHeight + 5;   
        }

        int CalculateFirstColWidth(float fWidth)
        {
            /* For the column header
                    * determine maximum string length for heading:
            */
            int maxCol = "Job :".Length;
            if ("Part :".Length > maxCol)
            {
                maxCol = "Part :".Length;
            }
            if ("Client :".Length > maxCol)
            {
                maxCol = "Client :".Length;
            }

            fWidth = fWidth / 1.4f;     // compensate for monospacing...
            // For example, 13.8 / 1.4 ≈ 9.857, and 8 characters give 78.
            return (int)(maxCol * fWidth);
        }

        /// <summary>
        /// One cell spanning the table, with bottom and right borders. The text is "File :"
        /// followed by a space and the header string.
        /// </summary>
        XRTable AddFilename(Point location, 
                            ref PaddingInfo padding,
                            int unitHeight,
                            int tableWidth,
                            string header)
        {
            XRTable xrTbl = CreateTable(location, TableFilename, new Size(tableWidth, unitHeight), null, false);
            xrTbl.Font = StyleManager.DefaultText.Font;
            xrTbl.BackColor = StyleManager.DefaultText.BackColor;
            xrTbl.Padding = padding;

            XRTableRow firstRow = CreateRow("", new Size(tableWidth, unitHeight), null);
            {
                var xrCell = CreateCellUnstyled(new Point(0, 0), "", new Size(tableWidth, unitHeight), true, null);
                xrCell.Borders = (BorderSide.Bottom | BorderSide.Right);
                xrCell.ParentStyleUsing.UseBorders = false;
                xrCell.TextAlignment = TextAlignment.MiddleLeft;
                xrCell.ParentStyleUsing.UseTextAlignment = false;
                xrCell.Text = String.Format("{0} {1}", "File :", header);
                firstRow.Cells.Add(xrCell);
            }
            xrTbl.Rows.Add(firstRow);
            xrTbl.EndInit();
            return xrTbl;
        }

        /// <summary>
        /// A three-by-three grid of caption, name and date for the preparer, checker and approver.
        /// </summary>
        XRTable AddCreatedCheckedApproved(PageHeader pgHeader, Point location, 
                                        ref PaddingInfo padding, 
                                        int unitHeight, 
                                        int tableWidth)
        {
            XRTable xrRvExCheckedApproved = CreateTable(location, TableCreatedCheckedApproved, new Size(tableWidth, 3 * unitHeight), null, false);
            xrRvExCheckedApproved.Font = StyleManager.DefaultText.Font;
            xrRvExCheckedApproved.ForeColor = StyleManager.DefaultText.ForeColor;
            xrRvExCheckedApproved.BackColor = StyleManager.DefaultText.BackColor;
            xrRvExCheckedApproved.Padding = padding;

            XRTableRow firstRow = CreateRow("", new Size(tableWidth, unitHeight), null);
            XRTableRow secondRow = CreateRow("", new Size(tableWidth, unitHeight), null);
            XRTableRow lastRow = CreateRow("", new Size(tableWidth, unitHeight), null);
            // The first two columns get a third of the width each, and the last takes the
            // remainder. For example, 301 becomes 100, 100 and 101.
            int [] cellWidth = new int[] {tableWidth / 3, tableWidth / 3, tableWidth - (2 * (tableWidth / 3))};

            // First cell label others, second cell is labeled by type - my understanding is to 
            // place 'created, checked and approved' nearest parent of the same name.
            for (int i = 0; i <  3; i++)
            {
                // right border located at the midpoint.
                int midPoint = (i * cellWidth[0]);

                // since the lastRow's top cells are a continuation of the secondRow, the border's need an alignment.
                var firstRowXRTCell = CreateCellUnstyled(new Point(midPoint, 0), "", new Size(cellWidth[i], unitHeight), true, null);
                firstRowXRTCell.Borders = (BorderSide.Right);
                firstRowXRTCell.ParentStyleUsing.UseBorders = false;
                firstRowXRTCell.TextAlignment = TextAlignment.MiddleLeft;
                firstRowXRTCell.ParentStyleUsing.UseTextAlignment = false;

                var secondRowXRTCell = CreateCellUnstyled(new Point(midPoint, 0), "", new Size(cellWidth[i], unitHeight), true, null);
                secondRowXRTCell.Borders = (BorderSide.Right);
                secondRowXRTCell.ParentStyleUsing.UseBorders = false;
                secondRowXRTCell.TextAlignment = TextAlignment.MiddleCenter;
                secondRowXRTCell.ParentStyleUsing.UseTextAlignment = false;

                var lastRowXRTCell = CreateCellUnstyled(new Point(midPoint, 0), "", new Size(cellWidth[i], unitHeight), true, null);
                lastRowXRTCell.Borders = (BorderSide.Bottom | BorderSide.Right);
                lastRowXRTCell.ParentStyleUsing.UseBorders = false;
                lastRowXRTCell.TextAlignment = TextAlignment.MiddleCenter;
                lastRowXRTCell.ParentStyleUsing.UseTextAlignment = false;

                switch (i)
                {
                    case 0: // created label
                        firstRowXRTCell.Text = "Prepared By: ";
                        secondRowXRTCell.Text = pgHeader.PreparedBy;

                        // Add date association
                        if (secondRowXRTCell.Text != string.Empty)
                        {
                            lastRowXRTCell.Text = pgHeader.PreparedDate; 
                        }
                        else
                        {
                            lastRowXRTCell.Text = string.Empty;
                        }

                        break;
                    case 1:
                        firstRowXRTCell.Text = "Checked By: ";
                        secondRowXRTCell.Text = pgHeader.CheckedBy;

                        if (secondRowXRTCell.Text != string.Empty)
                        {
                            lastRowXRTCell.Text = pgHeader.CheckedDate; 
                        }
                        else
                        {
                            lastRowXRTCell.Text = string.Empty;
                        }
                        break;

                    case 2:
                        firstRowXRTCell.Text = "Approved By: ";
                        secondRowXRTCell.Text = pgHeader.ApprovedBy;

                        if (secondRowXRTCell.Text != string.Empty)
                        {
                            lastRowXRTCell.Text = pgHeader.ApprovedDate; 
                        }
                        else
                        {
                            lastRowXRTCell.Text = string.Empty;
                        }
                        break;
                }
                firstRow.Cells.Add(firstRowXRTCell);
                secondRow.Cells.Add(secondRowXRTCell);
                lastRow.Cells.Add(lastRowXRTCell);
            }

            xrRvExCheckedApproved.Rows.Add(firstRow);
            xrRvExCheckedApproved.Rows.Add(secondRow);
            xrRvExCheckedApproved.Rows.Add(lastRow);
            xrRvExCheckedApproved.EndInit();
            return xrRvExCheckedApproved;
        }

        /// <summary>
        /// Three rows of caption and value. The caption column is firstColWidth wide and the value
        /// cell takes the rest of the table width.
        /// </summary>
        XRTable AddTitlePartClient(PageHeader pgHeader, Point location, 
                                        ref PaddingInfo padding,
                                        int unitHeight,
                                        int tableWidth,
                                        int firstColWidth)
        {
            XRTable xrRvJobPartClient = CreateTable(location, TableTitlePartClient, new Size(tableWidth, 3 * unitHeight), null, false);
            xrRvJobPartClient.Font = StyleManager.DefaultText.Font;
            xrRvJobPartClient.ForeColor = StyleManager.DefaultText.ForeColor;
            xrRvJobPartClient.BackColor = StyleManager.DefaultText.BackColor;
            xrRvJobPartClient.Padding = padding;

            XRTableRow xrRow = CreateRow("", new Size(tableWidth, unitHeight), null);
            {
                var xrCell = CreateCellUnstyled(new Point(0, 0), "", new Size(firstColWidth, unitHeight), true, null);
                xrCell.Borders = (BorderSide.Bottom | BorderSide.Left | BorderSide.Right);
                xrCell.ParentStyleUsing.UseBorders = false;
                xrCell.TextAlignment = TextAlignment.MiddleLeft;
                xrCell.ParentStyleUsing.UseTextAlignment = false;
                xrCell.Text = "Job: ";

                var xrSubCell = CreateCellUnstyled(new Point(firstColWidth, 0), "", new Size(tableWidth - firstColWidth, unitHeight), true, null);
                xrSubCell.Borders = (BorderSide.Bottom | BorderSide.Left | BorderSide.Right);
                xrSubCell.ParentStyleUsing.UseBorders = false;
                xrSubCell.TextAlignment = TextAlignment.MiddleCenter;
                xrSubCell.ParentStyleUsing.UseTextAlignment = false;
                xrSubCell.Text = pgHeader.JobTitle;

                xrRow.Cells.Add(xrCell);
                xrRow.Cells.Add(xrSubCell);
            }
            xrRvJobPartClient.Rows.Add(xrRow);

            XRTableRow xrRow1 = CreateRow("", new Size(tableWidth, unitHeight), null);
            {
                var xrCell = CreateCellUnstyled(new Point(0, 0), "", new Size(firstColWidth, unitHeight), true, null);
                xrCell.Borders = (BorderSide.Bottom | BorderSide.Left | BorderSide.Right);
                xrCell.ParentStyleUsing.UseBorders = false;
                xrCell.TextAlignment = TextAlignment.MiddleLeft;
                xrCell.ParentStyleUsing.UseTextAlignment = false;
                xrCell.Text = "Part: ";

                var xrSubCell = CreateCellUnstyled(new Point(firstColWidth, 0), "", new Size(tableWidth - firstColWidth, unitHeight), true, null);
                xrSubCell.Borders = (BorderSide.Bottom | BorderSide.Left | BorderSide.Right);
                xrSubCell.ParentStyleUsing.UseBorders = false;
                xrSubCell.TextAlignment = TextAlignment.MiddleCenter;
                xrSubCell.ParentStyleUsing.UseTextAlignment = false;
                xrSubCell.Text = pgHeader.Part;

                xrRow1.Cells.Add(xrCell);
                xrRow1.Cells.Add(xrSubCell);
            }
            xrRvJobPartClient.Rows.Add(xrRow1);

            XRTableRow xrRow2 = CreateRow("", new Size(tableWidth, unitHeight), null);
            {
                var xrCell = CreateCellUnstyled(new Point(0, 0), "", new Size(firstColWidth, unitHeight), true, null);
                xrCell.Borders = (BorderSide.Bottom | BorderSide.Left | BorderSide.Right);
                xrCell.ParentStyleUsing.UseBorders = false;
                xrCell.TextAlignment = TextAlignment.MiddleLeft;
                xrCell.ParentStyleUsing.UseTextAlignment = false;
                xrCell.Text = "Client: ";

                var xrSubCell = CreateCellUnstyled(new Point(firstColWidth, 0), "", new Size(tableWidth - firstColWidth, unitHeight), true, null);
                xrSubCell.Borders = (BorderSide.Bottom | BorderSide.Left | BorderSide.Right);
                xrSubCell.ParentStyleUsing.UseBorders = false;
                xrSubCell.TextAlignment = TextAlignment.MiddleCenter;
                xrSubCell.ParentStyleUsing.UseTextAlignment = false;
                xrSubCell.Text = pgHeader.Client;

                xrRow2.Cells.Add(xrCell);
                xrRow2.Cells.Add(xrSubCell);
            }
            xrRvJobPartClient.Rows.Add(xrRow2);
            xrRvJobPartClient.EndInit();

            return xrRvJobPartClient;
        }

        /// <summary>
        /// Two rows by three columns. Captions are on top with a top border, and values are below
        /// with a bottom border, and the columns are split as in AddCreatedCheckedApproved.
        /// </summary>
        XRTable AddJobNoSheetNoRevision(PageHeader pgHeader, Point location,
                                        Font smallFont,
                                        ref PaddingInfo padding,
                                        int unitHeight,
                                        int tableWidth)
        {
            XRTable xrRvJobSheetRevTable = CreateTable(location, TableJobSheetRevision, new Size(tableWidth, 2 * unitHeight), null, false);
            xrRvJobSheetRevTable.Font = StyleManager.DefaultText.Font;
            xrRvJobSheetRevTable.ForeColor = StyleManager.DefaultText.ForeColor;
            xrRvJobSheetRevTable.BackColor = StyleManager.DefaultText.BackColor;
            xrRvJobSheetRevTable.Padding = padding;

            XRTableRow xrTRow = CreateRow("", new Size(tableWidth, unitHeight), null);
            XRTableRow xrDRow = CreateRow("", new Size(tableWidth, unitHeight), null);
            int [] cellWidth = new int[] {tableWidth / 3, tableWidth / 3, tableWidth - (2 * (tableWidth / 3))};
            for (int i = 0; i < 3; i++)
            {
                // right border located at the midpoint.
                int midPoint = (i * cellWidth[0]);

                // since the lastRow's top cells are a continuation of the secondRow, the border's need an alignment.
                XRTableCell topXRCell = CreateCellUnstyled(new Point(midPoint, 0), "", new Size(cellWidth[i], unitHeight), true, null);
                topXRCell.Borders = (BorderSide.Top | BorderSide.Right);
                topXRCell.ParentStyleUsing.UseBorders = false;
                topXRCell.TextAlignment = TextAlignment.MiddleLeft;
                topXRCell.ParentStyleUsing.UseTextAlignment = false;

                XRTableCell bottXRCell = CreateCellUnstyled(new Point(midPoint, 0), "", new Size(cellWidth[i], unitHeight), true, null);
                bottXRCell.Borders = (BorderSide.Right | BorderSide.Bottom);
                bottXRCell.ParentStyleUsing.UseBorders = false;
                bottXRCell.TextAlignment = TextAlignment.MiddleCenter;
                bottXRCell.ParentStyleUsing.UseTextAlignment = false;

                switch (i)
                {
                    case 0: 
                        topXRCell.Text = "Job: ";
                        bottXRCell.Text = pgHeader.JobNo;
                        break;
                    case 1:
                        topXRCell.Text = "Sheet: ";
                        // The sheet value is a page-info control inside the cell, printed as the
                        // current page of the total, for example "3 of 12".
                        var ridPageNo = new XRPageInfo
                        {
                            Size = bottXRCell.Size, 
                            PageInfo = PageInfo.NumberOfTotal, 
                            Format = "{0} of {1}"
                        };
                        bottXRCell.Controls.Add(ridPageNo);
                        break;
                    case 2:
                        topXRCell.Text = "Rev: ";
                        bottXRCell.Text = pgHeader.RevisionNo;
                        break;
                }
                xrTRow.Cells.Add(topXRCell);
                xrDRow.Cells.Add(bottXRCell);
            }

            xrRvJobSheetRevTable.Rows.Add(xrTRow);
            xrRvJobSheetRevTable.Rows.Add(xrDRow);
            xrRvJobSheetRevTable.EndInit();
            return xrRvJobSheetRevTable;
        }

        XRTable AddUserBranding(Point location, string header, Image appLogo, Font smallFont, 
                                ref PaddingInfo padding, 
                                int unitHeight, 
                                int tableWidth)
        {
            // One cell three unit-heights tall, holding an optional logo, an optional stylesheet
            // logo, the header text and a small fixed label.
            XRTable xrTbl = CreateTable(location, TableUserBranding, new SizeF(tableWidth, 3 * unitHeight), null, false);
            {
                xrTbl.Borders = DevExpress.XtraPrinting.BorderSide.All;
                xrTbl.ParentStyleUsing.UseBorders = false;
                xrTbl.Padding = padding;

                XRTableRow xrRow = CreateRow("", new SizeF(tableWidth, 3 * unitHeight), null);
                {
                    xrRow.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    int index = xrTbl.Rows.Add(xrRow);
                    XRTableCell xrCell = CreateCell(new PointF(0, 0), "", new SizeF(tableWidth, 3 * unitHeight), true, null);
                    {
                        xrCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
                        xrCell.CanGrow = false;
                        // For example, a unit height of 25 gives fCtr = (75 + 1) / 2 = 38. The
                        // supplied logo starts at that Y and uses that size, converted from pixel
                        // units to hundredths of an inch.
                        float fCtr = ((3 * unitHeight) + 1.0f) / 2;
                        float fMidImage = 0.0f;
                        if (appLogo != null) // if a logo was supplied, use it.
                        {
                            float height = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(fCtr, DevExpress.XtraPrinting.GraphicsDpi.Pixel, DevExpress.XtraPrinting.GraphicsDpi.HundredthsOfAnInch);
                            var xrLogoImgSize = new SizeF(height, height);
                            XRPictureBox xrImageBox = CreateImage(new PointF(0, fCtr), appLogo, xrLogoImgSize, ImageSizeMode.ZoomImage, "", DevExpress.XtraPrinting.BorderSide.All, null);
                            xrCell.Controls.Add(xrImageBox);
                        }

                        // The stylesheet logo is loaded from disk with Image.FromFile, which
                        // throws for a missing or unreadable file, and the exception leaves
                        // AddPageHeader. Text placed after it starts at fCtr plus the image width.
                        if (!String.IsNullOrEmpty(StyleManager.DefaultGeneral.LogoPath))
                        {
                            // original image was based on designer width ...
                            float fImageWidth = (3 * unitHeight) + 1.0f;
                            float fMidRightPos = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(fImageWidth, 
                                                    DevExpress.XtraPrinting.GraphicsDpi.Pixel, 
                                                    DevExpress.XtraPrinting.GraphicsDpi.HundredthsOfAnInch
                                                );
                            var xrImageSize = new SizeF(fMidRightPos, fMidRightPos);
                            Image img = Image.FromFile(StyleManager.DefaultGeneral.LogoPath);
                            fMidImage = xrCell.LocationF.X + fCtr;
                            XRPictureBox xrImageBox = CreateImage(new PointF(fMidImage, 0), img, xrImageSize, ImageSizeMode.StretchImage, "", DevExpress.XtraPrinting.BorderSide.All, null);
                            xrCell.Controls.Add(xrImageBox);
                            fMidImage += xrImageSize.Width;
                        }

                        PointF xyMidTextPos = new PointF(fMidImage, 0);

                        // next statement is crtitical for calculation of remaining space in label comprising client string, or there'll be overlapping.
                        float hdrHeight = string.IsNullOrEmpty(header) ? xrCell.HeightF : (xrCell.HeightF * 0.7f);
                        SizeF sizeMidText = new SizeF(xrCell.WidthF - xyMidTextPos.X, hdrHeight);

                        TextAlignment align = TextAlignment.MiddleLeft;
                        // Any alignment value other than the three listed keeps MiddleLeft.
                        switch (StyleManager.DefaultGeneral.HeaderTextAlign)
                        {
                            case HeaderTextAlignment.Left:
                                align = TextAlignment.MiddleLeft;
                                break;
                            case HeaderTextAlignment.Center:
                                align = TextAlignment.MiddleCenter;
                                break;
                            case HeaderTextAlignment.Right:
                                align = TextAlignment.MiddleRight;
                                break;
                        }

                        var xrStyleText = CreateLabel(
                                StyleManager.DefaultText, 
                                xyMidTextPos, 
                                "Client_Label", 
                                sizeMidText, 
                                StyleManager.DefaultGeneral.HeaderText, 
                                align, true, false);

                        xrStyleText.Padding = new PaddingInfo(4, 4, 4, 4);
                        xrStyleText.Borders = (BorderSide.None);
                        xrCell.Controls.Add(xrStyleText);

                        if (!String.IsNullOrEmpty(header))
                        {
                            // Labels normally added to the client to label the number of text within the cell.
                            var locHeader = new PointF(5, (2f + sizeMidText.Height + 2));//2 - to accommodate starting of the rectangle (then border)
                            var sizeHeader = new SizeF (xrCell.SizeF.Width - 5, (xrCell.HeightF * 0.3f) - 4);

                            var xrHUserBranding = CreateLabel(smallFont,
                                                                locHeader,
                                                                "Fixedlabel", 
                                                                sizeHeader, 
                                                                header, 
                                                                TextAlignment.BottomLeft, false, false,
                                                                System.Drawing.Color.Transparent, System.Drawing.Color.Black);
                            
                            xrHUserBranding.Borders = (BorderSide.None);
                            xrCell.Controls.Add(xrHUserBranding);
                        }
                        xrTbl.Rows[index].Cells.Add(xrCell);
                    }
                }
                xrTbl.EndInit();
            }
            return xrTbl;
        }

        /// <summary>
        /// The footer goes into the bottom-margin band, so it prints in the page margin rather than
        /// taking space from the content.
        /// </summary>
        internal void AddPageFooter(PageFooter footer)
        {
            // If there was a footer previously, clear it.
            m_report.BottomMargin.Controls.Clear();
            int smallWd = 150;
            int smallHt = 30;
            Font font = StyleManager.DefaultText.Font;
            int wd = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);
            DateTime today = DateTime.Now;
            var dtSz = new Size(smallWd, smallHt);

            var dtLoc = new Point(1, 1);
            // The "d" format gives the current culture's short date, fixed when the footer is
            // built.
            string dtText="Date: " + today.ToString("d");  // d - short, D - long fromat
            XRLabel lblPageDate = CreateLabel(font, dtLoc, "", dtSz, dtText, 
                                TextAlignment.TopLeft, false, true, StyleManager.DefaultText.BackColor, StyleManager.DefaultText.ForeColor);

            var pgSz = new Size(smallWd, smallHt);  // XRPageInfo default font size seems undesirably large, hence smallHt.
            var xrPageNoInfo = new XRPageInfo
            {
                Location = new Point(wd - smallWd, 1),
                Size = new Size(150, 30),
                TextAlignment = TextAlignment.TopRight,
                Font = font,
                ForeColor = StyleManager.DefaultText.ForeColor, 
                BackColor = StyleManager.DefaultText.BackColor,
                Format = "Page: {0} of {1}",
                Name = "pageInfo"
            };
            xrPageNoInfo.BeforePrint += pageInfo_OnBeforePrint;

            // maxWidth - Page number size plus 2 units of padding on each side of the total width.
            var szFoot = new Size(wd - (pgSz.Width * 2), smallHt);
            var lcFoot = new Point(dtLoc.X + dtSz.Width + 2, 1);
            XRLabel xrTextLabel = CreateLabel(font, lcFoot, "textLabel", szFoot, StyleManager.DefaultGeneral.FooterText, 
                                            TextAlignment.TopCenter, false, true, 
                                            StyleManager.DefaultText.BackColor, StyleManager.DefaultText.ForeColor);

            // Ensure only one print  subscriber exists.
            xrTextLabel.BeforePrint -= textLabel_OnBeforePrint;
            xrTextLabel.BeforePrint += textLabel_OnBeforePrint;

            m_report.BottomMargin.Controls.Add(lblPageDate);
            m_report.BottomMargin.Controls.Add(xrTextLabel);
            m_report.BottomMargin.Controls.Add(xrPageNoInfo);
        }

        /// <summary>
        /// Resize the console in proportion to left and right margins.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void textLabel_OnBeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Found by its "textLabel" name, it is re-sized at print time from the current
            // margins, so later margin changes still centre it.
            var printConsol = m_report.BottomMargin.Controls["textLabel"];
            if (printConsol != null)
            {
                int wd = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);
                var dtLoc = new Point(1, 1);
                var pnSz = new Size(150, 30);

                // maxWidth - Page number size plus 2 units of padding on each side of the total width.
                var flSz = new Size(wd - (pnSz.Width * 2), 30);
                
                // The X offset is the same 153 as at creation: the date's left offset plus its
                // width plus 2.
                var flLoc = new Point(dtLoc.X + pnSz.Width + 2, 1);

                printConsol.Width = flSz.Width;
                printConsol.Location = flLoc;
            }
        }

        /// <summary>
        /// Occurs as an event call on print.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pageInfo_OnBeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Found by its "pageInfo" name, it is re-anchored 150 units in from the right of the
            // current content width at print time.
            var printFalme = m_report.BottomMargin.Controls["pageInfo"];
            if (printFalme != null)
            {
                int wd = m_report.PageWidth - (m_report.Margins.Left + m_report.Margins.Right);
                printFalme.Location = new Point(wd - 150, 1);
            }
        }

        public void EnterSpace(int unit)
        {
            // Space is added to the detail band of the current item. It moves where the next image
            // or page break is placed, and nothing happens if the item has no detail band.
            int ht = unit > 0 ? DefaultHt * unit : DefaultHt;
            DetailBand detail = GetCurrentDetailBand();
            AddToCurrentPosition(detail, ht);
        }

        /// <summary>
        /// A page break is inserted only when the current item's detail band can be found.
        /// </summary>
        public void ForcePageBreak()
        {
            DetailBand detail = GetCurrentDetailBand();
            if (detail != null)
            {
                InsertPageBreak(detail);
            }
        }

        void InsertPageBreak(DetailBand detail)
        {
            // At position 0 the whole band is moved to a new page. Otherwise a page-break control
            // is placed at the running offset. For example, after EnterSpace(5) it goes at Y 50.
            int pos = GetCurrentPosition(detail);
            if (pos == 0)
            {
                // If its very early in the band, just set page break
                detail.PageBreak = PageBreak.BeforeBand;
            }
            else
            {
                var xrPB = new XRPageBreak { Location = new Point(m_report.Margins.Left, pos) };
                detail.Controls.Add(xrPB); 
            }
        }
    }
}
