/*
 * Builds the girder-property and load-detail tables for the web splice plate report, and lazily
 * computes the negative-flexure design loads. ReportGirderProperties reads each beam's steel-only
 * properties, then runs CalculateCompositeSectionProperties four times per beam (modular ratio 1
 * and 3, positive and negative bending). It captures each result before the next call overwrites
 * it and sends one ten-row table per beam to m_designer. The other Report methods copy the
 * collected strength, service, design and fatigue load lists into titled tables. The three
 * negative-flexure getters share m_LastDesignID and recalculate through CalculateDesignLoad(false)
 * when their value is empty or the load set's ID has changed.
 */
using System;
using System.Linq;
using AASHTOConnectionDesign.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    internal partial class WebPlateDesign : IDesignReport
    {
        /// <summary>
        /// Reports two side-by-side property tables, one for LeftBeam and one for RightBeam. Each
        /// table has ten rows: area, CG, moment of inertia, and seven section moduli. Each row has
        /// five columns: SteelOnly holds the bare steel value, SteelAndRebar the ratio-1
        /// positive-bending result, SteelAndRebar3N the ratio-3 positive result, CompN the ratio-1
        /// negative result, and Comp3N the ratio-3 negative result. Nothing is reported unless
        /// Location is 1.
        /// </summary>
        public void ReportGirderProperties()
        {
            // Only Location 1 produces the tables. For any other value the method returns without
            // reporting anything and without calling CalculateCompositeSectionProperties on either
            // beam.
            if (this.Location == 1)
            {
                // M1 is the left girder and M3 the right girder. Their values fill the "LEFT" and
                // "RIGHT" tables respectively.
                MemberDesignInfo M1 = this.LeftBeam;
                MemberDesignInfo M3 = this.RightBeam;

                ReferencesStorage.AddEquation(string.Empty);
                // The steel-only values are read before any CalculateCompositeSectionProperties
                // call. They come from the plain Area, CGy, Ixx and Sxx members, which these calls
                // are not shown to touch.
                double M1Area = M1.Area;

                double M1Ycg = M1.CGy;
                double M1Ixx = M1.Ixx;
                double M1SxxTopFlangeTop = M1.SxxTopFlangeTop;
                double M1SxxMidFlangeThicknessTop = M1.SxxMidFlangeThicknessTop;
                double M1SxxTopWeb = M1.SxxTopWeb;
                double M1SxxBotWeb = M1.SxxBotWeb;
                double M1SxxMidFlangeThicknessBottom = M1.SxxMidFlangeThicknessBottom;
                double M1SxxBotFlangeBottom = M1.SxxBotFlangeBottom;
                // CalculateCompositeSectionProperties writes its results into the shared
                // Composite* members of M1. Each block of reads must therefore come straight after
                // its own call and before the next one. Moving a read below a later call would
                // silently report the values for a different modular ratio or bending sign.
                M1.CalculateCompositeSectionProperties(modularRatio: 1, positiveBending: true);
                double M1CompositeAreaN = M1.CompositeArea;
                double M1CompositeCGN = M1.CompositeCG;
                double M1CompositeIxxN = M1.CompositeIxx;
                double M1CompositeSxxTopFlangeTopN = M1.CompositeSxxTopFlangeTop;
                double M1CompositeSxxMidFlangeThicknessTopN = M1.CompositeSxxMidFlangeThicknessTop;
                double M1CompositeSxxTopWebN = M1.CompositeSxxTopWeb;
                double M1CompositeSxxBotWebN = M1.CompositeSxxBotWeb;
                double M1CompositeSxxMidFlangeThicknessBottomN = M1.CompositeSxxMidFlangeThicknessBottom;
                double M1CompositeSxxBotFlangeBottomN = M1.CompositeSxxBotFlangeBottom;
                // Ratio 3 in positive bending supplies the SteelAndRebar3N column. Only area, CG
                // and Ixx are read plain here; the section moduli are read on the following lines.
                M1.CalculateCompositeSectionProperties(modularRatio: 3, positiveBending: true);
                double M1CompositeAreaN3 = M1.CompositeArea;
                double M1CompositeCG3 = M1.CompositeCG;
                double M1CompositeIxxN3 = M1.CompositeIxx;

                // Only the ratio-3 positive-bending section moduli pass through Math.Abs. The
                // ratio-1 positive and both negative-bending columns are reported with whatever
                // sign CalculateCompositeSectionProperties leaves on them.
                double M1CompositeSxxTopFlangeTop = Math.Abs(M1.CompositeSxxTopFlangeTop);
                double M1CompositeSxxMidFlangeThicknessTop = Math.Abs(M1.CompositeSxxMidFlangeThicknessTop);
                double M1CompositeSxxTopWeb = Math.Abs(M1.CompositeSxxTopWeb);
                double M1CompositeSxxBotWeb = Math.Abs(M1.CompositeSxxBotWeb);
                double M1CompositeSxxMidFlangeThicknessBottom = Math.Abs(M1.CompositeSxxMidFlangeThicknessBottom);
                double M1CompositeSxxBotFlangeBottom = Math.Abs(M1.CompositeSxxBotFlangeBottom);
                // Negative bending with ratio 1 feeds the CompN column. It also supplies the
                // slab-top section modulus, which the "S TOP of Slab" row uses only in its two
                // negative-bending columns.
                M1.CalculateCompositeSectionProperties(modularRatio: 1, positiveBending: false);
                double M1CompositeAreaNNeg = M1.CompositeArea;
                double M1CompositeCGNNeg = M1.CompositeCG;
                double M1CompositeIxxNNeg = M1.CompositeIxx;
                double M1CompositeSxxSlabTopNNeg = M1.CompositeSxxSlabTop;
                double M1CompositeSxxTopFlangeTopNNeg = M1.CompositeSxxTopFlangeTop;
                double M1CompositeSxxMidFlangeThicknessTopNNeg = M1.CompositeSxxMidFlangeThicknessTop;
                double M1CompositeSxxTopWebNNeg = M1.CompositeSxxTopWeb;
                double M1CompositeSxxBotWebNNeg = M1.CompositeSxxBotWeb;
                double M1CompositeSxxMidFlangeThicknessBottomNNeg = M1.CompositeSxxMidFlangeThicknessBottom;
                double M1CompositeSxxBotFlangeBottomNNeg = M1.CompositeSxxBotFlangeBottom;
                // This is the last composite call for M1, so the Composite* members of M1 are left
                // holding ratio-3 negative-bending values once the method finishes.
                M1.CalculateCompositeSectionProperties(modularRatio: 3, positiveBending: false);
                double M1CompositeAreaN3Neg = M1.CompositeArea;
                double M1CompositeCG3Neg = M1.CompositeCG;
                double M1CompositeIxxN3Neg = M1.CompositeIxx;
                double M1CompositeSxxSlabTopN3Neg = M1.CompositeSxxSlabTop;
                double M1CompositeSxxTopFlangeTopN3Neg = M1.CompositeSxxTopFlangeTop;
                double M1CompositeSxxMidFlangeThicknessTopN3Neg = M1.CompositeSxxMidFlangeThicknessTop;
                double M1CompositeSxxTopWebN3Neg = M1.CompositeSxxTopWeb;
                double M1CompositeSxxBotWebN3Neg = M1.CompositeSxxBotWeb;
                double M1CompositeSxxMidFlangeThicknessBottomN3Neg = M1.CompositeSxxMidFlangeThicknessBottom;
                double M1CompositeSxxBotFlangeBottomN3Neg = M1.CompositeSxxBotFlangeBottom;

                // The right girder goes through the same sequence as the left: steel-only reads
                // first, then the calls in the order ratio 1 positive, ratio 3 positive, ratio 1
                // negative, ratio 3 negative. Each call's values are captured before the next
                // call.
                double M3Area = M3.Area;
                double M3Ycg = M3.CGy;
                double M3Ixx = M3.Ixx;
                double M3SxxTopFlangeTop = M3.SxxTopFlangeTop;
                double M3SxxMidFlangeThicknessTop = M3.SxxMidFlangeThicknessTop;
                double M3SxxTopWeb = M3.SxxTopWeb;
                double M3SxxBotWeb = M3.SxxBotWeb;
                double M3SxxMidFlangeThicknessBottom = M3.SxxMidFlangeThicknessBottom;
                double M3SxxBotFlangeBottom = M3.SxxBotFlangeBottom;
                // M3's ratio-1 positive block also reads CompositeSxxSlabTop. The slab row still
                // writes 0.0 in its positive-bending columns, so this value does not reach the
                // table.
                M3.CalculateCompositeSectionProperties(modularRatio: 1, positiveBending: true);
                double M3CompositeAreaN = M3.CompositeArea;
                double M3CompositeCGN = M3.CompositeCG;
                double M3CompositeIxxN = M3.CompositeIxx;
                double M3CompositeSxxSlabTopN = M3.CompositeSxxSlabTop;
                double M3CompositeSxxTopFlangeTopN = M3.CompositeSxxTopFlangeTop;
                double M3CompositeSxxMidFlangeThicknessTopN = M3.CompositeSxxMidFlangeThicknessTop;
                double M3CompositeSxxTopWebN = M3.CompositeSxxTopWeb;
                double M3CompositeSxxBotWebN = M3.CompositeSxxBotWeb;
                double M3CompositeSxxMidFlangeThicknessBottomN = M3.CompositeSxxMidFlangeThicknessBottom;
                double M3CompositeSxxBotFlangeBottomN = M3.CompositeSxxBotFlangeBottom;
                M3.CalculateCompositeSectionProperties(modularRatio: 3, positiveBending: true);
                double M3CompositeAreaN3 = M3.CompositeArea;
                double M3CompositeCG3 = M3.CompositeCG;
                double M3CompositeIxxN3 = M3.CompositeIxx;

                // As for M1, the ratio-3 positive moduli are converted to absolute values before
                // they are placed in the SteelAndRebar3N column.
                double M3CompositeSxxSlabTop = Math.Abs(M3.CompositeSxxSlabTop);
                double M3CompositeSxxTopFlangeTop = Math.Abs(M3.CompositeSxxTopFlangeTop);
                double M3CompositeSxxMidFlangeThicknessTop = Math.Abs(M3.CompositeSxxMidFlangeThicknessTop);
                double M3CompositeSxxTopWeb = Math.Abs(M3.CompositeSxxTopWeb);
                double M3CompositeSxxBotWeb = Math.Abs(M3.CompositeSxxBotWeb);
                double M3CompositeSxxMidFlangeThicknessBottom = Math.Abs(M3.CompositeSxxMidFlangeThicknessBottom);
                double M3CompositeSxxBotFlangeBottom = Math.Abs(M3.CompositeSxxBotFlangeBottom);
                // Ratio 1 in negative bending supplies M3's CompN column, including the slab-top
                // modulus.
                M3.CalculateCompositeSectionProperties(modularRatio: 1, positiveBending: false);
                double M3CompositeAreaNNeg = M3.CompositeArea;
                double M3CompositeCGNNeg = M3.CompositeCG;
                double M3CompositeIxxNNeg = M3.CompositeIxx;
                double M3CompositeSxxSlabTopNNeg = M3.CompositeSxxSlabTop;
                double M3CompositeSxxTopFlangeTopNNeg = M3.CompositeSxxTopFlangeTop;
                double M3CompositeSxxMidFlangeThicknessTopNNeg = M3.CompositeSxxMidFlangeThicknessTop;
                double M3CompositeSxxTopWebNNeg = M3.CompositeSxxTopWeb;
                double M3CompositeSxxBotWebNNeg = M3.CompositeSxxBotWeb;
                double M3CompositeSxxMidFlangeThicknessBottomNNeg = M3.CompositeSxxMidFlangeThicknessBottom;
                double M3CompositeSxxBotFlangeBottomNNeg = M3.CompositeSxxBotFlangeBottom;
                // This is the last composite call on M3, so its Composite* members are left
                // holding ratio-3 negative-bending values.
                M3.CalculateCompositeSectionProperties(modularRatio: 3, positiveBending: false);
                double M3CompositeAreaN3Neg = M3.CompositeArea;
                double M3CompositeCG3Neg = M3.CompositeCG;
                double M3CompositeIxxN3Neg = M3.CompositeIxx;
                double M3CompositeSxxSlabTopN3Neg = M3.CompositeSxxSlabTop;
                double M3CompositeSxxTopFlangeTopN3Neg = M3.CompositeSxxTopFlangeTop;
                double M3CompositeSxxMidFlangeThicknessTopN3Neg = M3.CompositeSxxMidFlangeThicknessTop;
                double M3CompositeSxxTopWebN3Neg = M3.CompositeSxxTopWeb;
                double M3CompositeSxxBotWebN3Neg = M3.CompositeSxxBotWeb;
                double M3CompositeSxxMidFlangeThicknessBottomN3Neg = M3.CompositeSxxMidFlangeThicknessBottom;
                double M3CompositeSxxBotFlangeBottomN3Neg = M3.CompositeSxxBotFlangeBottom;

                // idx selects the row being filled. It advances only on the Comp3N assignment at
                // the end of each row, so every row must set its other four columns first.
                int idx = 0;

                // The ten elements match the ten rows written below, with idx running from 0 to 9.
                // Adding a row needs a larger array, or the tenth idx++ write will throw
                // IndexOutOfRangeException.
                var GirderViewStruct = new GirderProperties[10];

                // Each value is wrapped as a quantity in inches and converted back to a double. L2
                // is used for area, L for CG, L4 for inertia and L3 for section modulus, matching
                // the unit shown in each label.
                GirderViewStruct[idx].Description = string.Format("A (in2):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL2(M1Area, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL2(M1CompositeAreaN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL2(M1CompositeAreaN3, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL2(M1CompositeAreaNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL2(M1CompositeAreaN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                // The CG row reports CGy for steel only and CompositeCG for each composite case.
                // All five values are labelled as measured from the top of the top flange.
                GirderViewStruct[idx].Description = string.Format("CG from Top of TOPFL (in):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL(M1Ycg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL(M1CompositeCGN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL(M1CompositeCG3, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL(M1CompositeCGNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL(M1CompositeCG3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("I (in4):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL4(M1Ixx, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL4(M1CompositeIxxN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL4(M1CompositeIxxN3, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL4(M1CompositeIxxNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL4(M1CompositeIxxN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                // The slab-top modulus exists here only for negative bending. The steel-only and
                // both positive-bending columns are written as 0.0 instead of being read from the
                // beam.
                GirderViewStruct[idx].Description = string.Format("S TOP of Slab (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = 0.0;
                GirderViewStruct[idx].SteelAndRebar = 0.0;
                GirderViewStruct[idx].SteelAndRebar3N = 0.0;
                GirderViewStruct[idx].CompN = Quantity.FromL3(M1CompositeSxxSlabTopNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M1CompositeSxxSlabTopN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                // In this and the following five modulus rows, the SteelAndRebar3N column takes
                // the Math.Abs values captured after the ratio-3 positive call. The other
                // composite columns take the signed values. For example, in "S TOP of TOPFL" the
                // SteelAndRebar3N cell holds Math.Abs(M1.CompositeSxxTopFlangeTop) from the
                // ratio-3 positive call.
                GirderViewStruct[idx].Description = string.Format("S TOP of TOPFL (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL3(M1SxxTopFlangeTop, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL3(M1CompositeSxxTopFlangeTopN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL3(M1CompositeSxxTopFlangeTop, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL3(M1CompositeSxxTopFlangeTopNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M1CompositeSxxTopFlangeTopN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("S MID of TOPFL (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL3(M1SxxMidFlangeThicknessTop, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL3(M1CompositeSxxMidFlangeThicknessTopN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL3(M1CompositeSxxMidFlangeThicknessTop, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL3(M1CompositeSxxMidFlangeThicknessTopNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M1CompositeSxxMidFlangeThicknessTopN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("S TOP of Web (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL3(M1SxxTopWeb, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL3(M1CompositeSxxTopWebN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL3(M1CompositeSxxTopWeb, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL3(M1CompositeSxxTopWebNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M1CompositeSxxTopWebN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("S BOT of Web (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL3(M1SxxBotWeb, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL3(M1CompositeSxxBotWebN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL3(M1CompositeSxxBotWeb, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL3(M1CompositeSxxBotWebNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M1CompositeSxxBotWebN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("S MID BOTFL (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL3(M1SxxMidFlangeThicknessBottom, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL3(M1CompositeSxxMidFlangeThicknessBottomN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL3(M1CompositeSxxMidFlangeThicknessBottom, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL3(M1CompositeSxxMidFlangeThicknessBottomNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M1CompositeSxxMidFlangeThicknessBottomN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("S BOT BOTFL (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL3(M1SxxBotFlangeBottom, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL3(M1CompositeSxxBotFlangeBottomN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL3(M1CompositeSxxBotFlangeBottom, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL3(M1CompositeSxxBotFlangeBottomNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M1CompositeSxxBotFlangeBottomN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                // The left table is built and reported before the same array is refilled with
                // right-girder values.
                var GirderView = new ConnectionDesignFramework.Reports.StructArrayDataTable<GirderProperties>(GirderViewStruct);
                m_designer.ReportDataTable("LEFT GIRDER PROPERTIES", GirderView);

                // Resetting idx to 0 makes the right-girder rows overwrite the left-girder rows in
                // place, in the same order and with the same labels. All ten rows are rewritten,
                // so no left-girder value survives in the array.
                idx = 0;
                GirderViewStruct[idx].Description = string.Format("A (in2):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL2(M3Area, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL2(M3CompositeAreaN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL2(M3CompositeAreaN3, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL2(M3CompositeAreaNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL2(M3CompositeAreaN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("CG from Top of TOPFL (in):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL(M3Ycg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL(M3CompositeCGN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL(M3CompositeCG3, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL(M3CompositeCGNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL(M3CompositeCG3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("I (in4):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL4(M3Ixx, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL4(M3CompositeIxxN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL4(M3CompositeIxxN3, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL4(M3CompositeIxxNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL4(M3CompositeIxxN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("S TOP of Slab (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = 0.0;
                GirderViewStruct[idx].SteelAndRebar = 0.0;
                GirderViewStruct[idx].SteelAndRebar3N = 0.0;
                GirderViewStruct[idx].CompN = Quantity.FromL3(M3CompositeSxxSlabTopNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M3CompositeSxxSlabTopN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("S TOP of TOPFL (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL3(M3SxxTopFlangeTop, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL3(M3CompositeSxxTopFlangeTopN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL3(M3CompositeSxxTopFlangeTop, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL3(M3CompositeSxxTopFlangeTopNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M3CompositeSxxTopFlangeTopN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("S MID of TOPFL (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL3(M3SxxMidFlangeThicknessTop, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL3(M3CompositeSxxMidFlangeThicknessTopN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL3(M3CompositeSxxMidFlangeThicknessTop, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL3(M3CompositeSxxMidFlangeThicknessTopNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M3CompositeSxxMidFlangeThicknessTopN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("S TOP of Web (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL3(M3SxxTopWeb, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL3(M3CompositeSxxTopWebN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL3(M3CompositeSxxTopWeb, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL3(M3CompositeSxxTopWebNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M3CompositeSxxTopWebN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("S BOT of Web (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL3(M3SxxBotWeb, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL3(M3CompositeSxxBotWebN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL3(M3CompositeSxxBotWeb, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL3(M3CompositeSxxBotWebNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M3CompositeSxxBotWebN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("S MID BOTFL (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL3(M3SxxMidFlangeThicknessBottom, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL3(M3CompositeSxxMidFlangeThicknessBottomN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL3(M3CompositeSxxMidFlangeThicknessBottom, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL3(M3CompositeSxxMidFlangeThicknessBottomNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M3CompositeSxxMidFlangeThicknessBottomN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                GirderViewStruct[idx].Description = string.Format("S BOT BOTFL (in3):", "~*S~");
                GirderViewStruct[idx].SteelOnly = Quantity.FromL3(M3SxxBotFlangeBottom, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar = Quantity.FromL3(M3CompositeSxxBotFlangeBottomN, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].SteelAndRebar3N = Quantity.FromL3(M3CompositeSxxBotFlangeBottom, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx].CompN = Quantity.FromL3(M3CompositeSxxBotFlangeBottomNNeg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();
                GirderViewStruct[idx++].Comp3N = Quantity.FromL3(M3CompositeSxxBotFlangeBottomN3Neg, Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToDouble();

                // The same filled array is wrapped a second time and reported under the
                // right-girder title.
                var CompGirderView = new ConnectionDesignFramework.Reports.StructArrayDataTable<GirderProperties>(GirderViewStruct);
                m_designer.ReportDataTable("RIGHT GIRDER PROPERTIES", CompGirderView);
            }
        }

        /// <summary>
        /// Copies mStrengthLoadDetailsLRFD8 into an array at the time of the call and reports it as
        /// one table. Entries added to the list later do not appear in this report.
        /// </summary>
        public void ReportStrengthLoadDetailsLRFD8()
        {
            var sldLrfd = new ConnectionDesignFramework.Reports.StructArrayDataTable<StrengthLoadDetailsLRFD8>(this.mStrengthLoadDetailsLRFD8.ToArray());
            this.m_designer.ReportDataTable("LRFD 8 Web Strength Force Details", sldLrfd);

        }

        /// <summary>
        /// Same pattern as the strength table, applied to the LRFD 8 service list. It is reported
        /// whatever the value of Location.
        /// </summary>
        public void ReportServiceLoadDetailsLRFD8()
        {
            var sldLrfd = new ConnectionDesignFramework.Reports.StructArrayDataTable<ServiceLoadDetailsLRFD8>(this.mServiceLoadDetailsLRFD8.ToArray());
            this.m_designer.ReportDataTable("LRFD 8 Web Service Force Details", sldLrfd);

        }

        /// <summary>
        /// Reports the design-force details, and does so only when Location is 1, the same
        /// condition that gates the girder property tables.
        /// </summary>
        public void ReportDesignLoadDetails()
        {
            if (this.Location == 1)
            {
                var sld = new ConnectionDesignFramework.Reports.StructArrayDataTable<DesignLoadDetails>(this.mDesignLoadDetails.ToArray());
                this.m_designer.ReportDataTable("Web Design Force Details", sld);
            }
        }

        /// <summary>
        /// The service details are shown with the DesignLoadDetails row type, the same one used for
        /// the design-force table. The two tables therefore have the same columns.
        /// </summary>
        public void ReportServiceLoadDetails()
        {
            var sld = new ConnectionDesignFramework.Reports.StructArrayDataTable<DesignLoadDetails>(this.mServiceLoadDetails.ToArray());
            this.m_designer.ReportDataTable("Web Service Force Details", sld);
        }

        /// <summary>
        /// Reports the fatigue load details collected in mFatigueLoadDetails as one table, without
        /// a Location check.
        /// </summary>
        public void ReportFatigueLoadDetails()
        {
            var sld = new ConnectionDesignFramework.Reports.StructArrayDataTable<FatigueLoadDetails>(this.mFatigueLoadDetails.ToArray());
            this.m_designer.ReportDataTable("Web Fatigue Force Details", sld);
        }

        /// <summary>
        /// Gets design moment for negetive flexure plate in kip-inch
        /// </summary>
        public double DesignMomentNegFlexure
        {
            // The value is worked out lazily. The first get, or any get after the load set's ID
            // changes, runs CalculateDesignLoad(false); other gets return the stored value. For
            // example, the first get with m_loads.ID 5 computes and records 5, a second get with
            // ID 5 returns the stored value, and a get after the ID becomes 6 computes again.
            get
            {
                // m_LastDesignID is shared with the horizontal-force and shear getters. Once any
                // one of them has recalculated for a load ID, the other two recalculate only if
                // their own stored value is still empty.
                if (!this.m_DesignMomentNegFlexure.HasValue || this.m_loads.ID != m_LastDesignID)
                {
                    CalculateDesignLoad(false);
                    // The ID is recorded after the calculation, so a call that throws inside
                    // CalculateDesignLoad leaves the old ID in place, and the next get tries
                    // again.
                    m_LastDesignID = m_loads.ID;
                    // The Contains check adds each load ID to LoadIdsAlreadyLoggedPos at most
                    // once, however often the moment is recalculated.
                    if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
                        LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
                }
                // If CalculateDesignLoad(false) does not fill m_DesignMomentNegFlexure, reading
                // .Value on the empty nullable throws InvalidOperationException.
                return this.m_DesignMomentNegFlexure.Value;
            }
            // A set value is returned as long as m_loads.ID still equals m_LastDesignID. After the
            // ID changes, the next get recalculates.
            set { this.m_DesignMomentNegFlexure = value; }
        }

        public double AdditionalMomentDueToEccNegFlexure { get; set; }

        /// <summary>
        /// Gets design horizontal force for negetive flexure plate in kips
        /// </summary>
        public double DesignHorizontalForceNegFlexure
        {
            // This getter follows the same cache rule as the moment: it recalculates when its
            // stored value is empty or when the load ID differs from m_LastDesignID. It records
            // the ID in LoadIdsAlreadyLoggedNeg.
            get
            {
                // Because m_LastDesignID is updated by any of the three getters, this check may
                // find a matching ID set by another getter. In that case it relies on its own
                // stored value being present.
                if (!this.m_DesignHorizontalForceNegFlexure.HasValue || this.m_loads.ID != m_LastDesignID)
                {
                    CalculateDesignLoad(false);
                    if (!LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                    m_LastDesignID = m_loads.ID;
                }

                return this.m_DesignHorizontalForceNegFlexure.Value;
            }
            set { this.m_DesignHorizontalForceNegFlexure = value; }
        }

        /// <summary>
        /// Gets design Shear force for negetive flexure plate in kips
        /// </summary>
        public double DesignShearForceNegFlexure
        {
            // The shear getter uses the same lazy rule as the other two negative-flexure values
            // and logs the load ID in LoadIdsAlreadyLoggedNeg at most once.
            get
            {
                // The check runs on every get. A new m_loads.ID makes the value stale even when a
                // value is already stored, including one assigned through the setter.
                if (!this.m_DesignShearForceNegFlexure.HasValue || this.m_loads.ID != m_LastDesignID)
                {
                    CalculateDesignLoad(false);
                    m_LastDesignID = m_loads.ID;
                    if (!LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
                        LoadIdsAlreadyLoggedNeg.Add(m_loads.ID);
                }
                return this.m_DesignShearForceNegFlexure.Value;
            }
            set { this.m_DesignShearForceNegFlexure = value; }
        }
    }
}
