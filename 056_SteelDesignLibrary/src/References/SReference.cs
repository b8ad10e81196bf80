/*
 * Pairs a reference with its priority for storage in CReferences; equality depends on the
 * reference's Value alone.
 */
namespace SteelDesignLibrary.References
{

    internal struct SReference
    {

        private readonly EPriority mPriority;
        private readonly IReference mReference;

        public SReference(EPriority Priority, IReference Reference)
        {

            mPriority = Priority;
            mReference = Reference;

        }

        public EPriority Priority
        {
            get
            {
                return mPriority;
            }
        }

        public IReference Reference
        {
            get
            {
                return mReference;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equal only when obj is also an SReference with the same Reference.Value; priorities are
        /// ignored, so (High, 5) equals (Low, 5), which lets the duplicate check in CReferences
        /// match an entry whatever its priority.
        /// </summary>
        public override bool Equals(object obj)
        {

            if ((obj == null) || (GetType() != obj.GetType()))
            {
                return false;
            }

            return Reference.Value == ((SReference)obj).Reference.Value;

        }

    }


}
