/*
 * Declares the layout objects of a DevExpress XtraReport: margin, page header, page footer and
 * report header bands, a long run of DetailReportBand sections, each declared next to its own
 * DetailBand and usually a GroupHeaderBand or ReportHeaderBand, and the XRTable, XRTableRow,
 * XRTableCell and XRLabel controls that go with them. The class holds only fields and a
 * parameterless constructor that calls InitializeComponent. None of the fields has an initializer,
 * so each one is null until something assigns it. Cells with a descriptive prefix such as xrTFG_
 * or xrWSFD8_ carry per-row values in the detail tables, while numbered cells fill most header
 * tables. The order in which fields are declared fixes neither band nesting nor column order.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    /// <summary>
    /// A "field splice" report.
    /// </summary>
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Component container typed as IContainer. Like every other field here it starts as null,
        /// because it has no initializer.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// DetailBand declared beside the margin bands. An XtraReport prints its detail band once
        /// for each record of its data source, and once in total when no data source is set.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// Margin bands occupy the top and bottom page margins on every printed page. Whatever they
        /// hold does not take space from the content bands between them.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// A ReportHeaderBand prints once, at the start of the report or detail report that holds
        /// it, before any group header or detail row.
        /// </summary>
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// Plain text label. No statement in this class sets its text, so its content depends
        /// entirely on how the component is initialized.
        /// </summary>
        private XRLabel xrLabel1;
        /// <summary>
        /// First of many DetailReportBand fields. A DetailReportBand is a nested report section
        /// with its own band collection. It prints its DetailBand once for each record of its data
        /// member, so an empty member gives that section no detail rows.
        /// </summary>
        private DetailReportBand FlangeSpliceReport;
        private DetailBand Detail1;
        /// <summary>
        /// A GroupHeaderBand with no group fields prints once, above its section's detail rows.
        /// Once group fields are added, it prints again each time the grouped value changes.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// An XRTable holds XRTableRow objects, and each row holds XRTableCell objects. The cells
        /// of a row share the row's width, so widening one cell in the designer narrows its
        /// neighbour unless the table width also changes.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// Three cell fields are declared for xrTableRow1. The same count of three recurs in
        /// xrTable7, xrTable8, xrTable9, xrTable14, xrTable21, xrTable2, xrTable26, xrTable22 and
        /// xrTable3 below.
        /// </summary>
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        /// <summary>
        /// The declarations do not show which DetailReportBand sits inside which. When one
        /// DetailReportBand is placed in another's bands, it runs once per record of the outer
        /// section's current record. Moving a band therefore changes how often it prints.
        /// </summary>
        private DetailReportBand FlangeCapacityCheckReport;
        private DetailBand Detail3;
        private GroupHeaderBand GroupHeader5;
        private XRTable xrTable7;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private DetailReportBand FlangeCapacityCheckElementReport;
        private DetailBand Detail4;
        private GroupHeaderBand GroupHeader6;
        private XRTable xrTable8;
        private XRTableRow xrTableRow8;
        /// <summary>
        /// Named cell among numbered ones. It shares the xrFCC_ prefix with xrFCC_ElementCheckName,
        /// the xrFCC_ detail cells of xrTable5, the xrFCC_Element labels, xrFCC_Header and
        /// xrFCC_Units, so a search by prefix finds them all.
        /// </summary>
        private XRTableCell xrFCC_ElementName;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private DetailReportBand FlangeCapacityCheckElementCheckReport;
        private DetailBand Detail5;
        private GroupHeaderBand GroupHeader7;
        private XRTable xrTable9;
        private XRTableRow xrTableRow9;
        private XRTableCell xrFCC_ElementCheckName;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private DetailReportBand WebSpliceReport;
        private DetailBand Detail6;
        private GroupHeaderBand GroupHeader11;
        private XRTable xrTable14;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        /// <summary>
        /// Unlike the sections above, no GroupHeaderBand is declared between this DetailReportBand
        /// and its detail table. The same is true of BotFlangeLinesReport, WebSpliceElementReport
        /// and WebSpliceSubElementReport.
        /// </summary>
        private DetailReportBand TopFlangeLinesReport;
        private DetailBand Detail10;
        private XRTable xrTable21;
        private XRTableRow xrTableRow21;
        /// <summary>
        /// Named first cell of a three-cell row. The other two cells carry only numbers, so any
        /// reference to this section's line value by name goes through xrTFL_Line.
        /// </summary>
        private XRTableCell xrTFL_Line;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell87;
        private DetailReportBand BotFlangeLinesReport;
        private DetailBand Detail2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrBFL_Line;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private DetailReportBand TopFlangeGeometricConsiderationsReport;
        private DetailBand Detail13;
        /// <summary>
        /// The five xrTFG_ cells declared here are joined by xrTFG_Units further down, giving six
        /// named value cells in all. Column order comes from the position of each cell in the row's
        /// Cells collection, not from the order of these field declarations.
        /// </summary>
        private XRTable xrTable29;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTFG_Description;
        private XRTableCell xrTFG_Max;
        private XRTableCell xrTFG_Min;
        private XRTableCell xrTFG_Value;
        private XRTableCell xrTFG_Result;
        /// <summary>
        /// This group header's table has five numbered cells, matching the five xrTFG_ cells
        /// declared just before it. With xrTableCell4 declared later beside xrTFG_Units, each set
        /// has six cell fields.
        /// </summary>
        private GroupHeaderBand GroupHeader19;
        private XRTable xrTable28;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell110;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell112;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell114;
        /// <summary>
        /// A second GroupHeaderBand for the same section. When a detail report has several group
        /// headers, they print in their nesting order, each once per group, or once in total if it
        /// has no group fields.
        /// </summary>
        private GroupHeaderBand GroupHeader21;
        private XRTable xrTable26;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell106;
        /// <summary>
        /// Matches the TopFlangeGeometricConsiderations declarations field for field, with xrBFG_
        /// in place of xrTFG_ and different numbers. To keep the two tables alike, a column change
        /// has to be made to both sets.
        /// </summary>
        private DetailReportBand BotFlangeGeometricConsiderationsReport;
        private DetailBand Detail11;
        private XRTable xrTable25;
        private XRTableRow xrTableRow25;
        private XRTableCell xrBFG_Description;
        private XRTableCell xrBFG_Max;
        private XRTableCell xrBFG_Min;
        private XRTableCell xrBFG_Value;
        private XRTableCell xrBFG_Result;
        private GroupHeaderBand GroupHeader16;
        private XRTable xrTable24;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell98;
        private GroupHeaderBand GroupHeader18;
        private XRTable xrTable22;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        /// <summary>
        /// The six xrFCC_ cells of xrTable5 go with the six numbered header cells of xrTable4.
        /// xrFCC_Units and xrTableCell70, declared much later, add a seventh value and a seventh
        /// header field.
        /// </summary>
        private DetailReportBand FlangeCapacityCheckElementCheckSubReport;
        private DetailBand Detail12;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrFCC_Description;
        private XRTableCell xrFCC_Demand;
        private XRTableCell xrFCC_Capacity;
        private XRTableCell xrFCC_Ratio;
        private XRTableCell xrFCC_LoadDesc;
        private XRTableCell xrFCC_Reference;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        /// <summary>
        /// The numbers run 10, 11, 13, 14, 15, 16. xrTableCell12 is declared further down, in
        /// xrTable10, so a gap in the numbering does not mean a cell is absent.
        /// </summary>
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        /// <summary>
        /// Named cell in a three-cell header row, in the same way that xrTFG_Header and
        /// xrBFG_Header lead their own header rows further down.
        /// </summary>
        private XRTableCell xrFCC_Header;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        /// <summary>
        /// These three are XRLabel fields rather than table cells. A label is positioned freely
        /// inside its band and is not sized by a row's width.
        /// </summary>
        private XRLabel xrFCC_Element;
        private XRLabel xrFCC_ElementCheck;
        private XRLabel xrFCC_ElementCheckSubElement;
        /// <summary>
        /// Declared apart from the rest of its table's cells. Like xrFCC_Units and xrWCC_Units, it
        /// gives its section a units column alongside the cells declared earlier.
        /// </summary>
        private XRTableCell xrTFG_Units;
        private XRTableCell xrTableCell4;
        private XRTableCell xrBFG_Units;
        private XRTableCell xrTableCell7;
        /// <summary>
        /// A PageFooterBand prints at the bottom of every page. XRPageInfo shows page information
        /// such as a page number, a page count or the date and time, depending on its PageInfo
        /// setting, which no statement in this class sets.
        /// </summary>
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// General information section. Its group header table has a single cell, which takes the
        /// table's full width.
        /// </summary>
        private DetailReportBand GeneralInformationReport;
        private DetailBand Detail14;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable11;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell29;
        /// <summary>
        /// The declarations interleave prefixes: xrGICF_Combination is declared right after
        /// UnfactoredForcesReport, and xrGIUF_Combination after the CombinationFactorsSubReport
        /// header. The position of a declaration therefore says nothing about which section owns a
        /// cell.
        /// </summary>
        private DetailReportBand CombinationFactorsReport;
        private DetailBand Detail15;
        private GroupHeaderBand GroupHeader10;
        private XRTable xrTable13;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private DetailReportBand UnfactoredForcesReport;
        private DetailBand Detail16;
        private XRTable xrTable12;
        private XRTableRow xrTableRow12;
        private XRTableCell xrGICF_Combination;
        private DetailReportBand CombinationFactorsSubReport;
        private DetailBand Detail17;
        private XRTable xrTable31;
        private XRTableRow xrTableRow31;
        /// <summary>
        /// Three value cells, Description, Min and Max. They match the three numbered cells of the
        /// xrTable30 header declared just after them.
        /// </summary>
        private XRTableCell xrGICF_Description;
        private XRTableCell xrGICF_Min;
        private XRTableCell xrGICF_Max;
        private GroupHeaderBand GroupHeader24;
        private XRTable xrTable30;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTable xrTable32;
        private XRTableRow xrTableRow32;
        private XRTableCell xrGIUF_Combination;
        private DetailReportBand UnfactoredForcesSubReport;
        private DetailBand Detail18;
        private XRTable xrTable34;
        private XRTableRow xrTableRow34;
        /// <summary>
        /// Five xrGIUF_ value cells, matched by five header cells in xrTable33: xrTableCell43
        /// through xrTableCell46, plus xrTableCell46A.
        /// </summary>
        private XRTableCell xrGIUF_Description;
        private XRTableCell xrGIUF_Vu;
        private XRTableCell xrGIUF_Mu;
        private XRTableCell xrGIUF_MuTopLat;
        private XRTableCell xrGIUF_MuBottomLat;
        private GroupHeaderBand GroupHeader8;
        private XRTable xrTable33;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        /// <summary>
        /// Its name breaks the numeric pattern with a letter suffix, but it is an ordinary
        /// XRTableCell field like the rest.
        /// </summary>
        private XRTableCell xrTableCell46A;
        /// <summary>
        /// xrTable37 has five xrLGP_ cells here, and xrLGP_SteelReinf3N later brings that to six.
        /// The xrTable36 header likewise gains xrTableCell275, for six numbered cells.
        /// </summary>
        private DetailReportBand LeftGirderPropertiesReport;
        private DetailBand Detail19;
        private XRTable xrTable37;
        private XRTableRow xrTableRow37;
        private XRTableCell xrLGP_Description;
        private XRTableCell xrLGP_Steel;
        private XRTableCell xrLGP_SteelReinfN;
        private XRTableCell xrLGP_CompositeN;
        private XRTableCell xrLGP_Composite3N;
        private GroupHeaderBand GroupHeader9;
        private XRTable xrTable36;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private GroupHeaderBand GroupHeader22;
        private XRTable xrTable35;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        /// <summary>
        /// Right-hand counterpart of the left girder section, with the xrRGP_ prefix.
        /// xrRGP_SteelReinf3N and xrTableCell295, declared later, give it the same six-column
        /// total.
        /// </summary>
        private DetailReportBand RightGirderPropertiesReport;
        private DetailBand Detail20;
        private XRTable xrTable40;
        private XRTableRow xrTableRow40;
        private XRTableCell xrRGP_Description;
        private XRTableCell xrRGP_Steel;
        private XRTableCell xrRGP_SteelReinfN;
        private XRTableCell xrRGP_CompositeN;
        private XRTableCell xrRGP_Composite3N;
        private GroupHeaderBand GroupHeader23;
        private XRTable xrTable39;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private GroupHeaderBand GroupHeader25;
        private XRTable xrTable38;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell64;
        /// <summary>
        /// Two consecutive detail sections, each with just a detail band and a three-cell table
        /// whose first cell is named, either xrWSP_Element or xrWSP_SubElement.
        /// </summary>
        private DetailReportBand WebSpliceElementReport;
        private DetailBand Detail21;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrWSP_Element;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private DetailReportBand WebSpliceSubElementReport;
        private DetailBand Detail22;
        private XRTable xrTable42;
        private XRTableRow xrTableRow42;
        private XRTableCell xrWSP_SubElement;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private DetailReportBand WebGeometricConsiderationsReport;
        private DetailBand Detail23;
        private XRTable xrTable17;
        private XRTableRow xrTableRow17;
        /// <summary>
        /// Six value cells, matched by six numbered cells in the xrTable44 header. The three-cell
        /// xrTable43 sits under a separate group header.
        /// </summary>
        private XRTableCell xrWGC_Description;
        private XRTableCell xrWGC_Units;
        private XRTableCell xrWGC_Value;
        private XRTableCell xrWGC_Min;
        private XRTableCell xrWGC_Max;
        private XRTableCell xrWGC_Reference;
        private GroupHeaderBand GroupHeader26;
        private XRTable xrTable44;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell102;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell115;
        private GroupHeaderBand GroupHeader27;
        private XRTable xrTable43;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell99;
        private DetailReportBand WebCapacityCheckReport;
        private DetailBand Detail8;
        private XRTable xrTable20;
        private XRTableRow xrTableRow20;
        /// <summary>
        /// Six xrWCC_ value cells, plus xrWCC_Units declared later. The numbered header cells in
        /// xrTable16 are matched by xrTableCell71, which is declared alongside the units cell.
        /// </summary>
        private XRTableCell xrWCC_Description;
        private XRTableCell xrWCC_Demand;
        private XRTableCell xrWCC_Capacity;
        private XRTableCell xrWCC_LoadDesc;
        private XRTableCell xrWCC_Ratio;
        private XRTableCell xrWCC_Reference;
        private GroupHeaderBand GroupHeader12;
        private XRTable xrTable16;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private GroupHeaderBand GroupHeader13;
        private XRTable xrTable15;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        /// <summary>
        /// Two-cell detail row. The six-cell table of ReportHeader1 prints once before this
        /// section's rows, not once per row.
        /// </summary>
        private DetailReportBand SpliceGeneralReport;
        private DetailBand Detail7;
        private XRTable xrTable18;
        private XRTableRow xrTableRow18;
        private XRTableCell xrSGP_Line;
        private XRTableCell xrTableCell72;
        private ReportHeaderBand ReportHeader1;
        private XRTable xrTable10;
        private XRTableRow xrTableRow10;
        /// <summary>
        /// Cell numbers are declared out of order here: 12, 21, 22, 19, 26, 20. Field order has no
        /// effect on layout.
        /// </summary>
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell20;
        private XRTableCell xrFCC_Units;
        private XRTableCell xrTableCell70;
        private XRTableCell xrWCC_Units;
        private XRTableCell xrTableCell71;
        private GroupHeaderBand GroupHeader14;
        private XRTable xrTable27;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTFG_Header;
        private XRTableCell xrTableCell108;
        private XRTableCell xrTableCell109;
        private GroupHeaderBand GroupHeader15;
        private XRTable xrTable23;
        private XRTableRow xrTableRow23;
        private XRTableCell xrBFG_Header;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell93;
        /// <summary>
        /// Two-column rows of this kind, a Left cell and a Right cell, repeat in
        /// SpliceGirderDataReport and SpliceSpliceDataReport, each under a one-cell group header.
        /// </summary>
        private DetailReportBand SpliceDesignParametersReport;
        private DetailBand Detail24;
        private XRTable xrTable19;
        private XRTableRow xrTableRow19;
        private XRTableCell xrSDP_LineLeft;
        private XRTableCell xrSDP_LineRight;
        private GroupHeaderBand GroupHeader20;
        private XRTable xrTable41;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell75;
        private DetailReportBand SpliceGirderDataReport;
        private DetailBand Detail9;
        private XRTable xrTable46;
        private XRTableRow xrTableRow46;
        private XRTableCell xrSGD_LineLeft;
        private XRTableCell xrSGD_LineRight;
        private GroupHeaderBand GroupHeader17;
        private XRTable xrTable45;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell73;
        private DetailReportBand SpliceSlabDataReport;
        private DetailBand Detail25;
        private XRTable xrTable49;
        private XRTableRow xrTableRow49;
        /// <summary>
        /// The xrSSD_ prefix is shared by xrSSD_Line here and by xrSSD_LineLeft and xrSSD_LineRight
        /// of SpliceSpliceDataReport. The prefix alone does not tell which section a cell belongs
        /// to.
        /// </summary>
        private XRTableCell xrSSD_Line;
        private GroupHeaderBand GroupHeader28;
        private XRTable xrTable47;
        private XRTableRow xrTableRow47;
        private XRTableCell xrTableCell74;
        private DetailReportBand SpliceSpliceDataReport;
        private DetailBand Detail26;
        private XRTable xrTable50;
        private XRTableRow xrTableRow50;
        private XRTableCell xrSSD_LineLeft;
        private XRTableCell xrSSD_LineRight;
        private GroupHeaderBand GroupHeader29;
        private XRTable xrTable48;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell76;
        private XRLabel xrLabel2;
        private DetailReportBand WebSpliceLinesReport;
        private DetailBand Detail27;
        private XRTable xrTable51;
        private XRTableRow xrTableRow51;
        /// <summary>
        /// Two-cell row: the named line cell plus one numbered cell.
        /// </summary>
        private XRTableCell xrWSLR_Line;
        private XRTableCell xrTableCell78;
        /// <summary>
        /// No table is declared between this DetailReportBand and its DetailBand. The next
        /// section's fields follow at once.
        /// </summary>
        private DetailReportBand GirderFlangeDesignReport;
        private DetailBand Detail28;
        private DetailReportBand ControllingFlangeReport;
        private DetailBand Detail29;
        private XRTable xrTable54;
        private XRTableRow xrTableRow57;
        /// <summary>
        /// Twelve xrGFDC_ value cells in one detail row. The header cells sit in xrTable55 and the
        /// multi-row xrTable53. Those rows have eleven cells each, and cells in different tables
        /// are sized on their own, so columns line up only when the cell widths agree.
        /// </summary>
        private XRTableCell xrGFDC_Description;
        private XRTableCell xrGFDC_Side;
        private XRTableCell xrGFDC_Flange;
        private XRTableCell xrGFDC_Fcf_actual;
        private XRTableCell xrGFDC_Rh;
        private XRTableCell xrGFDC_Alpha;
        /// <summary>
        /// xrGFDC_Fcf_actual and xrGFDC_Fcf_control are separate cells that differ only in suffix.
        /// The same pair appears as xrGFDN_Fcf_actual and xrGFDN_Fcf_control.
        /// </summary>
        private XRTableCell xrGFDC_Fcf_control;
        private XRTableCell xrGFDC_Area;
        private XRTableCell xrGFDC_Pcf;
        private XRTableCell xrGFDC_Pcf_outer;
        private XRTableCell xrGFDC_Pcf_inner;
        private XRTableCell xrGFDC_MLat;
        private GroupHeaderBand GroupHeader30;
        private XRTable xrTable55;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell121;
        /// <summary>
        /// A table with three rows. The rows stack vertically inside the table's height, and each
        /// row keeps its own cell list, so rows may have different cell counts.
        /// </summary>
        private XRTable xrTable53;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell81;
        private XRTableRow xrTableRow54;
        private XRTableCell xrTableCell117;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell116;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell122;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell127;
        private XRTableCell xrTableCell129;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell130;
        private XRTableCell xrTableCell131;
        private XRTableCell xrTableCell132;
        private XRTableCell xrTableCell133;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell135;
        private XRTableCell xrTableCell136;
        private XRTableCell xrTableCell137;
        private XRTableCell xrTableCell138;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell140;
        private ReportHeaderBand ReportHeader2;
        private XRTable xrTable52;
        private XRTableRow xrTableRow52;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
        /// <summary>
        /// Mirrors the ControllingFlangeReport declarations with the xrGFDN_ prefix: twelve value
        /// cells, and a three-row header table whose lower rows hold eleven numbered cells each.
        /// </summary>
        private DetailReportBand NoncontrollingFlangeReport;
        private DetailBand Detail30;
        private XRTable xrTable58;
        private XRTableRow xrTableRow62;
        private XRTableCell xrGFDN_Description;
        private XRTableCell xrGFDN_Side;
        private XRTableCell xrGFDN_Flange;
        private XRTableCell xrGFDN_Fcf_actual;
        private XRTableCell xrGFDN_Rh;
        private XRTableCell xrGFDN_Alpha;
        private XRTableCell xrGFDN_Fcf_control;
        private XRTableCell xrGFDN_Area;
        private XRTableCell xrGFDN_Pcf;
        private XRTableCell xrGFDN_Pcf_outer;
        private XRTableCell xrGFDN_Pcf_inner;
        private XRTableCell xrGFDN_MLat;
        private GroupHeaderBand GroupHeader31;
        private XRTable xrTable57;
        private XRTableRow xrTableRow59;
        private XRTableCell xrTableCell151;
        private XRTableRow xrTableRow60;
        private XRTableCell xrTableCell152;
        private XRTableCell xrTableCell153;
        private XRTableCell xrTableCell154;
        private XRTableCell xrTableCell155;
        private XRTableCell xrTableCell156;
        private XRTableCell xrTableCell157;
        private XRTableCell xrTableCell158;
        private XRTableCell xrTableCell159;
        private XRTableCell xrTableCell160;
        private XRTableCell xrTableCell161;
        private XRTableCell xrTableCell162;
        private XRTableRow xrTableRow61;
        private XRTableCell xrTableCell163;
        private XRTableCell xrTableCell164;
        private XRTableCell xrTableCell165;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell167;
        private XRTableCell xrTableCell168;
        private XRTableCell xrTableCell169;
        private XRTableCell xrTableCell170;
        private XRTableCell xrTableCell171;
        private XRTableCell xrTableCell172;
        private XRTableCell xrTableCell173;
        private XRTable xrTable56;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell150;
        /// <summary>
        /// Section with only a detail band and a report header. Its ReportHeader3 table has three
        /// cells.
        /// </summary>
        private DetailReportBand LeftGirderOverloadSlipReport;
        private DetailBand Detail31;
        private ReportHeaderBand ReportHeader3;
        private XRTable xrTable59;
        private XRTableRow xrTableRow63;
        private XRTableCell xrTableCell186;
        private XRTableCell xrTableCell187;
        private XRTableCell xrTableCell188;
        private DetailReportBand RightGirderOverloadSlipReport;
        private DetailBand Detail33;
        private XRTable xrTable62;
        private XRTableRow xrTableRow68;
        /// <summary>
        /// Fifteen cells: Description, then seven _top cells and seven _bot cells using the same
        /// suffix order Fs, Rh, Ag, Pfs, Pfs_outer, Pfs_inner, MLat. That gives 1 + 7 + 7 = 15.
        /// </summary>
        private XRTableCell xrLGOS_Description;
        private XRTableCell xrLGOS_Fs_top;
        private XRTableCell xrLGOS_Rh_top;
        private XRTableCell xrLGOS_Ag_top;
        private XRTableCell xrLGOS_Pfs_top;
        private XRTableCell xrLGOS_Pfs_outer_top;
        private XRTableCell xrLGOS_Pfs_inner_top;
        private XRTableCell xrLGOS_MLat_top;
        private XRTableCell xrLGOS_Fs_bot;
        private XRTableCell xrLGOS_Rh_bot;
        private XRTableCell xrLGOS_Ag_bot;
        private XRTableCell xrLGOS_Pfs_bot;
        private XRTableCell xrLGOS_Pfs_outer_bot;
        private XRTableCell xrLGOS_Pfs_inner_bot;
        private XRTableCell xrLGOS_MLat_bot;
        private GroupHeaderBand GroupHeader33;
        private XRTable xrTable63;
        private XRTableRow xrTableRow69;
        private XRTableCell xrTableCell235;
        private XRTableCell xrTableCell236;
        /// <summary>
        /// Two header rows of fourteen numbered cells each, xrTableCell237–250 and
        /// xrTableCell251–264, one fewer than the fifteen xrLGOS_ cells.
        /// </summary>
        private XRTableRow xrTableRow70;
        private XRTableCell xrTableCell237;
        private XRTableCell xrTableCell238;
        private XRTableCell xrTableCell239;
        private XRTableCell xrTableCell240;
        private XRTableCell xrTableCell241;
        private XRTableCell xrTableCell242;
        private XRTableCell xrTableCell243;
        private XRTableCell xrTableCell244;
        private XRTableCell xrTableCell245;
        private XRTableCell xrTableCell246;
        private XRTableCell xrTableCell247;
        private XRTableCell xrTableCell248;
        private XRTableCell xrTableCell249;
        private XRTableCell xrTableCell250;
        private XRTableRow xrTableRow71;
        private XRTableCell xrTableCell251;
        private XRTableCell xrTableCell252;
        private XRTableCell xrTableCell253;
        private XRTableCell xrTableCell254;
        private XRTableCell xrTableCell255;
        private XRTableCell xrTableCell256;
        private XRTableCell xrTableCell257;
        private XRTableCell xrTableCell258;
        private XRTableCell xrTableCell259;
        private XRTableCell xrTableCell260;
        private XRTableCell xrTableCell261;
        private XRTableCell xrTableCell262;
        private XRTableCell xrTableCell263;
        private XRTableCell xrTableCell264;
        private XRTable xrTable61;
        private XRTableRow xrTableRow67;
        private XRTableCell xrTableCell215;
        private ReportHeaderBand ReportHeader4;
        private XRTable xrTable60;
        private XRTableRow xrTableRow64;
        private XRTableCell xrTableCell189;
        private XRTableCell xrTableCell190;
        private XRTableCell xrTableCell191;
        private GroupHeaderBand GroupHeader32;
        private XRTable xrTable66;
        private XRTableRow xrTableRow74;
        /// <summary>
        /// Same fifteen-cell layout as the xrLGOS_ row, with the xrRGOS_ prefix.
        /// </summary>
        private XRTableCell xrRGOS_Description;
        private XRTableCell xrRGOS_Fs_top;
        private XRTableCell xrRGOS_Rh_top;
        private XRTableCell xrRGOS_Ag_top;
        private XRTableCell xrRGOS_Pfs_top;
        private XRTableCell xrRGOS_Pfs_outer_top;
        private XRTableCell xrRGOS_Pfs_inner_top;
        private XRTableCell xrRGOS_MLat_top;
        private XRTableCell xrRGOS_Fs_bot;
        private XRTableCell xrRGOS_Rh_bot;
        private XRTableCell xrRGOS_Ag_bot;
        private XRTableCell xrRGOS_Pfs_bot;
        private XRTableCell xrRGOS_Pfs_outer_bot;
        private XRTableCell xrRGOS_Pfs_inner_bot;
        private XRTableCell xrRGOS_MLat_bot;
        private XRTable xrTable65;
        private XRTableRow xrTableRow73;
        private XRTableCell xrTableCell268;
        private XRTable xrTable64;
        private XRTableRow xrTableRow65;
        private XRTableCell xrTableCell192;
        private XRTableCell xrTableCell193;
        private XRTableRow xrTableRow66;
        private XRTableCell xrTableCell194;
        private XRTableCell xrTableCell195;
        private XRTableCell xrTableCell196;
        private XRTableCell xrTableCell197;
        private XRTableCell xrTableCell198;
        private XRTableCell xrTableCell199;
        private XRTableCell xrTableCell200;
        private XRTableCell xrTableCell201;
        private XRTableCell xrTableCell202;
        private XRTableCell xrTableCell203;
        private XRTableCell xrTableCell204;
        private XRTableCell xrTableCell205;
        private XRTableCell xrTableCell206;
        private XRTableCell xrTableCell207;
        /// <summary>
        /// Fourteen cells, numbered 208–214, 216, 217, 219, 220 and 265–267. The gaps are filled by
        /// cells declared in other tables.
        /// </summary>
        private XRTableRow xrTableRow72;
        private XRTableCell xrTableCell208;
        private XRTableCell xrTableCell209;
        private XRTableCell xrTableCell210;
        private XRTableCell xrTableCell211;
        private XRTableCell xrTableCell212;
        private XRTableCell xrTableCell213;
        private XRTableCell xrTableCell214;
        private XRTableCell xrTableCell216;
        private XRTableCell xrTableCell217;
        private XRTableCell xrTableCell219;
        private XRTableCell xrTableCell220;
        private XRTableCell xrTableCell265;
        private XRTableCell xrTableCell266;
        private XRTableCell xrTableCell267;
        private DetailReportBand WebDesignForceDetailsReport;
        private DetailBand Detail32;
        private XRTable xrTable71;
        private XRTableRow xrTableRow79;
        /// <summary>
        /// Sixteen xrWDFD_ value cells. Names that differ only in case or underscores are distinct
        /// C# fields: xrWDFD_f_cf and xrWDFD_Fcf, and xrWDFD_f_ncf and xrWDFD_fncf, are four
        /// separate cells.
        /// </summary>
        private XRTableCell xrWDFD_Description;
        private XRTableCell xrWDFD_Side;
        private XRTableCell xrWDFD_f_cf;
        private XRTableCell xrWDFD_f_ocf;
        private XRTableCell xrWDFD_f_ncf;
        private XRTableCell xrWDFD_f_oncf;
        private XRTableCell xrWDFD_Rh;
        private XRTableCell xrWDFD_Alpha;
        private XRTableCell xrWDFD_Fcf;
        private XRTableCell xrWDFD_Rcf;
        private XRTableCell xrWDFD_fncf;
        private XRTableCell xrWDFD_Muw;
        private XRTableCell xrWDFD_Huw;
        private XRTableCell xrWDFD_Vn;
        private XRTableCell xrWDFD_Vuw;
        private XRTableCell xrWDFD_Muv;
        /// <summary>
        /// The header of this section is split over four tables: xrTable70 with ten cells,
        /// xrTable69 with four, xrTable68 with one and xrTable67 with two. Each table is placed on
        /// its own, so a change to the detail columns may mean moving more than one header table.
        /// </summary>
        private GroupHeaderBand GroupHeader34;
        private XRTable xrTable70;
        private XRTableRow xrTableRow78;
        private XRTableCell xrTableCell145;
        private XRTableCell xrTableCell146;
        private XRTableCell xrTableCell147;
        private XRTableCell xrTableCell148;
        private XRTableCell xrTableCell149;
        private XRTableCell xrTableCell174;
        private XRTableCell xrTableCell175;
        private XRTableCell xrTableCell176;
        private XRTableCell xrTableCell177;
        private XRTableCell xrTableCell178;
        private XRTable xrTable69;
        private XRTableRow xrTableRow77;
        private XRTableCell xrTableCell141;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell143;
        private XRTableCell xrTableCell144;
        private XRTable xrTable68;
        private XRTableRow xrTableRow76;
        private XRTableCell xrTableCell128;
        private XRTable xrTable67;
        private XRTableRow xrTableRow75;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell126;
        private DetailReportBand WebServiceForceDetailsReport;
        private DetailBand Detail34;
        private XRTable xrTable84;
        private XRTableRow xrTableRow92;
        /// <summary>
        /// The eight xrWSFD_ cells declared here, Description plus seven L_ cells, are completed by
        /// seven R_ cells declared after xrTable74, for fifteen in all.
        /// </summary>
        private XRTableCell xrWSFD_Description;
        private XRTableCell xrWSFD_L_Side;
        private XRTableCell xrWSFD_L_f_s;
        private XRTableCell xrWSFD_L_f_ns;
        private XRTableCell xrWSFD_L_Mwo;
        private XRTableCell xrWSFD_L_Hwo;
        private XRTableCell xrWSFD_L_Vwo;
        private XRTableCell xrWSFD_L_Mvo;
        private GroupHeaderBand GroupHeader35;
        /// <summary>
        /// This group header declares ten separate tables, xrTable83 down to xrTable74, holding
        /// between one and four cells each.
        /// </summary>
        private XRTable xrTable83;
        private XRTableRow xrTableRow91;
        private XRTableCell xrTableCell230;
        private XRTableCell xrTableCell231;
        private XRTableCell xrTableCell232;
        private XRTableCell xrTableCell233;
        private XRTable xrTable82;
        private XRTableRow xrTableRow90;
        private XRTableCell xrTableCell227;
        private XRTableCell xrTableCell228;
        private XRTable xrTable81;
        private XRTableRow xrTableRow89;
        private XRTableCell xrTableCell226;
        private XRTable xrTable80;
        private XRTableRow xrTableRow88;
        private XRTableCell xrTableCell225;
        private XRTable xrTable79;
        private XRTableRow xrTableRow87;
        private XRTableCell xrTableCell218;
        private XRTableCell xrTableCell222;
        private XRTableCell xrTableCell223;
        private XRTableCell xrTableCell224;
        private XRTable xrTable78;
        private XRTableRow xrTableRow86;
        private XRTableCell xrTableCell185;
        private XRTableCell xrTableCell221;
        private XRTable xrTable77;
        private XRTableRow xrTableRow85;
        private XRTableCell xrTableCell183;
        private XRTable xrTable76;
        private XRTableRow xrTableRow84;
        private XRTableCell xrTableCell184;
        private XRTable xrTable75;
        private XRTableRow xrTableRow83;
        private XRTableCell xrTableCell181;
        private XRTableCell xrTableCell182;
        private XRTable xrTable74;
        private XRTableRow xrTableRow82;
        private XRTableCell xrTableCell180;
        private XRTableCell xrWSFD_R_Side;
        private XRTableCell xrWSFD_R_f_s;
        private XRTableCell xrWSFD_R_f_ns;
        private XRTableCell xrWSFD_R_Mwo;
        private XRTableCell xrWSFD_R_Hwo;
        private XRTableCell xrWSFD_R_Vwo;
        private XRTableCell xrWSFD_R_Mvo;
        private DetailReportBand FlangeFatigueForceDetailsReport;
        private DetailBand Detail36;
        private XRTable xrTable90;
        private XRTableRow xrTableRow98;
        /// <summary>
        /// Ten xrFFFD_ value cells, headed by the six-cell xrTable95 and the smaller xrTable93,
        /// xrTable94 and xrTable92.
        /// </summary>
        private XRTableCell xrFFFD_Description;
        private XRTableCell xrFFFD_Side;
        private XRTableCell xrFFFD_f_cf_pos;
        private XRTableCell xrFFFD_f_cf_neg;
        private XRTableCell xrFFFD_DeltaPcf;
        private XRTableCell xrFFFD_DeltaPcfInner;
        private XRTableCell xrFFFD_DeltaPcfOuter;
        private XRTableCell xrFFFD_MLatPos;
        private XRTableCell xrFFFD_MLatNeg;
        private XRTableCell xrFFFD_DeltaMLat;
        private GroupHeaderBand GroupHeader37;
        private XRTable xrTable95;
        private XRTableRow xrTableRow103;
        private XRTableCell xrTableCell286;
        private XRTableCell xrTableCell287;
        private XRTableCell xrTableCell288;
        private XRTableCell xrTableCell289;
        private XRTableCell xrTableCell290;
        private XRTableCell xrTableCell291;
        private XRTable xrTable93;
        private XRTableRow xrTableRow101;
        private XRTableCell xrTableCell283;
        private XRTable xrTable94;
        private XRTableRow xrTableRow102;
        private XRTableCell xrTableCell284;
        private XRTableCell xrTableCell285;
        private XRTable xrTable92;
        private XRTableRow xrTableRow100;
        private XRTableCell xrTableCell281;
        private XRTableCell xrTableCell282;
        private DetailReportBand WebLeftFatigueForceDetailsReport;
        private DetailBand Detail35;
        private XRTable xrTable96;
        private XRTableRow xrTableRow105;
        /// <summary>
        /// Thirteen xrWFFD_L_ cells: Description, Side, five Pos/Neg pairs and NSRange.
        /// </summary>
        private XRTableCell xrWFFD_L_Description;
        private XRTableCell xrWFFD_L_Side;
        private XRTableCell xrWFFD_L_VertBendPos;
        private XRTableCell xrWFFD_L_VertBendNeg;
        private XRTableCell xrWFFD_L_NSVertBendPos;
        private XRTableCell xrWFFD_L_NSVertBendNeg;
        private XRTableCell xrWFFD_L_ShearPos;
        private XRTableCell xrWFFD_L_ShearNeg;
        private XRTableCell xrWFFD_L_AddlBendPos;
        private XRTableCell xrWFFD_L_AddlBendNeg;
        private XRTableCell xrWFFD_L_NSAddlBendPos;
        private XRTableCell xrWFFD_L_NSAddlBendNeg;
        private XRTableCell xrWFFD_L_NSRange;
        private GroupHeaderBand GroupHeader36;
        private XRTable xrTable91;
        private XRTableRow xrTableRow104;
        private XRTableCell xrTableCell274;
        /// <summary>
        /// A two-row header table with five cells in its first row and ten in its second.
        /// </summary>
        private XRTable xrTable89;
        private XRTableRow xrTableRow97;
        private XRTableCell xrTableCell280;
        private XRTableCell xrTableCell299;
        private XRTableCell xrTableCell293;
        private XRTableCell xrTableCell276;
        private XRTableCell xrTableCell301;
        private XRTableRow xrTableRow99;
        private XRTableCell xrTableCell277;
        private XRTableCell xrTableCell298;
        private XRTableCell xrTableCell292;
        private XRTableCell xrTableCell300;
        private XRTableCell xrTableCell278;
        private XRTableCell xrTableCell294;
        private XRTableCell xrTableCell279;
        private XRTableCell xrTableCell304;
        private XRTableCell xrTableCell296;
        private XRTableCell xrTableCell302;
        private XRTable xrTable88;
        private XRTableRow xrTableRow96;
        private XRTableCell xrTableCell273;
        private XRTable xrTable87;
        private XRTableRow xrTableRow95;
        private XRTableCell xrTableCell272;
        private XRTable xrTable86;
        private XRTableRow xrTableRow94;
        private XRTableCell xrTableCell271;
        private DetailReportBand WebRightFatigueForceDetailsReport;
        private DetailBand Detail37;
        private XRTable xrTable103;
        private XRTableRow xrTableRow113;
        /// <summary>
        /// Right-hand counterpart of the xrWFFD_L_ row, also thirteen cells, with a header built
        /// the same way: a five-cell row and a ten-cell row in xrTable101, plus one-cell tables.
        /// </summary>
        private XRTableCell xrWFFD_R_Description;
        private XRTableCell xrWFFD_R_Side;
        private XRTableCell xrWFFD_R_VertBendPos;
        private XRTableCell xrWFFD_R_VertBendNeg;
        private XRTableCell xrWFFD_R_NSVertBendPos;
        private XRTableCell xrWFFD_R_NSVertBendNeg;
        private XRTableCell xrWFFD_R_ShearPos;
        private XRTableCell xrWFFD_R_ShearNeg;
        private XRTableCell xrWFFD_R_AddlBendPos;
        private XRTableCell xrWFFD_R_AddlBendNeg;
        private XRTableCell xrWFFD_R_NSAddlBendPos;
        private XRTableCell xrWFFD_R_NSAddlBendNeg;
        private XRTableCell xrWFFD_R_NSRange;
        private GroupHeaderBand GroupHeader38;
        private XRTable xrTable98;
        private XRTableRow xrTableRow107;
        private XRTableCell xrTableCell315;
        private XRTable xrTable100;
        private XRTableRow xrTableRow109;
        private XRTableCell xrTableCell317;
        private XRTable xrTable99;
        private XRTableRow xrTableRow108;
        private XRTableCell xrTableCell316;
        private XRTable xrTable101;
        private XRTableRow xrTableRow110;
        private XRTableCell xrTableCell318;
        private XRTableCell xrTableCell319;
        private XRTableCell xrTableCell320;
        private XRTableCell xrTableCell321;
        private XRTableCell xrTableCell322;
        private XRTableRow xrTableRow111;
        private XRTableCell xrTableCell323;
        private XRTableCell xrTableCell324;
        private XRTableCell xrTableCell325;
        private XRTableCell xrTableCell326;
        private XRTableCell xrTableCell327;
        private XRTableCell xrTableCell328;
        private XRTableCell xrTableCell329;
        private XRTableCell xrTableCell330;
        private XRTableCell xrTableCell331;
        private XRTableCell xrTableCell332;
        private XRTable xrTable102;
        private XRTableRow xrTableRow112;
        private XRTableCell xrTableCell333;
        /// <summary>
        /// ReportHeader5 through ReportHeader8 are declared together. A ReportHeaderBand inside a
        /// DetailReportBand prints once before that section's detail rows, not on every page.
        /// </summary>
        private ReportHeaderBand ReportHeader5;
        private XRTable xrTable85;
        private XRTableRow xrTableRow93;
        private XRTableCell xrTableCell234;
        private XRTableCell xrTableCell269;
        private XRTableCell xrTableCell270;
        private ReportHeaderBand ReportHeader6;
        private XRTable xrTable72;
        private XRTableRow xrTableRow80;
        private XRTableCell xrTableCell229;
        private ReportHeaderBand ReportHeader7;
        private XRTable xrTable73;
        private XRTableRow xrTableRow81;
        private XRTableCell xrTableCell179;
        private ReportHeaderBand ReportHeader8;
        private XRTable xrTable97;
        private XRTableRow xrTableRow106;
        private XRTableCell xrTableCell314;
        /// <summary>
        /// Added to the left girder properties row, it brings xrLGP_ to six cells. xrTableCell275
        /// is the header cell declared beside it.
        /// </summary>
        private XRTableCell xrLGP_SteelReinf3N;
        private XRTableCell xrTableCell275;
        private XRTableCell xrRGP_SteelReinf3N;
        private XRTableCell xrTableCell295;
        /// <summary>
        /// A PageHeaderBand prints at the top of each page by default.
        /// </summary>
        private PageHeaderBand PageHeader;
        private XRTable xrTable104;
        /// <summary>
        /// The two rows of xrTable104 hold three cells and four cells, and each row divides the
        /// table width on its own. The xrHeader cells are named, but no statement in this class
        /// assigns them a value.
        /// </summary>
        private XRTableRow xrTableRow114;
        private XRTableCell xrTableCell297;
        private XRTableCell xrHeaderDate;
        private XRTableCell xrHeaderFileName;
        private XRTableRow xrTableRow115;
        private XRTableCell xrTableCell303;
        private XRTableCell xrHeaderTime;
        private XRTableCell xrHeaderApplication;
        private XRTableCell xrHeaderVersion;
        /// <summary>
        /// One of four LRFD8 sections, two for web and two for flange, each with a detail band, a
        /// one- or three-cell report header table and a group header table.
        /// </summary>
        private DetailReportBand WebLRFD8StrengthForceDetailsReport;
        private DetailBand Detail38;
        private ReportHeaderBand ReportHeader9;
        private XRTable xrTable105;
        private XRTableRow xrTableRow116;
        private XRTableCell xrTableCell305;
        private GroupHeaderBand GroupHeader39;
        private XRTable xrTable106;
        private XRTableRow xrTableRow117;
        private XRTableCell xrTableCell306;
        private XRTableCell xrTableCell307;
        private XRTableCell xrTableCell309;
        private XRTableCell xrTableCell313;
        private XRTableCell xrTableCell346;
        private XRTableCell xrTableCell347;
        private XRTableCell xrTableCell348;
        private XRTableCell xrTableCell349;
        /// <summary>
        /// Nine header cells, declared in the order 306, 307, 309, 313, 346–349, 308.
        /// </summary>
        private XRTableCell xrTableCell308;
        private DetailReportBand WebLRFD8ServiceForceDetailsReport;
        private DetailBand Detail39;
        private ReportHeaderBand ReportHeader10;
        private XRTable xrTable108;
        private XRTableRow xrTableRow119;
        private XRTableCell xrTableCell350;
        private GroupHeaderBand GroupHeader40;
        private XRTable xrTable109;
        private XRTableRow xrTableRow120;
        private XRTableCell xrTableCell351;
        private XRTableCell xrTableCell352;
        private XRTableCell xrTableCell354;
        private XRTableCell xrTableCell369;
        private XRTableCell xrTableCell371;
        private XRTableCell xrTableCell372;
        /// <summary>
        /// Eight header cells, declared in the order 351, 352, 354, 369, 371, 372, 353, 374.
        /// </summary>
        private XRTableCell xrTableCell353;
        private XRTableCell xrTableCell374;
        /// <summary>
        /// Each xrWSFD8_ Pos and Neg value sits in its own row of one table, so the two stack
        /// vertically in the table's height.
        /// </summary>
        private XRTable xrTable115;
        private XRTableRow xrTableRow127;
        private XRTableCell xrWSFD8_HwPos;
        private XRTableRow xrTableRow128;
        private XRTableCell xrWSFD8_HwNeg;
        private XRTable xrTable113;
        private XRTableRow xrTableRow125;
        /// <summary>
        /// Four cells here. xrWSFD8_RrTotalShearRes, declared far below, is a further xrWSFD8_
        /// cell.
        /// </summary>
        private XRTableCell xrWSFD8_HwMax;
        private XRTableCell xrWSFD8_Vn;
        private XRTableCell xrWSFD8_Vr;
        private XRTableCell xrWSFD8_R_Str_1;
        private XRTable xrTable112;
        private XRTableRow xrTableRow124;
        private XRTableCell xrWSFD8_Description;
        private XRTableCell xrWSFD8_Rn;
        private XRTableCell xrWSFD8_Rr;
        private XRTable xrTable120;
        private XRTableRow xrTableRow135;
        /// <summary>
        /// xrWSeFD8_ differs from xrWSFD8_ by a single letter. The two prefixes name separate sets
        /// of cells in separate tables, which are easy to confuse when editing.
        /// </summary>
        private XRTableCell xrWSeFD8_VuPos;
        private XRTableRow xrTableRow136;
        private XRTableCell xrWSeFD8_VuNeg;
        private XRTable xrTable110;
        private XRTableRow xrTableRow121;
        private XRTableCell xrWSeFD8_HwMax;
        private XRTable xrTable119;
        private XRTableRow xrTableRow134;
        private XRTableCell xrWSeFD8_Vu;
        private XRTableCell xrWSeFD8_R_Ser_2;
        private XRTable xrTable118;
        private XRTableRow xrTableRow132;
        private XRTableCell xrWSeFD8_HwPos;
        private XRTableRow xrTableRow133;
        private XRTableCell xrWSeFD8_HwNeg;
        private XRTable xrTable117;
        private XRTableRow xrTableRow131;
        /// <summary>
        /// The name starts with a lowercase rn, unlike xrWSFD8_RrTotalShearRes. Field names are
        /// case-sensitive and need to be referenced exactly as written.
        /// </summary>
        private XRTableCell xrWSeFD8_rnTotalShearRes;
        private XRTable xrTable107;
        private XRTableRow xrTableRow118;
        private XRTableCell xrWSeFD8_Description;
        private XRTableCell xrWSeFD8_Rn;
        /// <summary>
        /// Flange strength and service sections. Each declares only its DetailBand in these two
        /// lines, and their header bands follow.
        /// </summary>
        private DetailReportBand FlangeLRFD8StrengthForceDetailsReport;
        private DetailBand Detail40;
        private DetailReportBand FlangeLRFD8ServiceForceDetailsReport;
        private DetailBand Detail41;
        private ReportHeaderBand ReportHeader11;
        private XRTable xrTable121;
        private XRTableRow xrTableRow137;
        private XRTableCell xrTableCell311;
        private XRTableCell xrTableCell312;
        private XRTableCell xrTableCell337;
        private GroupHeaderBand GroupHeader41;
        private XRTable xrTable122;
        private XRTableRow xrTableRow138;
        /// <summary>
        /// Thirteen header cells in one row, declared out of numeric order.
        /// </summary>
        private XRTableCell xrTableCell340;
        private XRTableCell xrTableCell343;
        private XRTableCell xrTableCell344;
        private XRTableCell xrTableCell345;
        private XRTableCell xrTableCell360;
        private XRTableCell xrTableCell362;
        private XRTableCell xrTableCell364;
        private XRTableCell xrTableCell366;
        private XRTableCell xrTableCell368;
        private XRTableCell xrTableCell370;
        private XRTableCell xrTableCell377;
        private XRTableCell xrTableCell373;
        private XRTableCell xrTableCell376;
        private ReportHeaderBand ReportHeader12;
        private XRTable xrTable123;
        private XRTableRow xrTableRow139;
        private XRTableCell xrTableCell378;
        private XRTableCell xrTableCell379;
        private XRTableCell xrTableCell380;
        private GroupHeaderBand GroupHeader42;
        private XRTable xrTable127;
        private XRTableRow xrTableRow143;
        /// <summary>
        /// Seven header cells: xrTableCell419, then 424 to 429.
        /// </summary>
        private XRTableCell xrTableCell419;
        private XRTableCell xrTableCell424;
        private XRTableCell xrTableCell425;
        private XRTableCell xrTableCell426;
        private XRTableCell xrTableCell427;
        private XRTableCell xrTableCell428;
        private XRTableCell xrTableCell429;
        private XRTable xrTable137;
        private XRTableRow xrTableRow157;
        /// <summary>
        /// Top and Bot values are split across two rows of the same table, one for top and one for
        /// bottom, and the same holds for xrTable136, 135 and 134.
        /// </summary>
        private XRTableCell xrFSFD8_AeTop;
        private XRTableCell xrFSFD8_PfyTop;
        private XRTableRow xrTableRow158;
        private XRTableCell xrFSFD8_AeBot;
        private XRTableCell xrFSFD8_PfyBot;
        private XRTable xrTable136;
        private XRTableRow xrTableRow155;
        private XRTableCell xrFSFD8_RnTop;
        private XRTableRow xrTableRow156;
        private XRTableCell xrFSFD8_RnBot;
        private XRTable xrTable135;
        private XRTableRow xrTableRow153;
        private XRTableCell xrFSFD8_RrTop;
        private XRTableRow xrTableRow154;
        private XRTableCell xrFSFD8_RrBot;
        private XRTable xrTable134;
        private XRTableRow xrTableRow151;
        private XRTableCell xrFSFD8_TOuterTop;
        private XRTableRow xrTableRow152;
        private XRTableCell xrFSFD8_TOuterBot;
        private XRTable xrTable131;
        private XRTableRow xrTableRow148;
        private XRTableCell xrFSFD8_HwMax;
        private XRTable xrTable129;
        private XRTableRow xrTableRow145;
        /// <summary>
        /// Positive and negative rows, each with DistA, Mu, Mf, Mw and Hw cells. xrFSFD8_AwPos and
        /// xrFSFD8_AwNeg, declared later, add a sixth cell per row.
        /// </summary>
        private XRTableCell xrFSFD8_DistAPos;
        private XRTableCell xrFSFD8_MuPos;
        private XRTableCell xrFSFD8_MfPos;
        private XRTableCell xrFSFD8_MwPos;
        private XRTableCell xrFSFD8_HwPos;
        private XRTableRow xrTableRow146;
        private XRTableCell xrFSFD8_DistANeg;
        private XRTableCell xrFSFD8_MuNeg;
        private XRTableCell xrFSFD8_MfNeg;
        private XRTableCell xrFSFD8_MwNeg;
        private XRTableCell xrFSFD8_HwNeg;
        private XRTable xrTable128;
        private XRTableRow xrTableRow144;
        private XRTableCell xrFSFD8_Description;
        private XRTable xrTable143;
        private XRTableRow xrTableRow168;
        private XRTableCell xrFSeFD8_HwMax;
        private XRTable xrTable142;
        private XRTableRow xrTableRow166;
        /// <summary>
        /// Same Pos/Neg row pattern as xrTable129, using the xrFSeFD8_ prefix, with xrFSeFD8_AwPos
        /// and xrFSeFD8_AwNeg declared later.
        /// </summary>
        private XRTableCell xrFSeFD8_DistAPos;
        private XRTableCell xrFSeFD8_MuPos;
        private XRTableCell xrFSeFD8_MfPos;
        private XRTableCell xrFSeFD8_MwPos;
        private XRTableCell xrFSeFD8_HwPos;
        private XRTableRow xrTableRow167;
        private XRTableCell xrFSeFD8_DistANeg;
        private XRTableCell xrFSeFD8_MuNeg;
        private XRTableCell xrFSeFD8_MfNeg;
        private XRTableCell xrFSeFD8_MwNeg;
        private XRTableCell xrFSeFD8_HwNeg;
        private XRTable xrTable140;
        private XRTableRow xrTableRow163;
        /// <summary>
        /// RnSlip and Pt cells, split into Top and Bot rows like the strength tables above.
        /// </summary>
        private XRTableCell xrFSeFD8_RnSlipTop;
        private XRTableCell xrFSeFD8_PtTop;
        private XRTableRow xrTableRow164;
        private XRTableCell xrFSeFD8_RnSlipBot;
        private XRTableCell xrFSeFD8_PtBot;
        private XRTable xrTable138;
        private XRTableRow xrTableRow159;
        private XRTableCell xrFSeFD8_Description;
        /// <summary>
        /// Cells declared after all the tables: xrWSFD8_RrTotalShearRes, Aw cells, RrTotal and
        /// TInner cells, and numbered cells. Declaring them here does not make them a separate
        /// table. Each sits in whichever row's Cells collection holds it.
        /// </summary>
        private XRTableCell xrWSFD8_RrTotalShearRes;
        private XRTableCell xrFSFD8_AwPos;
        private XRTableCell xrFSFD8_AwNeg;
        private XRTableCell xrTableCell385;
        private XRTableCell xrFSeFD8_AwPos;
        private XRTableCell xrFSeFD8_AwNeg;
        private XRTableCell xrTableCell357;
        private XRTableCell xrFSFD8_RrTotalTop;
        private XRTableCell xrFSFD8_RrTotalBot;
        private XRTableCell xrFSFD8_TInnerTop;
        private XRTableCell xrFSFD8_TInnerBot;
        private XRTableCell xrTableCell310;
        private XRTableCell xrTableCell335;
        private XRTableCell xrTableCell334;

        /// <summary>
        /// Parameterless constructor. It sets no data source, parameter or text, so callers
        /// configure those on the new instance before generating a document.
        /// </summary>
        public FieldSpliceNewReport()
        {
            // The constructor's only statement. Nothing else in this class assigns the band and
            // control fields, so they are null unless this call gives them values.
            InitializeComponent();
        }
    }
}
