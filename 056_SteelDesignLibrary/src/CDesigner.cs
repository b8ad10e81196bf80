/*
 * Abstract base for a designer bound to one member M and one force F; subclasses implement Design
 * and AssignResults, which writes results into an MDR at a given index.
 */
namespace SteelDesignLibrary
{

    public abstract class CDesigner<M, F, MDR>
        where M : CMember
        where F : IForceBase
    {

        private readonly M mMember;
        private readonly F mForce;

        public abstract void Design();

        public abstract void AssignResults(MDR Results, int Index);

        /// <summary>
        /// Turns a missing intermediate result into null instead of reading its Value, so callers
        /// get a nullable double either way.
        /// </summary>
        protected double? IntermediateResultToNullable(IIntermediateResult Result)
        {
            if (Result == null)
            {
                return null;
            }

            return Result.Value;
        }

        protected M GetMember()
        {
            return mMember;
        }

        public CDesigner(M Member, F Force)
        {
            mMember = Member;
            mForce = Force;
        }

    }

}
