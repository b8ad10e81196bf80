/*
 * Packages per-load-combination beam forces in the shape the connection design framework reads
 * through IBeamAASHTO and IForcesAASHTO. CCdfAAHSTOForces allocates one array per quantity, each
 * sized to the number of load combinations, so index i in every array refers to the same
 * combination. CBeamAASHTOForces simply carries such a forces object. Nothing here fills the
 * arrays. Because every property has a public setter, any array can be swapped for one of another
 * length, which would break that index alignment.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;

namespace EvdaDex
{
/// <summary>
/// Wraps a forces object as a beam; Forces has a public setter, so it can also be supplied or
/// replaced after construction.
/// </summary>
class CBeamAASHTOForces : IBeamAASHTO
{
    public IForcesAASHTO Forces { get; set; }
        public CBeamAASHTOForces(IForcesAASHTO _forces)
        {
            // A null argument leaves Forces at its default of null, the same as never assigning
            // it.
            if (_forces != null)
            {
                Forces = _forces;
            }
        }
}

/// <summary>
/// Holds 47 arrays, 45 of doubles and 2 of integers, all indexed by load combination.
/// </summary>
class CCdfAAHSTOForces : IForcesAASHTO
    {
        public IDoubleArray Eta              { get; set; }
        /// <summary>
        /// One integer per combination, stored alongside the doubles with the same indexing.
        /// </summary>
        public IIntArray    LoadType         { get; set; }
        /// <summary>
        /// M22 arrays come in Top and Bottom pairs for each suffix, while M33, MLTB and V2 have one
        /// array per suffix. The suffixes DC1, DC2, DW, FSW and LL recur across the moment, shear
        /// and factor groups.
        /// </summary>
        public IDoubleArray M22TopDC1        { get; set; }
        public IDoubleArray M22TopDC2        { get; set; }
        public IDoubleArray M22TopDW         { get; set; }
        public IDoubleArray M22TopFSW        { get; set; }
        public IDoubleArray M22BottomDC1     { get; set; }
        public IDoubleArray M22BottomDC2     { get; set; }
        public IDoubleArray M22BottomDW      { get; set; }
        public IDoubleArray M22BottomFSW     { get; set; }
        public IDoubleArray M22TopLLNeg      { get; set; }
        public IDoubleArray M22BottomLLNeg   { get; set; }
        public IDoubleArray M22TopLLPos      { get; set; }
        public IDoubleArray M22BottomLLPos   { get; set; }
        public IDoubleArray M33DC1           { get; set; }
        public IDoubleArray M33DC2           { get; set; }
        public IDoubleArray M33DW            { get; set; }
        public IDoubleArray M33FSW           { get; set; }
        public IDoubleArray M33LLNeg         { get; set; }
        public IDoubleArray M33LLPos         { get; set; }
        /// <summary>
        /// Max and Min factor arrays carry one LL array rather than separate Neg and Pos arrays.
        /// Nothing here ties a factor to its matching force array except the shared suffix and
        /// index.
        /// </summary>
        public IDoubleArray MaxFactorDC1     { get; set; }
        public IDoubleArray MaxFactorDC2     { get; set; }
        public IDoubleArray MaxFactorDW      { get; set; }
        public IDoubleArray MaxFactorFSW     { get; set; }
        public IDoubleArray MaxFactorLL      { get; set; }
        public IDoubleArray MinFactorDC1     { get; set; }
        public IDoubleArray MinFactorDC2     { get; set; }
        public IDoubleArray MinFactorDW      { get; set; }
        public IDoubleArray MinFactorFSW     { get; set; }
        public IDoubleArray MinFactorLL      { get; set; }
        public IDoubleArray MLTBDC1          { get; set; }
        public IDoubleArray MLTBDC2          { get; set; }
        public IDoubleArray MLTBDW           { get; set; }
        public IDoubleArray MLTBFSW          { get; set; }
        public IDoubleArray MLTBLLNeg        { get; set; }
        public IDoubleArray MLTBLLPos        { get; set; }
        public IDoubleArray V2DC1            { get; set; }
        public IDoubleArray V2DC2            { get; set; }
        public IDoubleArray V2DW             { get; set; }
        public IDoubleArray V2FSW            { get; set; }
        public IDoubleArray V2LLNeg          { get; set; }
        public IDoubleArray V2LLPos          { get; set; }

        /// <summary>
        /// These follow the same Top/Bottom and Pos/Neg split as the M22 LL arrays.
        /// </summary>
        public IDoubleArray AlphaBottomPos   { get; set; }
        public IDoubleArray AlphaBottomNeg   { get; set; }
        public IDoubleArray AlphaTopPos      { get; set; }
        public IDoubleArray AlphaTopNeg      { get; set; }

        /// <summary>
        /// Kept as one integer per combination like LoadType, not as a single flag for the whole
        /// beam.
        /// </summary>
        public IIntArray    Composite        { get; set; }

        /// <summary>
        /// A count of 3 yields arrays of length 3 for all 47 properties, so each combination has
        /// one slot in every quantity. The count is passed straight to DoubleArray and IntArray
        /// without checks, so their behaviour decides what a zero or negative count does.
        /// </summary>
        public CCdfAAHSTOForces(int noOfLoadCombinations)
        {
            Eta = new DoubleArray(noOfLoadCombinations);
            LoadType = new IntArray(noOfLoadCombinations);
            M22TopDC1 = new DoubleArray(noOfLoadCombinations);
            M22TopDC2 = new DoubleArray(noOfLoadCombinations);
            M22TopDW = new DoubleArray(noOfLoadCombinations);
            M22TopFSW = new DoubleArray(noOfLoadCombinations);
            M22BottomDC1 = new DoubleArray(noOfLoadCombinations);
            M22BottomDC2 = new DoubleArray(noOfLoadCombinations);
            M22BottomDW = new DoubleArray(noOfLoadCombinations);
            M22BottomFSW = new DoubleArray(noOfLoadCombinations);
            M22TopLLNeg = new DoubleArray(noOfLoadCombinations);
            M22BottomLLNeg = new DoubleArray(noOfLoadCombinations);
            M22TopLLPos = new DoubleArray(noOfLoadCombinations);
            M22BottomLLPos = new DoubleArray(noOfLoadCombinations);
            M33DC1 = new DoubleArray(noOfLoadCombinations);
            M33DC2 = new DoubleArray(noOfLoadCombinations);
            M33DW = new DoubleArray(noOfLoadCombinations);
            M33FSW = new DoubleArray(noOfLoadCombinations);
            M33LLNeg = new DoubleArray(noOfLoadCombinations);
            M33LLPos = new DoubleArray(noOfLoadCombinations);
            MaxFactorDC1 = new DoubleArray(noOfLoadCombinations);
            MaxFactorDC2 = new DoubleArray(noOfLoadCombinations);
            MaxFactorDW = new DoubleArray(noOfLoadCombinations);
            MaxFactorFSW = new DoubleArray(noOfLoadCombinations);
            MaxFactorLL = new DoubleArray(noOfLoadCombinations);
            MinFactorDC1 = new DoubleArray(noOfLoadCombinations);
            MinFactorDC2 = new DoubleArray(noOfLoadCombinations);
            MinFactorDW = new DoubleArray(noOfLoadCombinations);
            MinFactorFSW = new DoubleArray(noOfLoadCombinations);
            MinFactorLL = new DoubleArray(noOfLoadCombinations);
            MLTBDC1 = new DoubleArray(noOfLoadCombinations);
            MLTBDC2 = new DoubleArray(noOfLoadCombinations);
            MLTBDW = new DoubleArray(noOfLoadCombinations);
            MLTBFSW = new DoubleArray(noOfLoadCombinations);
            MLTBLLNeg = new DoubleArray(noOfLoadCombinations);
            MLTBLLPos = new DoubleArray(noOfLoadCombinations);
            V2DC1 = new DoubleArray(noOfLoadCombinations);
            V2DC2 = new DoubleArray(noOfLoadCombinations);
            V2DW = new DoubleArray(noOfLoadCombinations);
            V2FSW = new DoubleArray(noOfLoadCombinations);
            V2LLNeg = new DoubleArray(noOfLoadCombinations);
            V2LLPos = new DoubleArray(noOfLoadCombinations);
            AlphaBottomPos = new DoubleArray(noOfLoadCombinations);
            AlphaBottomNeg = new DoubleArray(noOfLoadCombinations);
            AlphaTopPos = new DoubleArray(noOfLoadCombinations);
            AlphaTopNeg = new DoubleArray(noOfLoadCombinations);

            Composite = new IntArray(noOfLoadCombinations);
    }
   }
}
