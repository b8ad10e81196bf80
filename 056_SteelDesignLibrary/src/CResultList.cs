/*
 * Fixed-size array of results with one slot per force. Each slot holds the type's default, null
 * for reference types, until it is assigned through the indexer.
 */
namespace SteelDesignLibrary
{
    public class CResultList<IR> : IResultList<IR> where IR : IIntermediateResult
    {
        private readonly IR[] mResultList;

        public CResultList(int ForceCount)
        {
            mResultList = new IR[ForceCount];
        }

        public IR this[int ForceIndex]
        {
            get { return mResultList[ForceIndex]; }
            set { mResultList[ForceIndex] = value; }
        }
    }
}
