/*
 * Fills one slot, chosen by Index, in each of the input-data arrays on
 * Results.BasicIntermediateResults. The slots cover material, plate, Tub, slab, LR, bracing,
 * stiffener, section, moment and design-option values. AssignInputDataResults is private, so code
 * within this class picks Index and supplies the Results object. Most values are passed to
 * mResultCalculator.CalculateIntermediateResult as a method group, so the calculator, not this
 * method, invokes the getter. Every cover value calls its getter directly. The design-option
 * values are read from members with no call at all. Nothing is returned; the only effect is the
 * writes into Results.
 */
#region Assemblies

using System;
#endregion

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : SteelDesignLibrary.CDesigner<M, LRFDSteelDesignLibrary.ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {

        /// <summary>
        /// The method which does the calls to obtain the intermediate results
        /// </summary>
        /// <param name="Results">the results object with the results</param>
        /// <param name="Index">the index</param>
        private void AssignInputDataResults(ILRFD06MemberDesignResults Results, int Index)
        {
            // Results and Results.BasicIntermediateResults are dereferenced on every line, so a
            // null in either fails here, before any slot is written. Each target is indexed by
            // Index and this method does no bounds check of its own, so every property written
            // below must already hold a slot at Index. The writes run one after another. If any
            // getter, calculator call or indexer throws partway down, the slots above it keep
            // their new values and the slots below keep whatever they held before.
            Results.BasicIntermediateResults.MaterialE[Index] = mResultCalculator.CalculateIntermediateResult(GetMaterialEAsResult);
            // With Index 3, for example, this line and every other line writes only element 3 of
            // its property, and other indices are left as they were. Each getter is handed over as
            // a delegate rather than called here. No line in this method reads back from Results,
            // so no write here depends on an earlier write in the same method.
            Results.BasicIntermediateResults.SteelType[Index] = mResultCalculator.CalculateIntermediateResult(GetSteelTypeAsResult);
            Results.BasicIntermediateResults.ConcreteType[Index] = mResultCalculator.CalculateIntermediateResult(GetConcreteTypeAsResult);
            Results.BasicIntermediateResults.MaterialFc[Index] = mResultCalculator.CalculateIntermediateResult(GetMaterialFcAsResult);
            
            // The five yield slots, Fyrt, Fyrb, Fyt, Fyw and Fyb, take the same calculator path as
            // the material slots above, one slot each at Index.
            Results.BasicIntermediateResults.MaterialFyrt[Index] = mResultCalculator.CalculateIntermediateResult(GetMaterialFyrtAsResult);
            Results.BasicIntermediateResults.MaterialFyrb[Index] = mResultCalculator.CalculateIntermediateResult(GetMaterialFyrbAsResult);
            Results.BasicIntermediateResults.MaterialFyt[Index] = mResultCalculator.CalculateIntermediateResult(GetMaterialFytAsResult);
            Results.BasicIntermediateResults.MaterialFyw[Index] = mResultCalculator.CalculateIntermediateResult(GetMaterialFywAsResult);
            Results.BasicIntermediateResults.MaterialFyb[Index] = mResultCalculator.CalculateIntermediateResult(GetMaterialFybAsResult);

            // These two cover yield slots call their getters directly and store the returned
            // values without passing through mResultCalculator. The same direct-call pattern is
            // used for every cover value in this method, in the base, Back, Mid and Ahead blocks
            // alike. Any other slot goes through the calculator or, at the end, is read from a
            // member.
            Results.BasicIntermediateResults.MaterialFyCoversBottom[Index] = GetMaterialFyCoversBottomAsResult();
            Results.BasicIntermediateResults.MaterialFyCoversTop[Index] = GetMaterialFyCoversTopAsResult();

            // Six plate dimensions of the base section follow: top flange width and thickness, web
            // depth and thickness, then bottom flange width and thickness. The WebThickness slot
            // is fed by GetWebThickAsResult, so the getter and slot names do not match word for
            // word.
            Results.BasicIntermediateResults.TopFlangeWidth[Index] = mResultCalculator.CalculateIntermediateResult(GetTopFlangeWidthAsResult);
            Results.BasicIntermediateResults.TopFlangeThick[Index] = mResultCalculator.CalculateIntermediateResult(GetTopFlangeThickAsResult);
            Results.BasicIntermediateResults.WebDepth[Index] = mResultCalculator.CalculateIntermediateResult(GetWebDepthAsResult);
            Results.BasicIntermediateResults.WebThickness[Index] = mResultCalculator.CalculateIntermediateResult(GetWebThickAsResult);
            Results.BasicIntermediateResults.BottomFlangeWidth[Index] = mResultCalculator.CalculateIntermediateResult(GetBottomFlangeWidthAsResult);
            Results.BasicIntermediateResults.BottomFlangeThick[Index] = mResultCalculator.CalculateIntermediateResult(GetBottomFlangeThickAsResult);
            
            // Cover width and thickness, top pair before bottom pair, are taken by direct call,
            // like the cover yield slots above.
            Results.BasicIntermediateResults.CoverTopFlangeWidth[Index] = GetCoverTopFlangeWidthAsResult();
            Results.BasicIntermediateResults.CoverTopFlangeThick[Index] = GetCoverTopFlangeThickAsResult();
            Results.BasicIntermediateResults.CoverBottomFlangeWidth[Index] = GetCoverBottomFlangeWidthAsResult();
            Results.BasicIntermediateResults.CoverBottomFlangeThick[Index] = GetCoverBottomFlangeThickAsResult();

            // Twelve Tub slots follow: two yield values, bottom flange width and thickness, then
            // left web height, thickness and top and bottom offsets, left top flange width,
            // thickness and web offset, and the left web length. No right-side Tub slot is written
            // in this method.
            Results.BasicIntermediateResults.FyWebLeftTub[Index] = mResultCalculator.CalculateIntermediateResult(GetFyWebLeftTubAsResult);
            Results.BasicIntermediateResults.FyLeftTopFlangeTub[Index] = mResultCalculator.CalculateIntermediateResult(GetFyLeftTopFlangeTubAsResult);
            Results.BasicIntermediateResults.BottomFlangeWidthTub[Index] = mResultCalculator.CalculateIntermediateResult(GetBottomFlangeWidthTubAsResult);
            Results.BasicIntermediateResults.BottomFlangeThicknessTub[Index] = mResultCalculator.CalculateIntermediateResult(GetBottomFlangeThicknessTubAsResult);
            Results.BasicIntermediateResults.LeftWebHeightTub[Index] = mResultCalculator.CalculateIntermediateResult(GetLeftWebHeightTubAsResult);
            Results.BasicIntermediateResults.LeftWebThickTub[Index] = mResultCalculator.CalculateIntermediateResult(GetLeftWebThickTubAsResult);
            Results.BasicIntermediateResults.LeftWebTopOffsetTub[Index] = mResultCalculator.CalculateIntermediateResult(GetLeftWebTopOffsetTubAsResult);
            Results.BasicIntermediateResults.LeftWebBottomOffsetTub[Index] = mResultCalculator.CalculateIntermediateResult(GetLeftWebBottomOffsetTubAsResult);
            Results.BasicIntermediateResults.LeftTopFlangeWidthTub[Index] = mResultCalculator.CalculateIntermediateResult(GetLeftTopFlangeWidthTubAsResult);
            Results.BasicIntermediateResults.LeftTopFlangeThickTub[Index] = mResultCalculator.CalculateIntermediateResult(GetLeftTopFlangeThickTubAsResult);
            Results.BasicIntermediateResults.LeftTopFlangeWebOffsetTub[Index] = mResultCalculator.CalculateIntermediateResult(GetLeftTopFlangeWebOffsetTubAsResult);
            Results.BasicIntermediateResults.LengthWebLeftTub[Index] = mResultCalculator.CalculateIntermediateResult(GetLengthWebLeftTubAsResult);
            
            // SlabN, SlabWidth and SlabThick for the base section go through the calculator. The
            // width slot is fed by the getter GetSlabWidhtAsResult, spelled as it stands.
            Results.BasicIntermediateResults.SlabN[Index] = mResultCalculator.CalculateIntermediateResult(GetSlabNAsResult);;
            Results.BasicIntermediateResults.SlabWidth[Index] = mResultCalculator.CalculateIntermediateResult(GetSlabWidhtAsResult);
            Results.BasicIntermediateResults.SlabThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSlabThickAsResult);
            

            // SlabY comes next, then the LR pairs. Each pair is a Y value followed by its Area,
            // top pair first.
            Results.BasicIntermediateResults.SlabY[Index] = mResultCalculator.CalculateIntermediateResult(GetSlabYAsResult);
            Results.BasicIntermediateResults.LRTopY[Index] = mResultCalculator.CalculateIntermediateResult(GetLRTopYAsResult);
            Results.BasicIntermediateResults.LRTopArea[Index] = mResultCalculator.CalculateIntermediateResult(GetLRTopAreaAsResult);
            Results.BasicIntermediateResults.LRBottomY[Index] = mResultCalculator.CalculateIntermediateResult(GetLRBottomYAsResult);
            Results.BasicIntermediateResults.LRBottomArea[Index] = mResultCalculator.CalculateIntermediateResult(GetLRBottomAreaAsResult);

            // There is one unbraced length slot for the top and one for the bottom.
            Results.BasicIntermediateResults.UnbracedLengthTop[Index] = mResultCalculator.CalculateIntermediateResult(GetUnbracedLengthTopAsResult);
            Results.BasicIntermediateResults.UnbracedLengthBottom[Index] = mResultCalculator.CalculateIntermediateResult(GetUnbracedLengthBottomAsResult);

            // DsTop and DsBottom are written top before bottom, as with the other paired slots in
            // this method.
            Results.BasicIntermediateResults.DsTop[Index] = mResultCalculator.CalculateIntermediateResult(GetDsTopAsResult);
            Results.BasicIntermediateResults.DsBottom[Index] = mResultCalculator.CalculateIntermediateResult(GetDsBottomAsResult);

            // Stiffener spacing has a single slot, with no top or bottom split.
            Results.BasicIntermediateResults.SpacingBetweenStiffners[Index] = mResultCalculator.CalculateIntermediateResult(GetSpacingBetweenStiffnersAsResult);

            // The SectBack block writes, for the Back section, the same kinds of input as the base
            // section: six plate dimensions, four cover dimensions, slab values and LR pairs. It
            // then adds a long-term factor and five yield values. The Mid and Ahead blocks below
            // use the same layout in the same order, so a slot added to one block has a plain
            // matching place in the other two.
            Results.BasicIntermediateResults.SectBackTopFlangeWidth[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackTopFlangeWidthAsResult);
            Results.BasicIntermediateResults.SectBackTopFlangeThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackTopFlangeThickAsResult);
            Results.BasicIntermediateResults.SectBackWebDepth[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackWebDepthAsResult);
            Results.BasicIntermediateResults.SectBackWebThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackWebThickAsResult);
            Results.BasicIntermediateResults.SectBackBottomFlangeWidth[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackBottomFlangeWidthAsResult);
            Results.BasicIntermediateResults.SectBackBottomFlangeThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackBottomFlangeThickAsResult);

            // The Back cover width and thickness values are direct calls, as for the base section
            // covers.
            Results.BasicIntermediateResults.SectBackCoverTopFlangeWidth[Index] = GetSectBackCoverTopFlangeWidthAsResult();
            Results.BasicIntermediateResults.SectBackCoverTopFlangeThick[Index] = GetSectBackCoverTopFlangeThickAsResult();
            Results.BasicIntermediateResults.SectBackCoverBottomFlangeWidth[Index] = GetSectBackCoverBottomFlangeWidthAsResult();
            Results.BasicIntermediateResults.SectBackCoverBottomFlangeThick[Index] = GetSectBackCoverBottomFlangeThickAsResult();
            
            // The Back slab inputs, N, width, thickness and Y, are written as one run of four
            // calculator results.
            Results.BasicIntermediateResults.SectBackSlabN[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackSlabNAsResult);;
            Results.BasicIntermediateResults.SectBackSlabWidth[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackSlabWidthAsResult);
            Results.BasicIntermediateResults.SectBackSlabThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackSlabThickAsResult);
            Results.BasicIntermediateResults.SectBackSlabY[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackSlabYAsResult);

            // The Back LR pairs are written Y then Area, top pair before bottom pair, matching the
            // base section order.
            Results.BasicIntermediateResults.SectBackLRTopY[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackLRTopYAsResult);
            Results.BasicIntermediateResults.SectBackLRTopArea[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackLRTopAreaAsResult);
            Results.BasicIntermediateResults.SectBackLRBottomY[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackLRBottomYAsResult);
            Results.BasicIntermediateResults.SectBackLRBottomArea[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackLRBottomAreaAsResult);

            // The long-term factor has no counterpart among the base section slots. Only the Back,
            // Mid and Ahead blocks write one.
            Results.BasicIntermediateResults.SectBackLongTermFactor[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackLongTermFactorAsResult);

            // The five Back yield slots mix two paths. The two cover yields, at the ends, are
            // direct calls; the three plate yields between them, Fyt, Fyw and Fyb, go through
            // mResultCalculator.
            Results.BasicIntermediateResults.SectBackMaterialFyCoversTop[Index] = GetSectBackMaterialFyCoversTopAsResult();
            Results.BasicIntermediateResults.SectBackMaterialFyt[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackMaterialFytAsResult);
            Results.BasicIntermediateResults.SectBackMaterialFyw[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackMaterialFywAsResult);
            Results.BasicIntermediateResults.SectBackMaterialFyb[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackMaterialFybAsResult);
            Results.BasicIntermediateResults.SectBackMaterialFyCoversBottom[Index] = GetSectBackMaterialFyCoversBottomAsResult();

            // The Mid section block has the same layout and order as the Back block, starting with
            // the six plate dimensions.
            Results.BasicIntermediateResults.SectMidTopFlangeWidth[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidTopFlangeWidthAsResult);
            Results.BasicIntermediateResults.SectMidTopFlangeThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidTopFlangeThickAsResult);
            Results.BasicIntermediateResults.SectMidWebDepth[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidWebDepthAsResult);
            Results.BasicIntermediateResults.SectMidWebThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidWebThickAsResult);
            Results.BasicIntermediateResults.SectMidBottomFlangeWidth[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidBottomFlangeWidthAsResult);
            Results.BasicIntermediateResults.SectMidBottomFlangeThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidBottomFlangeThickAsResult);

            // The Mid cover dimensions are direct calls, top width and thickness before bottom.
            Results.BasicIntermediateResults.SectMidCoverTopFlangeWidth[Index] = GetSectMidCoverTopFlangeWidthAsResult();
            Results.BasicIntermediateResults.SectMidCoverTopFlangeThick[Index] = GetSectMidCoverTopFlangeThickAsResult();
            Results.BasicIntermediateResults.SectMidCoverBottomFlangeWidth[Index] = GetSectMidCoverBottomFlangeWidthAsResult();
            Results.BasicIntermediateResults.SectMidCoverBottomFlangeThick[Index] = GetSectMidCoverBottomFlangeThickAsResult();

            // The Mid slab N, width, thickness and Y go through the calculator.
            Results.BasicIntermediateResults.SectMidSlabN[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidSlabNAsResult);
            Results.BasicIntermediateResults.SectMidSlabWidth[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidSlabWidthAsResult);
            Results.BasicIntermediateResults.SectMidSlabThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidSlabThickAsResult);
            Results.BasicIntermediateResults.SectMidSlabY[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidSlabYAsResult);

            // The Mid LR pairs are written Y then Area, top before bottom.
            Results.BasicIntermediateResults.SectMidLRTopY[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidLRTopYAsResult);
            Results.BasicIntermediateResults.SectMidLRTopArea[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidLRTopAreaAsResult);
            Results.BasicIntermediateResults.SectMidLRBottomY[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidLRBottomYAsResult);
            Results.BasicIntermediateResults.SectMidLRBottomArea[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidLRBottomAreaAsResult);

            // This is the Mid long-term factor, matching the Back one above.
            Results.BasicIntermediateResults.SectMidLongTermFactor[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidLongTermFactorAsResult);

            // The Mid yield slots use the same split as Back: covers by direct call at the ends,
            // the plate yields through the calculator.
            Results.BasicIntermediateResults.SectMidMaterialFyCoversTop[Index] = GetSectMidMaterialFyCoversTopAsResult();
            Results.BasicIntermediateResults.SectMidMaterialFyt[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidMaterialFytAsResult);
            Results.BasicIntermediateResults.SectMidMaterialFyw[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidMaterialFywAsResult);
            Results.BasicIntermediateResults.SectMidMaterialFyb[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidMaterialFybAsResult);
            Results.BasicIntermediateResults.SectMidMaterialFyCoversBottom[Index] = GetSectMidMaterialFyCoversBottomAsResult();


            // The Ahead section block has the same layout and order as the Back and Mid blocks.
            Results.BasicIntermediateResults.SectAheadTopFlangeWidth[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadTopFlangeWidthAsResult);
            Results.BasicIntermediateResults.SectAheadTopFlangeThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadTopFlangeThickAsResult);
            Results.BasicIntermediateResults.SectAheadWebDepth[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadWebDepthAsResult);
            Results.BasicIntermediateResults.SectAheadWebThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadWebThickAsResult);
            Results.BasicIntermediateResults.SectAheadBottomFlangeWidth[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadBottomFlangeWidthAsResult);
            Results.BasicIntermediateResults.SectAheadBottomFlangeThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadBottomFlangeThickAsResult);

            // The Ahead cover dimensions are direct calls.
            Results.BasicIntermediateResults.SectAheadCoverTopFlangeWidth[Index] = GetSectAheadCoverTopFlangeWidthAsResult();
            Results.BasicIntermediateResults.SectAheadCoverTopFlangeThick[Index] = GetSectAheadCoverTopFlangeThickAsResult();
            Results.BasicIntermediateResults.SectAheadCoverBottomFlangeWidth[Index] = GetSectAheadCoverBottomFlangeWidthAsResult();
            Results.BasicIntermediateResults.SectAheadCoverBottomFlangeThick[Index] = GetSectAheadCoverBottomFlangeThickAsResult();
            

            // The Ahead slab N, width, thickness and Y go through the calculator.
            Results.BasicIntermediateResults.SectAheadSlabN[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadSlabNAsResult);
            Results.BasicIntermediateResults.SectAheadSlabWidth[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadSlabWidthAsResult);
            Results.BasicIntermediateResults.SectAheadSlabThick[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadSlabThickAsResult);
            Results.BasicIntermediateResults.SectAheadSlabY[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadSlabYAsResult);

            // The Ahead LR pairs are written Y then Area, top before bottom.
            Results.BasicIntermediateResults.SectAheadLRTopY[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadLRTopYAsResult);
            Results.BasicIntermediateResults.SectAheadLRTopArea[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadLRTopAreaAsResult);
            Results.BasicIntermediateResults.SectAheadLRBottomY[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadLRBottomYAsResult);
            Results.BasicIntermediateResults.SectAheadLRBottomArea[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadLRBottomAreaAsResult);

            // This is the Ahead long-term factor, the last of the three written by this method.
            Results.BasicIntermediateResults.SectAheadLongTermFactor[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadLongTermFactorAsResult);

            // The Ahead yield slots are split as in the Back and Mid blocks, with direct calls for
            // the two covers.
            Results.BasicIntermediateResults.SectAheadMaterialFyCoversTop[Index] = GetSectAheadMaterialFyCoversTopAsResult();
            Results.BasicIntermediateResults.SectAheadMaterialFyt[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadMaterialFytAsResult);
            Results.BasicIntermediateResults.SectAheadMaterialFyw[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadMaterialFywAsResult);
            Results.BasicIntermediateResults.SectAheadMaterialFyb[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadMaterialFybAsResult);
            Results.BasicIntermediateResults.SectAheadMaterialFyCoversBottom[Index] = GetSectAheadMaterialFyCoversBottomAsResult();


            
            // Five moment slots are written per section, for Back, Mid and Ahead in turn: DC1,
            // DC2, DCW, LLIp and LLIm. All of them go through the calculator.
            Results.BasicIntermediateResults.SectBackMzDC1[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackMzDC1AsResult);
            Results.BasicIntermediateResults.SectBackMzDC2[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackMzDC2AsResult);
            Results.BasicIntermediateResults.SectBackMzDCW[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackMzDCWAsResult);
            Results.BasicIntermediateResults.SectBackMzLLIp[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackMzLLIpAsResult);
            Results.BasicIntermediateResults.SectBackMzLLIm[Index] = mResultCalculator.CalculateIntermediateResult(GetSectBackMzLLImAsResult);

            // The five Mid moment slots are written in the same order as the Back set.
            Results.BasicIntermediateResults.SectMidMzDC1[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidMzDC1AsResult);
            Results.BasicIntermediateResults.SectMidMzDC2[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidMzDC2AsResult);
            Results.BasicIntermediateResults.SectMidMzDCW[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidMzDCWAsResult);
            Results.BasicIntermediateResults.SectMidMzLLIp[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidMzLLIpAsResult);
            Results.BasicIntermediateResults.SectMidMzLLIm[Index] = mResultCalculator.CalculateIntermediateResult(GetSectMidMzLLImAsResult);

            // The five Ahead moment slots complete the per-section moments, in the same order as
            // Back and Mid.
            Results.BasicIntermediateResults.SectAheadMzDC1[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadMzDC1AsResult);
            Results.BasicIntermediateResults.SectAheadMzDC2[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadMzDC2AsResult);
            // The Ahead DCW slot and its getter are both named SecAheaddMzDCW, not with the
            // SectAhead prefix used by the rest of this block.
            Results.BasicIntermediateResults.SecAheaddMzDCW[Index] = mResultCalculator.CalculateIntermediateResult(GetSecAheaddMzDCWAsResult);
            // The Ahead LLIp slot is fed by GetSectAheadMzLLIAsResultp, whose name places the p
            // after AsResult, unlike the getters beside it.
            Results.BasicIntermediateResults.SectAheadMzLLIp[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadMzLLIAsResultp);
            Results.BasicIntermediateResults.SectAheadMzLLIm[Index] = mResultCalculator.CalculateIntermediateResult(GetSectAheadMzLLImAsResult);
            
            // Ml_deck and Ml_fin get one slot each, through the calculator.
            Results.BasicIntermediateResults.Ml_deck[Index]= mResultCalculator.CalculateIntermediateResult(GetMlDeckAsResult);
            Results.BasicIntermediateResults.Ml_fin[Index]= mResultCalculator.CalculateIntermediateResult(GetMlFinAsResult);

            // The lateral moment slots for the top are DC1, DC2, DW, LLIp and LLIm. Unlike the
            // section moment sets, this set names DW, not DCW.
            Results.BasicIntermediateResults.MzDC1_lat_Top[Index] = mResultCalculator.CalculateIntermediateResult(GetMzDC1LatTOPAsResult);
            Results.BasicIntermediateResults.MzDC2_lat_Top[Index] = mResultCalculator.CalculateIntermediateResult(GetMzDC2LatTOPAsResult);
            Results.BasicIntermediateResults.MzDW_lat_Top[Index] = mResultCalculator.CalculateIntermediateResult(GetMzDWLatTOPAsResult);
            Results.BasicIntermediateResults.MzLLIp_lat_Top[Index] = mResultCalculator.CalculateIntermediateResult(GetMzLLIpLatTOPAsResult);
            Results.BasicIntermediateResults.MzLLIm_lat_Top[Index] = mResultCalculator.CalculateIntermediateResult(GetMzLLImLatTOPAsResult);

            // The same five lateral moment slots are written for the bottom, in the same order as
            // the top set.
            Results.BasicIntermediateResults.MzDC1_lat_Bottom[Index] = mResultCalculator.CalculateIntermediateResult(GetMzDC1LatBOTTOMAsResult);
            Results.BasicIntermediateResults.MzDC2_lat_Bottom[Index] = mResultCalculator.CalculateIntermediateResult(GetMzDC2LatBOTTOMAsResult);
            Results.BasicIntermediateResults.MzDW_lat_Bottom[Index] = mResultCalculator.CalculateIntermediateResult(GetMzDWLatBOTTOMAsResult);
            Results.BasicIntermediateResults.MzLLIp_lat_Bottom[Index] = mResultCalculator.CalculateIntermediateResult(GetMzLLIpLatBOTTOMAsResult);
            Results.BasicIntermediateResults.MzLLIm_lat_Bottom[Index] = mResultCalculator.CalculateIntermediateResult(GetMzLLImLatBOTTOMAsResult);
            
            // The twelve design-option slots close the method. They take no path through
            // mResultCalculator and involve no call. Whatever these members yield when this method
            // runs is what lands at Index, so they must be set beforehand for the slot to show the
            // current choice. The BBP group writes bottom flange thickness, bottom width, top
            // thickness, then top width.
            Results.BasicIntermediateResults.BBPBottomFlangeThickDesOpt[Index] = mBBPBottomFlangeThickDesOptAsResult;
            Results.BasicIntermediateResults.BBPBottomFlangeWidthDesOpt[Index] = mBBPBottomFlangeWidthDesOptAsResult;
            Results.BasicIntermediateResults.BBPTopFlangeThickDesOpt[Index] = mBBPTopFlangeThickDesOptAsResult;
            Results.BasicIntermediateResults.BBPTopFlangeWidthDesOpt[Index] = mBBPTopFlangeWidthDesOptAsResult;

            // The MBP group writes the same four slots in the same order as BBP.
            Results.BasicIntermediateResults.MBPBottomFlangeThickDesOpt[Index] = mMBPBottomFlangeThickDesOptAsResult;
            Results.BasicIntermediateResults.MBPBottomFlangeWidthDesOpt[Index] = mMBPBottomFlangeWidthDesOptAsResult;
            Results.BasicIntermediateResults.MBPTopFlangeThickDesOpt[Index] = mMBPTopFlangeThickDesOptAsResult;
            Results.BasicIntermediateResults.MBPTopFlangeWidthDesOpt[Index] = mMBPTopFlangeWidthDesOptAsResult;
            
            // The EBP group writes the last four slots, again in that order.
            Results.BasicIntermediateResults.EBPBottomFlangeThickDesOpt[Index] = mEBPBottomFlangeThickDesOptAsResult;
            Results.BasicIntermediateResults.EBPBottomFlangeWidthDesOpt[Index] = mEBPBottomFlangeWidthDesOptAsResult;
            Results.BasicIntermediateResults.EBPTopFlangeThickDesOpt[Index] = mEBPTopFlangeThickDesOptAsResult;
            Results.BasicIntermediateResults.EBPTopFlangeWidthDesOpt[Index] = mEBPTopFlangeWidthDesOptAsResult;
            
        }
    }

}//End of namespace
