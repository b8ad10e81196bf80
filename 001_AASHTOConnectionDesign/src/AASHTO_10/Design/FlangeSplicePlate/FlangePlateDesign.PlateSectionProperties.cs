/*
 * Computes section properties and stresses for a bolted flange splice at any of the four flange
 * locations (left or right, top or bottom) and for the outer splice plate, the inner plates or the
 * beam flange itself. It derives gross and net area, gross and net moment of inertia and section
 * modulus with the plate width cubed, the hole diameter used for deductions, and a
 * bolt-count-weighted sum of squared bolt distances. GetCombinedYieldingStressOfGrossSection feeds
 * PlateGrossArea, PlateGrosPlateSectionMod and a share of the stored design forces into
 * EqCombinedStress.Calc, and the parameterless wrappers fix its location, plate and flexure sign.
 * All methods read shared state of the partial class (plate widths and thicknesses, bolt groups,
 * beams, design forces), so that state must be filled before any of them runs.
 */
using System;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Adds, for the chosen flange, squared bolt distances along both axes: each of nc columns
        /// adds nr bolts at LImax − i·longitudinal spacing, and each mirrored pair of rows adds
        /// 2·nc bolts at tImax − i·transverse spacing. Example: nc = 2, nr = 4, LImax = 1.5,
        /// longitudinal spacing 3, tImax = 4.5, transverse spacing 3. The columns give 4·2.25 +
        /// 4·2.25 = 18, the rows give 4·20.25 + 4·2.25 = 90, and the result is 108. Any location
        /// other than the two top ones is handled as a bottom flange.
        /// </summary>
        private double PolarMomentOfInertia(FlangeLocation flangeSpliceLoc)
        {
            // ls collects both sums. It starts at zero, so a bolt group with no columns or no rows
            // adds nothing for that axis.
            double ls = 0.0;
            // Reference distance for the column loop. Each later column is measured one
            // longitudinal spacing less than it.
            double LImax = LongitudinalDistToExtreemBoltRow(flangeSpliceLoc);

            // The column and row counts come from the same top/bottom test that the loops repeat,
            // so they always match the bolt group whose spacings are used.
            int nc = ((flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange) ? TopBoltsCols : BottomBoltsCols);
            int nr = ((flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange) ? TopBoltsRows : BottomBoltsRows);
            // Later columns can give a negative distance (1.5 − 3 = −1.5 in the example above),
            // but squaring makes every term add positively.
            for (int i = 0; i < nc; i++)
            {
                if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
                    ls += nr * (LImax - i * TopBolts.LongitudinalSpacing) * (LImax - i * TopBolts.LongitudinalSpacing);
                else
                    ls += nr * (LImax - i * BottomBolts.LongitudinalSpacing) * (LImax - i * BottomBolts.LongitudinalSpacing);
            }

            // Reference distance for the row pairs. Each inner pair is one transverse spacing
            // closer.
            double tImax = TransverseDistToExtreemBoltColumn(flangeSpliceLoc);
            // nr / 2 is integer division. With an odd row count such as 5, only two pairs are
            // summed and the unpaired row adds nothing. Each pass counts a mirrored pair of rows,
            // hence the factor 2.
            for (int i = 0; i < nr / 2; i++)
            {
                if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
                    ls += 2 * nc * (tImax - i * TopBolts.TransverseSpacing) * (tImax - i * TopBolts.TransverseSpacing);
                else
                    ls += 2 * nc * (tImax - i * BottomBolts.TransverseSpacing) * (tImax - i * BottomBolts.TransverseSpacing);
            }
            // The result is a sum of squared lengths weighted by bolt count. Units are length
            // squared.
            return ls;
        }


        #region Plate Calcs

        /// <summary>
        /// Gross area is width × thickness. The Inner case doubles it for two inner plates. The
        /// Flange case multiplies the beam's BfTop by tf for top locations, or BfBot by bt for
        /// bottom ones. An unmatched flange or plate location returns 0. Example: an outer plate 12
        /// × 0.5 gives 6, and inner plates 5 × 0.5 give 2 × 2.5 = 5.
        /// </summary>
        private double PlateGrossArea(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation)
        {
            // The left and right branches differ only in which beam supplies the Flange case.
            // Outer and inner plate dimensions are shared by both sides of the top or bottom
            // flange.
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange)
            {
                // Outer is one plate of the full splice width, so no factor is applied.
                if (plateLocation == PlateLocation.Outer)
                    return (TopOuterSplicePlateWidth * TopOuterPlateThickness); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (LeftBeam.BfTop * LeftBeam.tf);
                else if (plateLocation == PlateLocation.Inner)
                    return (2 * TopInnerSplicePlateWidth * TopInnerPlateThickness); // two plates one on top of another
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                // Same as the left top branch except that the flange dimensions come from
                // RightBeam.
                if (plateLocation == PlateLocation.Outer)
                    return (TopOuterSplicePlateWidth * TopOuterPlateThickness); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (RightBeam.BfTop * RightBeam.tf);
                else if (plateLocation == PlateLocation.Inner)
                    return (2 * TopInnerSplicePlateWidth * TopInnerPlateThickness); // two plates one on top of another
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.LeftBottomFlange)
            {
                // Bottom branches read the Bottom plate sizes and the beam's BfBot and bt.
                if (plateLocation == PlateLocation.Outer)
                    return (BottomOuterSplicePlateWidth * BottomOuterPlateThickness); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (LeftBeam.BfBot * LeftBeam.bt);
                else if (plateLocation == PlateLocation.Inner)
                    return (2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness); // two plates one on top of another
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightBottomFlange)
            {
                // Same as the left bottom branch except that the flange dimensions come from
                // RightBeam.
                if (plateLocation == PlateLocation.Outer)
                    return (BottomOuterSplicePlateWidth * BottomOuterPlateThickness); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (RightBeam.BfBot * RightBeam.bt);
                else if (plateLocation == PlateLocation.Inner)
                    return (2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness); // two plates one on top of another
                else
                    return 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Moment of inertia with the width cubed, b³·t/12, for the outer plate and the flange. For
        /// Inner, each plate's own b³·t/12 is added to its area times the square of (outer width −
        /// inner width)/2, and the sum is doubled. Example: outer 12, inner 5, thickness 0.5 gives
        /// offset 3.5, own term 125·0.5/12 ≈ 5.21, transfer 2.5·12.25 ≈ 30.63, total 2·35.83 ≈
        /// 71.67. Unmatched locations return 0.
        /// </summary>
        private double PlateGrosPlateSectionMOI(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation)
        {
            // As in PlateGrossArea, left and right differ only in the beam used for the Flange
            // case.
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange)
            {
                // Example: an outer plate 12 wide and 0.5 thick gives 1728·0.5/12 = 72.
                if (plateLocation == PlateLocation.Outer)
                    return (TopOuterSplicePlateWidth * TopOuterSplicePlateWidth * TopOuterSplicePlateWidth * TopOuterPlateThickness / 12); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (LeftBeam.BfTop * LeftBeam.BfTop * LeftBeam.BfTop * LeftBeam.tf / 12);
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * (TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerPlateThickness / 12 // for the inner plate itself
                        + (TopInnerSplicePlateWidth * TopInnerPlateThickness) * (0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth))
                            * (0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth))); // two plates one on top of another
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                // Right top: same formulas, with RightBeam for the flange.
                if (plateLocation == PlateLocation.Outer)
                    return (TopOuterSplicePlateWidth * TopOuterSplicePlateWidth * TopOuterSplicePlateWidth * TopOuterPlateThickness / 12); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (RightBeam.BfTop * RightBeam.BfTop * RightBeam.BfTop * RightBeam.tf / 12);
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * (TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerPlateThickness / 12 // for the inner plate itself
                        + (TopInnerSplicePlateWidth * TopInnerPlateThickness) * (0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth))
                            * (0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth))); // two plates one on top of another
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.LeftBottomFlange)
            {
                // Left bottom: Bottom plate sizes, and the beam's BfBot with bt.
                if (plateLocation == PlateLocation.Outer)
                    return (BottomOuterSplicePlateWidth * BottomOuterSplicePlateWidth * BottomOuterSplicePlateWidth * BottomOuterPlateThickness / 12); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (LeftBeam.BfBot * LeftBeam.BfBot * LeftBeam.BfBot * LeftBeam.bt / 12);
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * (BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerPlateThickness / 12 // for the inner plate itself
                        + (BottomInnerSplicePlateWidth * BottomInnerPlateThickness) * (0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth))
                            * (0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth))); // two plates one on top of another
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightBottomFlange)
            {
                // Right bottom: same as left bottom, with RightBeam for the flange.
                if (plateLocation == PlateLocation.Outer)
                    return (BottomOuterSplicePlateWidth * BottomOuterSplicePlateWidth * BottomOuterSplicePlateWidth * BottomOuterPlateThickness / 12); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (RightBeam.BfBot * RightBeam.BfBot * RightBeam.BfBot * RightBeam.bt / 12);
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * (BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerPlateThickness / 12 // for the inner plate itself
                        + (BottomInnerSplicePlateWidth * BottomInnerPlateThickness) * (0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth))
                        * (0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth))); // two plates one on top of another
                else
                    return 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Section modulus is moment of inertia divided by half a width. For outer plate and
        /// flange, b²·t/6 equals (b³·t/12)/(b/2); a 12 × 0.5 plate gives 72/6 = 12. For Inner, the
        /// moment of inertia expression from PlateGrosPlateSectionMOI is written out again, not
        /// called, and divided by half the outer plate width. The earlier example gives 71.67/6 ≈
        /// 11.94. A change to the inner moment of inertia formula must be repeated here.
        /// </summary>
        private double PlateGrosPlateSectionMod(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation)
        {
            // Branch layout matches PlateGrosPlateSectionMOI, so an unmatched location returns 0.
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange)
            {
                // The divisor of 6 already includes the division by half the width. No separate
                // division follows.
                if (plateLocation == PlateLocation.Outer)
                    return (TopOuterSplicePlateWidth * TopOuterSplicePlateWidth * TopOuterPlateThickness / 6); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (LeftBeam.BfTop * LeftBeam.BfTop * LeftBeam.tf / 6);
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * (TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerPlateThickness / 12 // for the inner plate itself
                        + (TopInnerSplicePlateWidth * TopInnerPlateThickness) * (0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth))
                            * (0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth))) / (TopOuterSplicePlateWidth / 2); // two plates one on top of another
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                // Right top: same as left top, with RightBeam for the flange.
                if (plateLocation == PlateLocation.Outer)
                    return (TopOuterSplicePlateWidth * TopOuterSplicePlateWidth * TopOuterPlateThickness / 6); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (RightBeam.BfTop * RightBeam.BfTop * RightBeam.tf / 6);
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * (TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerSplicePlateWidth * TopInnerPlateThickness / 12 // for the inner plate itself
                        + (TopInnerSplicePlateWidth * TopInnerPlateThickness) * (0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth))
                            * (0.5 * (TopOuterSplicePlateWidth - TopInnerSplicePlateWidth))) / (TopOuterSplicePlateWidth / 2); // two plates one on top of another
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.LeftBottomFlange)
            {
                // Left bottom: Bottom plate sizes, and LeftBeam's BfBot with bt.
                if (plateLocation == PlateLocation.Outer)
                    return (BottomOuterSplicePlateWidth * BottomOuterSplicePlateWidth * BottomOuterPlateThickness / 6); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (LeftBeam.BfBot * LeftBeam.BfBot * LeftBeam.bt / 6);
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * (BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerPlateThickness / 12 // for the inner plate itself
                        + (BottomInnerSplicePlateWidth * BottomInnerPlateThickness) * (0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth))
                            * (0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth))) / (BottomOuterSplicePlateWidth / 2); // two plates one on top of another
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightBottomFlange)
            {
                // Right bottom: same as left bottom, with RightBeam for the flange.
                if (plateLocation == PlateLocation.Outer)
                    return (BottomOuterSplicePlateWidth * BottomOuterSplicePlateWidth * BottomOuterPlateThickness / 6); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (RightBeam.BfBot * RightBeam.BfBot * RightBeam.bt / 6);
                else if (plateLocation == PlateLocation.Inner)
                    return 2 * (BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerSplicePlateWidth * BottomInnerPlateThickness / 12 // for the inner plate itself
                        + (BottomInnerSplicePlateWidth * BottomInnerPlateThickness) * (0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth))
                            * (0.5 * (BottomOuterSplicePlateWidth - BottomInnerSplicePlateWidth))) / (BottomOuterSplicePlateWidth / 2); // two plates one on top of another
                else
                    return 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Net area is gross area minus one hole per bolt row: rows × hole diameter × thickness,
        /// using TopBoltsRows or BottomBoltsRows. Example: outer plate 12 × 0.5, 4 rows, hole
        /// 0.9375 gives 6 − 4·0.9375·0.5 = 4.125. For Inner, the hole strip is deducted once at the
        /// inner plate thickness from the doubled gross area. Hole diameters come from
        /// GetHoleDiaOnPlate for the same location and plate. Unmatched locations return 0.
        /// </summary>
        private double PlateNetArea(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation)
        {
            // Each branch computes the gross term the same way as PlateGrossArea. Changes to one
            // formula need the matching change in the other.
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange)
            {
                // If GetHoleDiaOnPlate returns 0, the net area equals the gross area.
                if (plateLocation == PlateLocation.Outer)
                    return (TopOuterSplicePlateWidth * TopOuterPlateThickness
                        - TopBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * TopOuterPlateThickness); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (LeftBeam.BfTop * LeftBeam.tf
                        - TopBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * LeftBeam.tf);
                else if (plateLocation == PlateLocation.Inner)
                    return (2 * TopInnerSplicePlateWidth * TopInnerPlateThickness
                        - TopBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * TopInnerPlateThickness); // two plates one on top of another
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                // Right top: same row count and plate sizes as left top, with RightBeam for the
                // flange.
                if (plateLocation == PlateLocation.Outer)
                    return (TopOuterSplicePlateWidth * TopOuterPlateThickness
                        - TopBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * TopOuterPlateThickness); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (RightBeam.BfTop * RightBeam.tf
                        - TopBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * RightBeam.tf);
                else if (plateLocation == PlateLocation.Inner)
                    return (2 * TopInnerSplicePlateWidth * TopInnerPlateThickness
                        - TopBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * TopInnerPlateThickness); // two plates one on top of another
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.LeftBottomFlange)
            {
                // Bottom branches deduct BottomBoltsRows holes sized from the bottom bolt group.
                if (plateLocation == PlateLocation.Outer)
                    return (BottomOuterSplicePlateWidth * BottomOuterPlateThickness
                        - BottomBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * BottomOuterPlateThickness); // two plates on flange
                else if (plateLocation == PlateLocation.Flange)
                    return (LeftBeam.BfBot * LeftBeam.bt
                        - BottomBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * LeftBeam.bt);
                else if (plateLocation == PlateLocation.Inner)
                    return (2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness
                        - BottomBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * BottomInnerPlateThickness); // two plates one on top of another
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightBottomFlange)
            {
                // Right bottom: same as left bottom, with RightBeam for the flange.
                if (plateLocation == PlateLocation.Outer)
                    return (BottomOuterSplicePlateWidth * BottomOuterPlateThickness
                        - BottomBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * BottomOuterPlateThickness);
                else if (plateLocation == PlateLocation.Flange)
                    return (RightBeam.BfBot * RightBeam.bt
                        - BottomBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * RightBeam.bt);
                else if (plateLocation == PlateLocation.Inner)
                    return (2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness
                        - BottomBoltsRows * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation) * BottomInnerPlateThickness); // two plates one on top of another
                else
                    return 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Net section modulus: starts from the gross moment of inertia, removes each hole's
        /// thickness × diameter area times its squared distance, one mirrored pair per pass, then
        /// divides by half a width. Outer and flange distances step inward from tImax. Inner
        /// distances step outward from half the plate's TransverseCrossoverDistance. Example: outer
        /// plate 12 × 0.5, hole 0.9375, 4 rows, tImax 4.5, spacing 3: 72 − 18.98 − 2.11 = 50.91,
        /// then ÷ 6 ≈ 8.48.
        /// </summary>
        private double PlateNetPlateSectionMod(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation)
        {
            // For Inner, this value already includes the parallel-axis terms of both inner plates.
            double ls = PlateGrosPlateSectionMOI(flangeSpliceLoc, plateLocation);
            // Used as the first hole distance for outer plate and flange. The inner branches
            // replace it.
            double tImax = TransverseDistToExtreemBoltColumn(flangeSpliceLoc);


            // Halved in each loop, so an odd row count leaves the unpaired row without a
            // deduction.
            int nr = ((flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange) ? TopBoltsRows : BottomBoltsRows);

            // Any flange or plate location not matched below returns 0 before the division.
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange)
            {
                // Outer plate of the top flange, using the top bolt spacing and top outer
                // thickness.
                if (plateLocation == PlateLocation.Outer)
                {
                    // Each pass removes two holes at ±(tImax − i·spacing). With nr = 4 and spacing
                    // 3, the distances are 4.5 and 1.5.
                    for (int i = 0; i < nr / 2; i++)
                        ls -= 2 * (TopOuterPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation))
                             * (tImax - i * TopBolts.TransverseSpacing) * (tImax - i * TopBolts.TransverseSpacing); // two plates on flange

                    // The division comes after every deduction, so the modulus reflects the full
                    // net moment of inertia.
                    ls /= (TopOuterSplicePlateWidth / 2);
                }
                else if (plateLocation == PlateLocation.Flange)
                {
                    // Same deduction using the beam's flange values, with the bolt spacing of the
                    // top group.
                    for (int i = 0; i < nr / 2; i++)
                        ls -= 2 * (LeftBeam.tf * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation))
                             * (tImax - i * TopBolts.TransverseSpacing) * (tImax - i * TopBolts.TransverseSpacing);
                    // The flange's own half width BfTop/2 is the divisor, not the splice plate
                    // width.
                    ls /= (LeftBeam.BfTop / 2);
                }
                else if (plateLocation == PlateLocation.Inner)
                {
                    // Local copy of TopPlate so that its crossover distance can be read.
                    FlangePlateDesignInfo topPlate = TopPlate;
                    // The first inner hole pair lies at half the crossover distance, and each
                    // further pair one transverse spacing farther out. With crossover 3 and
                    // spacing 3, the distances are 1.5 and 4.5.
                    tImax = topPlate.TransverseCrossoverDistance / 2.0;

                    // The sign is + here, unlike the other branches, because distances grow
                    // outward from the crossover.
                    for (int i = 0; i < nr / 2; i++)
                        ls -= 2 * (TopInnerPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation))
                             * (tImax + i * TopBolts.TransverseSpacing) * (tImax + i * TopBolts.TransverseSpacing); // two plates one on top of another

                    // Divides by half the outer plate width, matching the Inner case of
                    // PlateGrosPlateSectionMod.
                    ls /= (TopOuterSplicePlateWidth / 2);
                }
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                // Right top: same as left top, except the flange case uses RightBeam.
                if (plateLocation == PlateLocation.Outer)
                {
                    // Same outer-plate deduction as the left top branch.
                    for (int i = 0; i < nr / 2; i++)
                        ls -= 2 * (TopOuterPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation))
                             * (tImax - i * TopBolts.TransverseSpacing) * (tImax - i * TopBolts.TransverseSpacing); // two plates on flange

                    // Half the top outer plate width, as for the left side.
                    ls /= (TopOuterSplicePlateWidth / 2);
                }
                else if (plateLocation == PlateLocation.Flange)
                {
                    // Hole area uses RightBeam's flange values.
                    for (int i = 0; i < nr / 2; i++)
                        ls -= 2 * (RightBeam.tf * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation))
                             * (tImax - i * TopBolts.TransverseSpacing) * (tImax - i * TopBolts.TransverseSpacing);

                    // RightBeam's half top flange width is the extreme-fibre distance.
                    ls /= (RightBeam.BfTop / 2);
                }
                else if (plateLocation == PlateLocation.Inner)
                {
                    // Crossover distance from the shared TopPlate, so left and right inner results
                    // are equal.
                    FlangePlateDesignInfo topPlate = TopPlate;
                    // The outward-stepping inner hole distances start here.
                    tImax = topPlate.TransverseCrossoverDistance / 2.0;

                    // Outward-stepping inner hole pairs, as on the left.
                    for (int i = 0; i < nr / 2; i++)
                        ls -= 2 * (TopInnerPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation))
                             * (tImax + i * TopBolts.TransverseSpacing) * (tImax + i * TopBolts.TransverseSpacing); // two plates one on top of another

                    // Half outer plate width, as for the left inner plate.
                    ls /= (TopOuterSplicePlateWidth / 2);
                }
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.LeftBottomFlange)
            {
                // Left bottom: bottom outer thickness and bottom bolt spacings.
                if (plateLocation == PlateLocation.Outer)
                {
                    // Hole pairs stepping inward from tImax, using BottomBolts.TransverseSpacing.
                    for (int i = 0; i < nr / 2; i++)
                        ls -= 2 * (BottomOuterPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation))
                             * (tImax - i * BottomBolts.TransverseSpacing) * (tImax - i * BottomBolts.TransverseSpacing); // two plates on flange

                    // Half the bottom outer plate width.
                    ls /= (BottomOuterSplicePlateWidth / 2);
                }
                else if (plateLocation == PlateLocation.Flange)
                {
                    // Uses LeftBeam's bottom flange values for the hole area.
                    for (int i = 0; i < nr / 2; i++)
                        ls -= 2 * (LeftBeam.bt * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation))
                             * (tImax - i * BottomBolts.TransverseSpacing) * (tImax - i * BottomBolts.TransverseSpacing);

                    // LeftBeam's half bottom flange width as the divisor.
                    ls /= (LeftBeam.BfBot / 2);
                }
                else if (plateLocation == PlateLocation.Inner)
                {
                    // Crossover distance from BottomPlate for the bottom inner plates.
                    FlangePlateDesignInfo bottomPlate = BottomPlate;
                    // Bottom inner hole distances start at half the crossover distance.
                    tImax = bottomPlate.TransverseCrossoverDistance / 2.0;

                    // Outward-stepping bottom inner hole pairs.
                    for (int i = 0; i < nr / 2; i++)
                        ls -= 2 * (BottomInnerPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation))
                             * (tImax + i * BottomBolts.TransverseSpacing) * (tImax + i * BottomBolts.TransverseSpacing); // two plates one on top of another

                    // Half the bottom outer plate width, not the inner width.
                    ls /= (BottomOuterSplicePlateWidth / 2);
                }
                else
                    return 0;
            }
            else if (flangeSpliceLoc == FlangeLocation.RightBottomFlange)
            {
                // Right bottom: same as left bottom, with RightBeam for the flange.
                if (plateLocation == PlateLocation.Outer)
                {
                    // Same outer-plate deduction as the left bottom branch.
                    for (int i = 0; i < nr / 2; i++)
                        ls -= 2 * (BottomOuterPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation))
                             * (tImax - i * BottomBolts.TransverseSpacing) * (tImax - i * BottomBolts.TransverseSpacing); // two plates on flange

                    // Half the bottom outer plate width.
                    ls /= (BottomOuterSplicePlateWidth / 2);
                }
                else if (plateLocation == PlateLocation.Flange)
                {
                    // RightBeam's bottom flange values set the hole area.
                    for (int i = 0; i < nr / 2; i++)
                        ls -= 2 * (RightBeam.bt * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation))
                             * (tImax - i * BottomBolts.TransverseSpacing) * (tImax - i * BottomBolts.TransverseSpacing);

                    // RightBeam's half bottom flange width as the divisor.
                    ls /= (RightBeam.BfBot / 2);
                }
                else if (plateLocation == PlateLocation.Inner)
                {
                    // Shares BottomPlate with the left bottom inner case.
                    FlangePlateDesignInfo bottomPlate = BottomPlate;
                    // Bottom inner hole distances start at half the crossover distance.
                    tImax = bottomPlate.TransverseCrossoverDistance / 2.0;

                    // Outward-stepping hole pairs from the crossover.
                    for (int i = 0; i < nr / 2; i++)
                        ls -= 2 * (BottomInnerPlateThickness * GetHoleDiaOnPlate(flangeSpliceLoc, plateLocation))
                             * (tImax + i * BottomBolts.TransverseSpacing) * (tImax + i * BottomBolts.TransverseSpacing); // two plates one on top of another

                    // Half the bottom outer plate width.
                    ls /= (BottomOuterSplicePlateWidth / 2);
                }
                else
                    return 0;
            }
            else
                return 0;
            // Reached only through a matched location and plate, after the division.
            return ls;
        }

        /// <summary>
        /// Hole diameter from m_designCode.GetMaxBoltHoleDia: the bolt diameter of the top or
        /// bottom group, plus a flag that is true when the relevant hole type equals
        /// HoleTypes.Standard. The flange case reads LeftBeam's hole type for both the left and
        /// right locations. Inner and outer read the shared TopPlate or BottomPlate. An
        /// unrecognised plate returns 0, which leaves the net properties equal to the gross ones.
        /// </summary>
        private double GetHoleDiaOnPlate(FlangeLocation flangeSpliceLoc, PlateLocation plate)
        {
            switch (flangeSpliceLoc)
            {
                // Both top locations share one branch, because top bolt diameter and top plate
                // hole types are common to both sides.
                case FlangeLocation.LeftTopFlange:
                case FlangeLocation.RightTopFlange:
                    // The Flange case checks LeftBeam.HoleTypeTop.
                    if (plate == PlateLocation.Flange)
                        return m_designCode.GetMaxBoltHoleDia(TopBolts.Diameter, LeftBeam.HoleTypeTop == HoleTypes.Standard);
                    else if (plate == PlateLocation.Inner)
                        return m_designCode.GetMaxBoltHoleDia(TopBolts.Diameter, TopPlate.HoleTypeInnerPlate == HoleTypes.Standard);
                    else if (plate == PlateLocation.Outer)
                        return m_designCode.GetMaxBoltHoleDia(TopBolts.Diameter, TopPlate.HoleTypeOuterPlate == HoleTypes.Standard);
                    else
                        return 0;
                // The default branch covers both bottom locations and any other FlangeLocation
                // value.
                default:
                    // The bottom Flange case checks LeftBeam.HoleTypeBottom.
                    if (plate == PlateLocation.Flange)
                        return m_designCode.GetMaxBoltHoleDia(BottomBolts.Diameter, LeftBeam.HoleTypeBottom == HoleTypes.Standard);
                    else if (plate == PlateLocation.Inner)
                        return m_designCode.GetMaxBoltHoleDia(BottomBolts.Diameter, BottomPlate.HoleTypeInnerPlate == HoleTypes.Standard);
                    else if (plate == PlateLocation.Outer)
                        return m_designCode.GetMaxBoltHoleDia(BottomBolts.Diameter, BottomPlate.HoleTypeOuterPlate == HoleTypes.Standard);
                    else
                        return 0;
            }
        }

        /// <summary>
        /// Combined stress on a gross section. Picks the positive or negative flexure force set for
        /// the top or bottom flange and splits the moment: half to the outer or inner plate, a
        /// third to the flange. Takes the matching horizontal force only for outer or inner. Passes
        /// absolute values with PlateGrossArea and PlateGrosPlateSectionMod to
        /// EqCombinedStress.Calc. Example: a stored moment of 60 gives 30 for a plate and 20 for
        /// the flange.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSection(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation, bool PositiveFlexure)
        {
            // Stays zero for the Flange case, so the flange check carries only its share of the
            // moment.
            double HorizForce = 0.0;
            // Replaced below by the stored moment of the chosen force set, then divided by the
            // share.
            double Moment = 0;
            // Area and modulus are computed before the branches, from the same location and plate
            // as the forces.
            double A = PlateGrossArea(flangeSpliceLoc, plateLocation);
            double Se = PlateGrosPlateSectionMod(flangeSpliceLoc, plateLocation);

            // PositiveFlexure selects between the PosFlexure and NegFlexure force objects. The
            // plate logic inside both is identical.
            if (PositiveFlexure)
            {
                // The top check matches only the two top locations. Everything else reads the
                // Bottom force objects.
                if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
                {
                    // The full moment is read first, and each plate case then divides it.
                    Moment = TopDesignForcesPosFlexure.Moment;
                    // The outer plate gets its own horizontal force and half the moment.
                    if (plateLocation == PlateLocation.Outer)
                    {
                        // Horizontal force from the outer-plate field of the top positive-flexure
                        // set.
                        HorizForce = TopDesignForcesPosFlexure.HorizontalForceOuterPlate;
                        // Halving happens after the read, so the stored moment is never modified.
                        Moment = Moment / 2;
                    }
                    else if (plateLocation == PlateLocation.Flange)
                        Moment = Moment / 3;
                    else if (plateLocation == PlateLocation.Inner)
                    {
                        // The inner plate uses a separate horizontal-force field but the same
                        // half-moment share.
                        HorizForce = TopDesignForcesPosFlexure.HorizontalForceInnerPlate;
                        // Half the moment for the inner plate, matching the outer share.
                        Moment = Moment / 2;
                    }
                }
                else
                {
                    // Bottom flange: same split applied to BottomDesignForcesPosFlexure.
                    Moment = BottomDesignForcesPosFlexure.Moment;
                    if (plateLocation == PlateLocation.Outer)
                    {
                        HorizForce = BottomDesignForcesPosFlexure.HorizontalForceOuterPlate;
                        Moment = Moment / 2;
                    }
                    else if (plateLocation == PlateLocation.Flange)
                        Moment = Moment / 3;
                    else if (plateLocation == PlateLocation.Inner)
                    {
                        HorizForce = BottomDesignForcesPosFlexure.HorizontalForceInnerPlate;
                        Moment = Moment / 2;
                    }
                }
            }
            else
            {
                // Negative flexure repeats the split with the NegFlexure force sets.
                if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
                {
                    // Top negative-flexure moment, divided per plate below.
                    Moment = TopDesignForcesNegFlexure.Moment;
                    if (plateLocation == PlateLocation.Outer)
                    {
                        HorizForce = TopDesignForcesNegFlexure.HorizontalForceOuterPlate;
                        Moment = Moment / 2;
                    }
                    else if (plateLocation == PlateLocation.Flange)
                        Moment = Moment / 3;
                    else if (plateLocation == PlateLocation.Inner)
                    {
                        HorizForce = TopDesignForcesNegFlexure.HorizontalForceInnerPlate;
                        Moment = Moment / 2;
                    }
                }
                else
                {
                    // Bottom negative-flexure moment, divided per plate below.
                    Moment = BottomDesignForcesNegFlexure.Moment;
                    if (plateLocation == PlateLocation.Outer)
                    {
                        HorizForce = BottomDesignForcesNegFlexure.HorizontalForceOuterPlate;
                        Moment = Moment / 2;
                    }
                    else if (plateLocation == PlateLocation.Flange)
                        Moment = Moment / 3;
                    else if (plateLocation == PlateLocation.Inner)
                    {
                        HorizForce = BottomDesignForcesNegFlexure.HorizontalForceInnerPlate;
                        Moment = Moment / 2;
                    }
                }
            }
            // Absolute values make the sign of the stored force and moment irrelevant to the
            // combined stress.
            return EqCombinedStress.Calc(Math.Abs(HorizForce), A, Math.Abs(Moment), Se);
        }

        /// <summary>
        /// Fixed to LeftTopFlange. For inner and outer plates, left and right give the same result
        /// because only shared top plate sizes and top forces are read.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionInnerTopPlatePositiveFlexure()
        {
            // The left location is used for the wrapper. The Inner result would be the same for
            // RightTopFlange.
            FlangeLocation flangeSpliceLoc = FlangeLocation.LeftTopFlange;
            PlateLocation plateLocation = PlateLocation.Inner;
            bool PositiveFlexure = true;
            return GetCombinedYieldingStressOfGrossSection(flangeSpliceLoc, plateLocation, PositiveFlexure);
        }

        /// <summary>
        /// Negative-flexure counterpart of the inner top plate check.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionInnerTopPlateNegativeFlexure()
        {
            FlangeLocation flangeSpliceLoc = FlangeLocation.LeftTopFlange;
            PlateLocation plateLocation = PlateLocation.Inner;
            bool PositiveFlexure = false;
            return GetCombinedYieldingStressOfGrossSection(flangeSpliceLoc, plateLocation, PositiveFlexure);
        }

        /// <summary>
        /// Outer top plate under positive flexure. Half the top moment and the outer-plate
        /// horizontal force.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionOuterTopPlatePositiveFlexure()
        {
            FlangeLocation flangeSpliceLoc = FlangeLocation.LeftTopFlange;
            PlateLocation plateLocation = PlateLocation.Outer;
            bool PositiveFlexure = true;
            return GetCombinedYieldingStressOfGrossSection(flangeSpliceLoc, plateLocation, PositiveFlexure);
        }

        /// <summary>
        /// Outer top plate under negative flexure.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionOuterTopPlateNegativeFlexure()
        {
            FlangeLocation flangeSpliceLoc = FlangeLocation.LeftTopFlange;
            PlateLocation plateLocation = PlateLocation.Outer;
            bool PositiveFlexure = false;
            return GetCombinedYieldingStressOfGrossSection(flangeSpliceLoc, plateLocation, PositiveFlexure);
        }

        /// <summary>
        /// LeftTopFlange makes the flange wrappers measure LeftBeam's top flange; RightBeam's
        /// flange is not checked by these wrappers.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionTopFlangePositiveFlexure()
        {
            FlangeLocation flangeSpliceLoc = FlangeLocation.LeftTopFlange;
            PlateLocation plateLocation = PlateLocation.Flange;
            bool PositiveFlexure = true;
            return GetCombinedYieldingStressOfGrossSection(flangeSpliceLoc, plateLocation, PositiveFlexure);
        }

        /// <summary>
        /// Left top flange under negative flexure, with a third of the moment and no horizontal
        /// force.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionTopFlangeNegativeFlexure()
        {
            FlangeLocation flangeSpliceLoc = FlangeLocation.LeftTopFlange;
            PlateLocation plateLocation = PlateLocation.Flange;
            bool PositiveFlexure = false;
            return GetCombinedYieldingStressOfGrossSection(flangeSpliceLoc, plateLocation, PositiveFlexure);
        }

        /// <summary>
        /// Bottom wrappers use LeftBottomFlange, so the bottom plate sizes and the Bottom force
        /// sets apply.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionInnerBottomPlatePositiveFlexure()
        {
            FlangeLocation flangeSpliceLoc = FlangeLocation.LeftBottomFlange;
            PlateLocation plateLocation = PlateLocation.Inner;
            bool PositiveFlexure = true;
            return GetCombinedYieldingStressOfGrossSection(flangeSpliceLoc, plateLocation, PositiveFlexure);
        }

        /// <summary>
        /// Inner bottom plates under negative flexure.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionInnerBottomPlateNegativeFlexure()
        {
            FlangeLocation flangeSpliceLoc = FlangeLocation.LeftBottomFlange;
            PlateLocation plateLocation = PlateLocation.Inner;
            bool PositiveFlexure = false;
            return GetCombinedYieldingStressOfGrossSection(flangeSpliceLoc, plateLocation, PositiveFlexure);
        }

        /// <summary>
        /// Outer bottom plate under positive flexure.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionOuterBottomPlatePositiveFlexure()
        {
            FlangeLocation flangeSpliceLoc = FlangeLocation.LeftBottomFlange;
            PlateLocation plateLocation = PlateLocation.Outer;
            bool PositiveFlexure = true;
            return GetCombinedYieldingStressOfGrossSection(flangeSpliceLoc, plateLocation, PositiveFlexure);
        }

        /// <summary>
        /// Outer bottom plate under negative flexure, with half the bottom moment.
        /// </summary>
        private double GetCombinedYieldingStressOfGrossSectionOuterBottomPlateNegativeFlexure()
        {
            FlangeLocation flangeSpliceLoc = FlangeLocation.LeftBottomFlange;
            PlateLocation plateLocation = PlateLocation.Outer;
            bool PositiveFlexure = false;
            return GetCombinedYieldingStressOfGrossSection(flangeSpliceLoc, plateLocation, PositiveFlexure);
        }

        #endregion

    }
}
