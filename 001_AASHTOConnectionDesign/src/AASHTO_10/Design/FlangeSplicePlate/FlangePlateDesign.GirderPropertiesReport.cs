/*
 * Builds report tables for a flange splice plate design and works out the share of a flange force
 * that goes to the outer splice plate. ReportGirderProperties reads the left and right girders'
 * section properties under four composite settings and reports them as two nine-row tables through
 * m_designer. The remaining Report methods turn the stored strength, service, design and fatigue
 * load-detail collections into tables. The left-girder table and the design-force table are only
 * produced when Location is 1. OuterPlateForce picks top or bottom plate sizes from the flange
 * location, then returns either half the force or a share set by plate and flange thickness.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Model;
using Bentley.Structural.UnitsApi1;
using Math = System.Math;
using ConnectionDesignFramework.Design;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate {
#pragma warning disable CS0628 // New protected member declared in sealed type

    internal partial class FlangePlateDesign : IDesignReport {

        /// <summary>
        /// Reports a "LEFT GIRDER PROPERTIES" table and then a "RIGHT GIRDER PROPERTIES" table.
        /// Each table has nine rows: area, CG, I, and six section moduli. Each row has five
        /// columns: steel only, then two columns from CalculateCompositeSectionProperties(...,
        /// true) at factors 1 and 3, then two from CalculateCompositeSectionProperties(..., false)
        /// at factors 1 and 3. For any Location other than 1 the method does nothing.
        /// </summary>
        public void ReportGirderProperties()
        {
            // Both tables are produced only for Location 1. Any other value skips all calculation
            // and reporting, so no girder property tables appear for it.
            if (this.Location == 1)
            {
                // The two locals refer to LeftBeam and RightBeam. The
                // CalculateCompositeSectionProperties calls below act on these objects, and their
                // Composite results are then read back from the same objects.
                MemberDesignInfo _leftGirder = LeftBeam;
                MemberDesignInfo _rightGirder = RightBeam;
                

                ReferencesStorage.AddEquation("", "");

                // Steel-only values for the left girder, taken directly from the member before any
                // composite calculation.
                double LeftSteelA;
                double LeftSteelCG;
                double LeftSteelI;
                double LeftSteelSxxTopFlangeTop;
                double LeftSteelSxxMidFlangeTop;
                double LeftSteelSxxTopWeb;
                double LeftSteelSxxBottomWeb;
                double LeftSteelSxxMidFlangeBottom;
                double LeftSteelSxxBotFlangeBottom;

                // Left girder values read after CalculateCompositeSectionProperties(1d, true);
                // they fill the SteelAndRebar column.
                double LeftCompositeAN;
                double LeftCompositeCGN;
                double LeftCompositeIN;
                double LeftCompositeSxxTopFlangeTopN;
                double LeftCompositeSxxMidFlangeTopN;
                double LeftCompositeSxxTopWebN;
                double LeftCompositeSxxBottomWebN;
                double LeftCompositeSxxMidFlangeBottomN;
                double LeftCompositeSxxBotFlangeBottomN;

                // Left girder values read after CalculateCompositeSectionProperties(3d, true);
                // they fill the SteelAndRebar3N column.
                double LeftCompositeA3N;
                double LeftCompositeCG3N;
                double LeftCompositeI3N;
                double LeftCompositeSxxTopFlangeTop3N;
                double LeftCompositeSxxMidFlangeTop3N;
                double LeftCompositeSxxTopWeb3N;
                double LeftCompositeSxxBotWeb3N;
                double LeftCompositeSxxMidFlangeBot3N;
                double LeftCompositeSxxBotFlangeBot3N;

                // Left girder values read after CalculateCompositeSectionProperties(1d, false);
                // they fill the CompN column. Only this set and the 3N set below read a slab-top
                // modulus for the left girder.
                double LeftSteelAndReinforcementAN;
                double LeftSteelAndReinforcementCGN;
                double LeftSteelAndReinforcementIN;
                double LeftSteelAndReinforcementSxxSlabTopN;
                double LeftSteelAndReinforcementSxxTopFlangeTopN;
                double LeftSteelAndReinforcementSxxMidFlangeTopN;
                double LeftSteelAndReinforcementSxxTopWebN;
                double LeftSteelAndReinforcementSxxBottomWebN;
                double LeftSteelAndReinforcementSxxMidFlangeBottomN;
                double LeftSteelAndReinforcementSxxBotFlangeBottomN;

                // Left girder values read after CalculateCompositeSectionProperties(3d, false);
                // they fill the Comp3N column.
                double LeftSteelAndReinforcementA3N;
                double LeftSteelAndReinforcementCG3N;
                double LeftSteelAndReinforcementI3N;
                double LeftSteelAndReinforcementSxxSlabTop3N;
                double LeftSteelAndReinforcementSxxTopFlangeTop3N;
                double LeftSteelAndReinforcementSxxMidFlangeTop3N;
                double LeftSteelAndReinforcementSxxTopWeb3N;
                double LeftSteelAndReinforcementSxxBotWeb3N;
                double LeftSteelAndReinforcementSxxMidFlangeBot3N;
                double LeftSteelAndReinforcementSxxBotFlangeBot3N;


                // The right girder holds the same four groups of values as the left. The local
                // names order words differently, for example TopFlangeMid instead of MidFlangeTop,
                // but they read the same member properties.
                double RightSteelA;
                double RightSteelCG;
                double RightSteelI;
                double RightSteelSxxTopFlangeTop;
                double RightSteelSxxTopFlangeMid;
                double RightSteelSxxTopWeb;
                double RightSteelSxxBotWeb;
                double RightSteelSxxBotFlangeMid;
                double RightSteelSxxBotFlangeBot;


                double RightCompositeAN;
                double RightCompositeCGN;
                double RightCompositeIN;
                double RightCompositeSxxSlabTopN;
                double RightCompositeSxxTopFlangeTopN;
                double RightCompositeSxxTopFlangeMidN;
                double RightCompositeSxxTopWebN;
                double RightCompositeSxxBotWebN;
                double RightCompositeSxxBotFlangeMidN;
                double RightCompositeSxxBotFlangeBotN;

                double RightCompositeA3N;
                double RightCompositeCG3N;
                double RightCompositeI3N;
                double RightCompositeSxxSlabTop3N;
                double RightCompositeSxxTopFlangeTop3N;
                double RightCompositeSxxTopFlangeMid3N;
                double RightCompositeSxxTopWeb3N;
                double RightCompositeSxxBotWeb3N;
                double RightCompositeSxxBotFlangeMid3N;
                double RightCompositeSxxBotFlangeBot3N;

                double RightSteelAndReinforcementAN;
                double RightSteelAndReinforcementCGN;
                double RightSteelAndReinforcementIN;
                double RightSteelAndReinforcementSxxSlabTopN;
                double RightSteelAndReinforcementSxxTopFlangeTopN;
                double RightSteelAndReinforcementSxxTopFlangeMidN;
                double RightSteelAndReinforcementSxxTopWebN;
                double RightSteelAndReinforcementSxxBotWebN;
                double RightSteelAndReinforcementSxxBotFlangeMidN;
                double RightSteelAndReinforcementSxxBotFlangeBotN;

                double RightSteelAndReinforcementA3N;
                double RightSteelAndReinforcementCG3N;
                double RightSteelAndReinforcementI3N;
                double RightSteelAndReinforcementSxxSlabTop3N;
                double RightSteelAndReinforcementSxxTopFlangeTop3N;
                double RightSteelAndReinforcementSxxTopFlangeMid3N;
                double RightSteelAndReinforcementSxxTopWeb3N;
                double RightSteelAndReinforcementSxxBotWeb3N;
                double RightSteelAndReinforcementSxxBotFlangeMid3N;
                double RightSteelAndReinforcementSxxBotFlangeBot3N;


                // Area, CGy and Ixx are taken unchanged. Every section modulus below is passed
                // through Math.Abs.
                LeftSteelA = _leftGirder.Area;
                LeftSteelCG = _leftGirder.CGy;
                LeftSteelI = _leftGirder.Ixx;
                LeftSteelSxxTopFlangeTop = Math.Abs(_leftGirder.SxxTopFlangeTop);
                LeftSteelSxxMidFlangeTop = Math.Abs(_leftGirder.SxxMidFlangeThicknessTop);
                LeftSteelSxxTopWeb = Math.Abs(_leftGirder.SxxTopWeb);
                LeftSteelSxxBottomWeb = Math.Abs(_leftGirder.SxxBotWeb);
                LeftSteelSxxMidFlangeBottom = Math.Abs(_leftGirder.SxxMidFlangeThicknessBottom);
                LeftSteelSxxBotFlangeBottom = Math.Abs(_leftGirder.SxxBotFlangeBottom);


                // CalculateCompositeSectionProperties has no return value that the code uses; its
                // results are read from the Composite properties of the same girder. Each group of
                // reads must stay directly after its own call. The next call runs with different
                // arguments, and reads moved past it would report that call's state instead.
                _leftGirder.CalculateCompositeSectionProperties(1d,true);
                LeftCompositeAN = _leftGirder.CompositeArea;
                LeftCompositeCGN = _leftGirder.CompositeCG;
                LeftCompositeIN = _leftGirder.CompositeIxx;
                LeftCompositeSxxTopFlangeTopN = Math.Abs(_leftGirder.CompositeSxxTopFlangeTop);
                LeftCompositeSxxMidFlangeTopN = Math.Abs(_leftGirder.CompositeSxxMidFlangeThicknessTop);
                LeftCompositeSxxTopWebN = Math.Abs(_leftGirder.CompositeSxxTopWeb);
                LeftCompositeSxxBottomWebN = Math.Abs(_leftGirder.CompositeSxxBotWeb);
                LeftCompositeSxxMidFlangeBottomN = Math.Abs(_leftGirder.CompositeSxxMidFlangeThicknessBottom);
                LeftCompositeSxxBotFlangeBottomN = Math.Abs(_leftGirder.CompositeSxxBotFlangeBottom);


                // Same reads as the block above, taken after the call with factor 3 instead of 1,
                // so each Composite property is sampled once per factor. These feed the columns
                // whose names end in 3N.
                _leftGirder.CalculateCompositeSectionProperties(3d,true);
                LeftCompositeA3N = _leftGirder.CompositeArea;
                LeftCompositeCG3N = _leftGirder.CompositeCG;
                LeftCompositeI3N = _leftGirder.CompositeIxx;
                LeftCompositeSxxTopFlangeTop3N = Math.Abs(_leftGirder.CompositeSxxTopFlangeTop);
                LeftCompositeSxxMidFlangeTop3N = Math.Abs(_leftGirder.CompositeSxxMidFlangeThicknessTop);
                LeftCompositeSxxTopWeb3N = Math.Abs(_leftGirder.CompositeSxxTopWeb);
                LeftCompositeSxxBotWeb3N = Math.Abs(_leftGirder.CompositeSxxBotWeb);
                LeftCompositeSxxMidFlangeBot3N = Math.Abs(_leftGirder.CompositeSxxMidFlangeThicknessBottom);
                LeftCompositeSxxBotFlangeBot3N = Math.Abs(_leftGirder.CompositeSxxBotFlangeBottom);


                // The second argument false selects the set that feeds the CompN and Comp3N
                // columns. Here CompositeSxxSlabTop is read as well, since only these columns have
                // a slab-top value in the table.
                _leftGirder.CalculateCompositeSectionProperties(1d,false);
                LeftSteelAndReinforcementAN = _leftGirder.CompositeArea;
                LeftSteelAndReinforcementCGN = _leftGirder.CompositeCG;
                LeftSteelAndReinforcementIN = _leftGirder.CompositeIxx;
                // The slab-top modulus is only captured for the left girder under the false flag.
                // The table's slab-top row takes its last two columns from this value and its 3N
                // counterpart.
                LeftSteelAndReinforcementSxxSlabTopN = Math.Abs(_leftGirder.CompositeSxxSlabTop);
                LeftSteelAndReinforcementSxxTopFlangeTopN = Math.Abs(_leftGirder.CompositeSxxTopFlangeTop);
                LeftSteelAndReinforcementSxxMidFlangeTopN = Math.Abs(_leftGirder.CompositeSxxMidFlangeThicknessTop);
                LeftSteelAndReinforcementSxxTopWebN = Math.Abs(_leftGirder.CompositeSxxTopWeb);
                LeftSteelAndReinforcementSxxBottomWebN = Math.Abs(_leftGirder.CompositeSxxBotWeb);
                LeftSteelAndReinforcementSxxMidFlangeBottomN = Math.Abs(_leftGirder.CompositeSxxMidFlangeThicknessBottom);
                LeftSteelAndReinforcementSxxBotFlangeBottomN = Math.Abs(_leftGirder.CompositeSxxBotFlangeBottom);


                // This is the last call on the left girder. Its state stays on LeftBeam after the
                // method returns.
                _leftGirder.CalculateCompositeSectionProperties(3d,false);
                LeftSteelAndReinforcementA3N = _leftGirder.CompositeArea;
                LeftSteelAndReinforcementCG3N = _leftGirder.CompositeCG;
                LeftSteelAndReinforcementI3N = _leftGirder.CompositeIxx;
                LeftSteelAndReinforcementSxxSlabTop3N = Math.Abs(_leftGirder.CompositeSxxSlabTop);
                LeftSteelAndReinforcementSxxTopFlangeTop3N = Math.Abs(_leftGirder.CompositeSxxTopFlangeTop);
                LeftSteelAndReinforcementSxxMidFlangeTop3N = Math.Abs(_leftGirder.CompositeSxxMidFlangeThicknessTop);
                LeftSteelAndReinforcementSxxTopWeb3N = Math.Abs(_leftGirder.CompositeSxxTopWeb);
                LeftSteelAndReinforcementSxxBotWeb3N = Math.Abs(_leftGirder.CompositeSxxBotWeb);
                LeftSteelAndReinforcementSxxMidFlangeBot3N = Math.Abs(_leftGirder.CompositeSxxMidFlangeThicknessBottom);
                LeftSteelAndReinforcementSxxBotFlangeBot3N = Math.Abs(_leftGirder.CompositeSxxBotFlangeBottom);
                
                // The right girder repeats the left girder's sequence: steel-only reads, then
                // calls with (1, true), (3, true), (1, false) and (3, false), each followed by its
                // own reads.
                RightSteelA = _rightGirder.Area;
                RightSteelCG = _rightGirder.CGy;
                RightSteelI = _rightGirder.Ixx;
                RightSteelSxxTopFlangeTop = Math.Abs(_rightGirder.SxxTopFlangeTop);
                RightSteelSxxTopFlangeMid = Math.Abs(_rightGirder.SxxMidFlangeThicknessTop);
                RightSteelSxxTopWeb = Math.Abs(_rightGirder.SxxTopWeb);
                RightSteelSxxBotWeb = Math.Abs(_rightGirder.SxxBotWeb);
                RightSteelSxxBotFlangeMid = Math.Abs(_rightGirder.SxxMidFlangeThicknessBottom);
                RightSteelSxxBotFlangeBot = Math.Abs(_rightGirder.SxxBotFlangeBottom);


                // Unlike the left block, the true-flag calls on the right girder also read
                // CompositeSxxSlabTop. The slab-top row still sets its SteelAndRebar columns to
                // zero.
                _rightGirder.CalculateCompositeSectionProperties(1d,true);
                RightCompositeAN = _rightGirder.CompositeArea;
                RightCompositeCGN = _rightGirder.CompositeCG;
                RightCompositeIN = _rightGirder.CompositeIxx;
                RightCompositeSxxSlabTopN = Math.Abs(_rightGirder.CompositeSxxSlabTop);
                RightCompositeSxxTopFlangeTopN = Math.Abs(_rightGirder.CompositeSxxTopFlangeTop);
                RightCompositeSxxTopFlangeMidN = Math.Abs(_rightGirder.CompositeSxxMidFlangeThicknessTop);
                RightCompositeSxxTopWebN = Math.Abs(_rightGirder.CompositeSxxTopWeb);
                RightCompositeSxxBotWebN = Math.Abs(_rightGirder.CompositeSxxBotWeb);
                RightCompositeSxxBotFlangeMidN = Math.Abs(_rightGirder.CompositeSxxMidFlangeThicknessBottom);
                RightCompositeSxxBotFlangeBotN = Math.Abs(_rightGirder.CompositeSxxBotFlangeBottom);


                _rightGirder.CalculateCompositeSectionProperties(3d,true);
                RightCompositeA3N = _rightGirder.CompositeArea;
                RightCompositeCG3N = _rightGirder.CompositeCG;
                RightCompositeI3N = _rightGirder.CompositeIxx;
                RightCompositeSxxSlabTop3N = Math.Abs(_rightGirder.CompositeSxxSlabTop);
                RightCompositeSxxTopFlangeTop3N = Math.Abs(_rightGirder.CompositeSxxTopFlangeTop);
                RightCompositeSxxTopFlangeMid3N = Math.Abs(_rightGirder.CompositeSxxMidFlangeThicknessTop);
                RightCompositeSxxTopWeb3N = Math.Abs(_rightGirder.CompositeSxxTopWeb);
                RightCompositeSxxBotWeb3N = Math.Abs(_rightGirder.CompositeSxxBotWeb);
                RightCompositeSxxBotFlangeMid3N = Math.Abs(_rightGirder.CompositeSxxMidFlangeThicknessBottom);
                RightCompositeSxxBotFlangeBot3N = Math.Abs(_rightGirder.CompositeSxxBotFlangeBottom);


                // The false-flag values for the right girder become the CompN and Comp3N columns
                // of the right table, as the left ones do.
                _rightGirder.CalculateCompositeSectionProperties(1d,false);
                RightSteelAndReinforcementAN = _rightGirder.CompositeArea;
                RightSteelAndReinforcementCGN = _rightGirder.CompositeCG;
                RightSteelAndReinforcementIN = _rightGirder.CompositeIxx;
                RightSteelAndReinforcementSxxSlabTopN = Math.Abs(_rightGirder.CompositeSxxSlabTop);
                RightSteelAndReinforcementSxxTopFlangeTopN = Math.Abs(_rightGirder.CompositeSxxTopFlangeTop);
                RightSteelAndReinforcementSxxTopFlangeMidN = Math.Abs(_rightGirder.CompositeSxxMidFlangeThicknessTop);
                RightSteelAndReinforcementSxxTopWebN = Math.Abs(_rightGirder.CompositeSxxTopWeb);
                RightSteelAndReinforcementSxxBotWebN = Math.Abs(_rightGirder.CompositeSxxBotWeb);
                RightSteelAndReinforcementSxxBotFlangeMidN = Math.Abs(_rightGirder.CompositeSxxMidFlangeThicknessBottom);
                RightSteelAndReinforcementSxxBotFlangeBotN = Math.Abs(_rightGirder.CompositeSxxBotFlangeBottom);

                _rightGirder.CalculateCompositeSectionProperties(3d,false);
                RightSteelAndReinforcementA3N = _rightGirder.CompositeArea;
                RightSteelAndReinforcementCG3N = _rightGirder.CompositeCG;
                RightSteelAndReinforcementI3N = _rightGirder.CompositeIxx;
                RightSteelAndReinforcementSxxSlabTop3N = Math.Abs(_rightGirder.CompositeSxxSlabTop);
                RightSteelAndReinforcementSxxTopFlangeTop3N = Math.Abs(_rightGirder.CompositeSxxTopFlangeTop);
                RightSteelAndReinforcementSxxTopFlangeMid3N = Math.Abs(_rightGirder.CompositeSxxMidFlangeThicknessTop);
                RightSteelAndReinforcementSxxTopWeb3N = Math.Abs(_rightGirder.CompositeSxxTopWeb);
                RightSteelAndReinforcementSxxBotWeb3N = Math.Abs(_rightGirder.CompositeSxxBotWeb);
                RightSteelAndReinforcementSxxBotFlangeMid3N = Math.Abs(_rightGirder.CompositeSxxMidFlangeThicknessBottom);
                RightSteelAndReinforcementSxxBotFlangeBot3N = Math.Abs(_rightGirder.CompositeSxxBotFlangeBottom);



                // ind selects the row being filled. Each group ends with ind++ on its Comp3N
                // assignment, so the row advances only after all five columns and the description
                // are set.
                int ind = 0;


                // One array of GirderProperties rows is filled for the left girder and then
                // refilled for the right girder. Nine rows are written in a fixed order: A, CG, I,
                // slab top, top of top flange, mid top flange, top of web, bottom of web, mid
                // bottom flange, bottom of bottom flange.
                GirderProperties[] leftPropsStructs = new GirderProperties[10];

                // Description carries the row label with its unit. Every row follows the same
                // column mapping: SteelOnly from steel-only values, SteelAndRebar and
                // SteelAndRebar3N from the true-flag results, CompN and Comp3N from the false-flag
                // results.
                leftPropsStructs[ind].Description =string.Format( "A (in2):","~*S~");
                // The Quantity factory matches the row's dimension: FromL2 for area, FromL for CG,
                // FromL4 for I, FromL3 for section moduli. This matches the in2, in, in4 and in3
                // units in the labels. Each is then read back as a plain double for the table.
                leftPropsStructs[ind].SteelOnly = Quantity.FromL2(LeftSteelA, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL2(LeftCompositeAN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL2(LeftCompositeA3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL2(LeftSteelAndReinforcementAN, LengthUnit.Inch).ToDouble();
                // The post-increment here must stay on the final assignment of the group. If it
                // moved to an earlier field, the remaining fields of this row would land in the
                // next row.
                leftPropsStructs[ind++].Comp3N = Quantity.FromL2(LeftSteelAndReinforcementA3N, LengthUnit.Inch).ToDouble();

                // CG values go through FromL, a length quantity, unlike the area and inertia rows
                // around it.
                leftPropsStructs[ind].Description =string.Format("CG from Top of TOPFL (in):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL(LeftSteelCG, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL(LeftCompositeCGN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL(LeftCompositeCG3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL(LeftSteelAndReinforcementCGN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL(LeftSteelAndReinforcementCG3N, LengthUnit.Inch).ToDouble();

                // Moment of inertia row, built with FromL4 to match in4.
                leftPropsStructs[ind].Description = string.Format("I (in4):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL4(LeftSteelI, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL4(LeftCompositeIN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL4(LeftCompositeI3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL4(LeftSteelAndReinforcementIN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL4(LeftSteelAndReinforcementI3N, LengthUnit.Inch).ToDouble();
                
                // The first three columns are fixed at zero for the slab-top row, and only the
                // false-flag results supply a value. For example, a CompN slab-top modulus of 850
                // shows as 0, 0, 0, 850 followed by the 3N value.
                leftPropsStructs[ind].Description = string.Format("S TOP of Slab (in3):","~*S~");
                leftPropsStructs[ind].SteelOnly = 0.0;
                leftPropsStructs[ind].SteelAndRebar = 0.0;
                leftPropsStructs[ind].SteelAndRebar3N = 0.0;
                leftPropsStructs[ind].CompN = Quantity.FromL3(LeftSteelAndReinforcementSxxSlabTopN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(LeftSteelAndReinforcementSxxSlabTop3N, LengthUnit.Inch).ToDouble();

                // The six section modulus rows below all use FromL3, and all take the Math.Abs
                // values computed above.
                leftPropsStructs[ind].Description = string.Format("S TOP of TOPFL (in3):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL3(LeftSteelSxxTopFlangeTop, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL3(LeftCompositeSxxTopFlangeTopN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL3(LeftCompositeSxxTopFlangeTop3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL3(LeftSteelAndReinforcementSxxTopFlangeTopN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(LeftSteelAndReinforcementSxxTopFlangeTop3N, LengthUnit.Inch).ToDouble();

                // Row for the modulus at the middle of the top flange thickness, from the
                // SxxMidFlangeThicknessTop properties.
                leftPropsStructs[ind].Description =string.Format("S MID of TOPFL (in3):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL3(LeftSteelSxxMidFlangeTop, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL3(LeftCompositeSxxMidFlangeTopN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL3(LeftCompositeSxxMidFlangeTop3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL3(LeftSteelAndReinforcementSxxMidFlangeTopN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(LeftSteelAndReinforcementSxxMidFlangeTop3N, LengthUnit.Inch).ToDouble();

                leftPropsStructs[ind].Description = string.Format("S TOP of Web (in3):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL3(LeftSteelSxxTopWeb, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL3(LeftCompositeSxxTopWebN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL3(LeftCompositeSxxTopWeb3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL3(LeftSteelAndReinforcementSxxTopWebN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(LeftSteelAndReinforcementSxxTopWeb3N, LengthUnit.Inch).ToDouble();

                leftPropsStructs[ind].Description = string.Format("S BOT of Web (in3):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL3(LeftSteelSxxBottomWeb, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL3(LeftCompositeSxxBottomWebN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL3(LeftCompositeSxxBotWeb3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL3(LeftSteelAndReinforcementSxxBottomWebN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(LeftSteelAndReinforcementSxxBotWeb3N, LengthUnit.Inch).ToDouble();

                // Row for the modulus at the middle of the bottom flange thickness, from the
                // SxxMidFlangeThicknessBottom properties.
                leftPropsStructs[ind].Description = string.Format($"S MID BOTFL (in3):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL3(LeftSteelSxxMidFlangeBottom, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL3(LeftCompositeSxxMidFlangeBottomN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL3(LeftCompositeSxxMidFlangeBot3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL3(LeftSteelAndReinforcementSxxMidFlangeBottomN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(LeftSteelAndReinforcementSxxMidFlangeBot3N, LengthUnit.Inch).ToDouble();

                // Last of the nine rows. After this assignment ind is 9.
                leftPropsStructs[ind].Description =string.Format("S BOT BOTFL (in3):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL3(LeftSteelSxxBotFlangeBottom, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL3(LeftCompositeSxxBotFlangeBottomN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL3(LeftCompositeSxxBotFlangeBot3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL3(LeftSteelAndReinforcementSxxBotFlangeBottomN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(LeftSteelAndReinforcementSxxBotFlangeBot3N, LengthUnit.Inch).ToDouble();


                // The table is created from the filled array and reported with the left-girder
                // title before the array is refilled for the right girder.
                StructArrayDataTable<GirderProperties> dtLeft = new StructArrayDataTable<GirderProperties>(leftPropsStructs);

                m_designer.ReportDataTable("LEFT GIRDER PROPERTIES" , dtLeft);


                // ind is reset so the right-girder rows overwrite the same nine positions of
                // leftPropsStructs in the same order and with the same labels.
                ind = 0;

                // Same nine rows and the same column mapping as the left table, fed by the Right*
                // locals.
                leftPropsStructs[ind].Description =string.Format("A (in2):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL2(RightSteelA, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL2(RightCompositeAN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL2(RightCompositeA3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL2(RightSteelAndReinforcementAN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL2(RightSteelAndReinforcementA3N, LengthUnit.Inch).ToDouble();

                leftPropsStructs[ind].Description =string.Format("CG from Top of TOPFL (in):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL(RightSteelCG, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL(RightCompositeCGN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL(RightCompositeCG3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL(RightSteelAndReinforcementCGN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL(RightSteelAndReinforcementCG3N, LengthUnit.Inch).ToDouble();

                leftPropsStructs[ind].Description =string.Format("I (in4):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL4(RightSteelI, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL4(RightCompositeIN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL4(RightCompositeI3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL4(RightSteelAndReinforcementIN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL4(RightSteelAndReinforcementI3N, LengthUnit.Inch).ToDouble();

                // As on the left, the slab-top row zeroes its first three columns and fills only
                // CompN and Comp3N. The right girder's true-flag slab-top values are not placed in
                // the table.
                leftPropsStructs[ind].Description =string.Format("S TOP of Slab (in3):","~*S~");
                leftPropsStructs[ind].SteelOnly = 0;
                leftPropsStructs[ind].SteelAndRebar = 0;
                leftPropsStructs[ind].SteelAndRebar3N = 0;
                leftPropsStructs[ind].CompN = Quantity.FromL3(RightSteelAndReinforcementSxxSlabTopN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(RightSteelAndReinforcementSxxSlabTop3N, LengthUnit.Inch).ToDouble();

                leftPropsStructs[ind].Description = string.Format("S TOP of TOPFL (in3):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL3(RightSteelSxxTopFlangeTop, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL3(RightCompositeSxxTopFlangeTopN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL3(RightCompositeSxxTopFlangeTop3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL3(RightSteelAndReinforcementSxxTopFlangeTopN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(RightSteelAndReinforcementSxxTopFlangeTop3N, LengthUnit.Inch).ToDouble();

                leftPropsStructs[ind].Description = string.Format( "S MID of TOPFL (in3):","~*S~" );
                leftPropsStructs[ind].SteelOnly = Quantity.FromL3(RightSteelSxxTopFlangeMid, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL3(RightCompositeSxxTopFlangeMidN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL3(RightCompositeSxxTopFlangeMid3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL3(RightSteelAndReinforcementSxxTopFlangeMidN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(RightSteelAndReinforcementSxxTopFlangeMid3N, LengthUnit.Inch).ToDouble();

                leftPropsStructs[ind].Description =  string.Format( "S TOP of Web (in3):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL3(RightSteelSxxTopWeb, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL3(RightCompositeSxxTopWebN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL3(RightCompositeSxxTopWeb3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL3(RightSteelAndReinforcementSxxTopWebN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(RightSteelAndReinforcementSxxTopWeb3N, LengthUnit.Inch).ToDouble();

                leftPropsStructs[ind].Description =string.Format( "S BOT of Web (in3):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL3(RightSteelSxxBotWeb, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL3(RightCompositeSxxBotWebN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL3(RightCompositeSxxBotWeb3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL3(RightSteelAndReinforcementSxxBotWebN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(RightSteelAndReinforcementSxxBotWeb3N, LengthUnit.Inch).ToDouble();

                leftPropsStructs[ind].Description =string.Format( "S MID BOTFL (in3):" ,"~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL3(RightSteelSxxBotFlangeMid, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL3(RightCompositeSxxBotFlangeMidN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL3(RightCompositeSxxBotFlangeMid3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL3(RightSteelAndReinforcementSxxBotFlangeMidN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(RightSteelAndReinforcementSxxBotFlangeMid3N, LengthUnit.Inch).ToDouble();

                leftPropsStructs[ind].Description = string.Format( "S BOT BOTFL (in3):","~*S~");
                leftPropsStructs[ind].SteelOnly = Quantity.FromL3(RightSteelSxxBotFlangeBot, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar = Quantity.FromL3(RightCompositeSxxBotFlangeBotN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].SteelAndRebar3N = Quantity.FromL3(RightCompositeSxxBotFlangeBot3N, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind].CompN = Quantity.FromL3(RightSteelAndReinforcementSxxBotFlangeBotN, LengthUnit.Inch).ToDouble();
                leftPropsStructs[ind++].Comp3N = Quantity.FromL3(RightSteelAndReinforcementSxxBotFlangeBot3N, LengthUnit.Inch).ToDouble();


               // The right table is built from the same array instance after it has been refilled
               // with right-girder values.
               StructArrayDataTable <GirderProperties> dtRight= new StructArrayDataTable<GirderProperties>(leftPropsStructs);

                // The right table is reported after the left, so the report lists left girder
                // properties first.
                m_designer.ReportDataTable("RIGHT GIRDER PROPERTIES", dtRight);

            }
        }


        /// <summary>
        /// Reports the stored LRFD 8 strength force rows as one table. It converts
        /// mStrengthLoadDetailsLRFD8 to an array at call time, so only rows added before the call
        /// appear. Unlike the girder and design tables, it does not check Location.
        /// </summary>
        public void ReportStrengthLoadDetails_LRFD_8()
        {
            StructArrayDataTable<StrengthLoadDetailsLRFD8> dataTable = new StructArrayDataTable<StrengthLoadDetailsLRFD8>(this.mStrengthLoadDetailsLRFD8.ToArray());
            m_designer.ReportDataTable("LRFD 8 Flange Strength Force Details", dataTable);
        }

        /// <summary>
        /// Reports mServiceLoadDetailsLRFD8 as the LRFD 8 service force table, converted to an
        /// array at call time. It does not check Location.
        /// </summary>
        public void ReportServiceLoadDetails_LRFD_8()
        {
            StructArrayDataTable<ServiceLoadDetailsLRFD8> dataTable = new StructArrayDataTable<ServiceLoadDetailsLRFD8>(this.mServiceLoadDetailsLRFD8.ToArray());
            m_designer.ReportDataTable("LRFD 8 Flange Service Force Details", dataTable);
        }

        /// <summary>
        /// Reports mDesignLoadDetails under "Design Force Details". The Location check matches
        /// ReportGirderProperties, so only location 1 emits this table.
        /// </summary>
        public void ReportDesignLoadDetails()
        {
            if (this.Location == 1)
            {
                StructArrayDataTable<DesignLoadDetails> dataTable = new StructArrayDataTable<DesignLoadDetails>(this.mDesignLoadDetails.ToArray());
                m_designer.ReportDataTable("Design Force Details", dataTable);
            }
        }

        /// <summary>
        /// Reports mServiceLoadDetails using the DesignLoadDetails row type, the same struct used
        /// for the design force table. It does not check Location.
        /// </summary>
        public void ReportServiceLoadDetails()
        {
            StructArrayDataTable<DesignLoadDetails> dataTable = new StructArrayDataTable<DesignLoadDetails>(this.mServiceLoadDetails.ToArray());
            m_designer.ReportDataTable("Service Force Details", dataTable);
        }

        /// <summary>
        /// Reports mFatigueLoadDetails as the fatigue force table, converted to an array at call
        /// time. It does not check Location.
        /// </summary>
        public void ReportFatigueLoadDetails()
        {
            StructArrayDataTable<FatigueLoadDetails> dataTable = new StructArrayDataTable<FatigueLoadDetails>(this.mFatigueLoadDetails.ToArray());
            m_designer.ReportDataTable("Fatigue Force Details", dataTable);
        }

        /// <summary>
        /// Returns the part of a flange force assigned to the outer splice plate. Only
        /// LeftBottomFlange selects the bottom plate and bottom flange dimensions, as in
        /// InnerPlateForce. Every other value of loc uses the top plate and top flange dimensions.
        /// </summary>
        private double OuterPlateForce(int loc, double FlangeForce)
        {
            // Only the enum value LeftBottomFlange takes this branch. Any other loc, including
            // values outside the enum, uses the top plate sizes and LeftBeam.tf and RightBeam.tf.
            if (loc == (int) FlangeLocation.LeftBottomFlange)
            {
                // areaRatio holds twice the area of one bottom inner plate, i.e. the combined area
                // of two inner plates. inner holds the area of the bottom outer plate. Names are
                // kept as written.
                double areaRatio = 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
                double inner = BottomOuterSplicePlateWidth * BottomOuterPlateThickness;
                // val is the percent difference between the two-inner-plate area and the outer
                // plate area. For example, inner plates 6 wide and 0.5 thick give 6, an outer
                // plate 14 by 0.5 gives 7, and val = 100 × |1 − 6/7| ≈ 14.3. A zero outer area
                // with a nonzero inner area makes val infinite; both zero gives NaN.
                double val = 100.0 * System.Math.Abs(1.0 - (areaRatio / inner));

                // Above 10 percent the force is split by thickness. At 10 percent or below, or
                // when val is NaN because the comparison is false, the outer plate takes half.
                // Equal areas, for example 2 × 6 × 0.5 = 6 against 12 × 0.5 = 6, give val 0 and a
                // half share.
                if (val > 10)
                {
                    // T1 is half the larger of the two beams' bt plus half the inner plate
                    // thickness. T2 is half the outer plate thickness plus the full larger bt plus
                    // half the inner thickness. Because T2 exceeds T1 by half the outer thickness
                    // plus half the larger bt, the ratio stays below 1 for positive thicknesses.
                    double T1 = 0.5 * System.Math.Max(LeftBeam.bt, RightBeam.bt) + 0.5 * BottomInnerPlateThickness;
                    double T2 = 0.5 * BottomOuterPlateThickness + System.Math.Max(LeftBeam.bt, RightBeam.bt) + 0.5 * BottomInnerPlateThickness;
                    // Worked case: bt 1.0, inner 0.75, outer 0.5 give T1 = 0.5 + 0.375 = 0.875 and
                    // T2 = 0.25 + 1.0 + 0.375 = 1.625. The outer plate takes 0.875 / 1.625 ≈ 0.538
                    // of FlangeForce. The sign of FlangeForce is kept in this branch and in the
                    // half branch.
                    return FlangeForce * (T1 / T2);
                }
                return FlangeForce / 2;
            }
            else
            {
                // Top branch: the same area comparison using the top plate widths and thicknesses,
                // with the same 10 percent threshold.
                double areaRatio = 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
                double inner = TopOuterSplicePlateWidth * TopOuterPlateThickness;
                double val = 100.0 * System.Math.Abs(1.0 - (areaRatio / inner));
                if (val > 10)
                {
                    // Same distances as the bottom branch, with the larger of LeftBeam.tf and
                    // RightBeam.tf in place of bt. With tf 1.0 and both plates 0.5 thick, T1 =
                    // 0.75 and T2 = 1.5, so the share is exactly half, the same as the equal-area
                    // case.
                    double T1 = 0.5 * System.Math.Max(LeftBeam.tf, RightBeam.tf) + 0.5 * TopInnerPlateThickness;
                    double T2 = 0.5 * TopOuterPlateThickness + System.Math.Max(LeftBeam.tf, RightBeam.tf) + 0.5 * TopInnerPlateThickness;
                    return FlangeForce * (T1 / T2);
                }
                // Within the 10 percent band the top flange force is split evenly, the same as for
                // the bottom flange.
                return FlangeForce / 2;
            }
        }
    }
}
