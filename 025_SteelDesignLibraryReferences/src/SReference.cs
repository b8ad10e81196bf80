/*
 * Pairs a priority with a reference in a read-only value whose equality and hash code depend only
 * on the reference's Value, so two entries that differ only in priority compare equal.
 */
namespace SteelDesignLibrary.References
{
    internal struct SReference
    {
        private readonly EPriority mPriority;
        private readonly IReference mReference;

        public SReference(EPriority Priority, IReference Reference)
        {
            this.mPriority = Priority;
            this.mReference = Reference;
        }

        public EPriority Priority
        {
            get
            {
                return this.mPriority;
            }
        }

        public IReference Reference
        {
            get
            {
                return this.mReference;
            }
        }

        public override int GetHashCode()
        {
            // A null Reference or a null Value both hash to 0.
            object value = this.Reference == null ? null : Reference.Value;
            return value == null ? 0 : value.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Only another SReference can compare equal; any other object, or null, gives false.
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }
            else
            {
                SReference other = (SReference)obj;
                // If either Reference is null, the two are equal only when both are null, and
                // Value is never read.
                if (this.Reference == null || other.Reference == null)
                {
                    return this.Reference == other.Reference;
                }
                return this.Reference.Value == other.Reference.Value;
            }
        }
    }
}
