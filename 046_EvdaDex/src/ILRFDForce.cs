/*
 * Extends a force record with settable arrays. These hold limit states and Eta values, minimum and
 * maximum factors for DC1, DC2, DW, FSW and LL, and V2, M22 top, M22 bottom and M33 values for
 * each of those loads, with LL split into Pos and Neg. They also hold Alpha values, composite
 * flags and names. Each array is a separate property, so nothing enforces equal lengths, and code
 * that reads one index across several arrays must keep all of them aligned.
 */
namespace EvdaDex
{
    public interface ILRFDForce : IForceBase
    {
        /// <summary>
        /// Typed as ELimitState[], not ELoadType[].
        /// </summary>
        CLRFDSpliceDesignCode.ELimitState[] LoadType { get; set; }

        double[] Eta { get; set; }

        double[] MinFactorDC1 { get; set; }

        double[] MaxFactorDC1 { get; set; }

        double[] MinFactorDC2 { get; set; }

        double[] MaxFactorDC2 { get; set; }

        double[] MinFactorDW { get; set; }

        double[] MaxFactorDW { get; set; }

        double[] MinFactorFSW { get; set; }

        double[] MaxFactorFSW { get; set; }

        double[] MinFactorLL { get; set; }

        double[] MaxFactorLL { get; set; }

        double[] V2DC1 { get; set; }

        double[] M22TopDC1 { get; set; }

        double[] M22BottomDC1 { get; set; }

        double[] M33DC1 { get; set; }

        double[] V2DC2 { get; set; }

        double[] M22TopDC2 { get; set; }

        double[] M22BottomDC2 { get; set; }

        double[] M33DC2 { get; set; }

        double[] V2DW { get; set; }

        double[] M22TopDW { get; set; }

        double[] M22BottomDW { get; set; }

        double[] M33DW { get; set; }

        double[] V2FSW { get; set; }

        double[] M22TopFSW { get; set; }

        double[] M22BottomFSW { get; set; }

        double[] M33FSW { get; set; }

        double[] V2LLPos { get; set; }

        double[] M22TopLLPos { get; set; }

        double[] M22BottomLLPos { get; set; }

        double[] M33LLPos { get; set; }

        double[] V2LLNeg { get; set; }

        double[] M22TopLLNeg { get; set; }

        double[] M22BottomLLNeg { get; set; }

        double[] M33LLNeg { get; set; }

        double[] AlphaBottomPos { get; set; }

        double[] AlphaBottomNeg { get; set; }

        double[] AlphaTopPos { get; set; }

        double[] AlphaTopNeg { get; set; }

        bool[] Composite { get; set; }

        string[] Name { get; set; }
    }
}
