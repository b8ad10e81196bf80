/*
 * Collects references during a calculation: AddReference stores a reference with its priority only
 * while collecting is enabled, and by default skips one whose Value is already stored. References
 * hands out a snapshot of what has been collected. Reset empties the list and turns both
 * collecting and duplicates off again. Turning a reference ID into text is left to subclasses.
 */
namespace SteelDesignLibrary.References
{

    public abstract class CReferences : IReferenceList, IReferenceRetriever, IReferenceConversor
    {
        public abstract string ToString(int ReferenceID);

        private readonly System.Collections.Generic.List<SReference> mList = new System.Collections.Generic.List<SReference>();

        private bool mEnabled = false;
        private bool mAllowDuplicateReferences = false;

        private void Clear()
        {
            mList.Clear();
        }

        /// <summary>
        /// IndexOf uses SReference.Equals, which compares only Reference.Value, so the same value
        /// stored at another priority counts as present.
        /// </summary>
        private bool ReferenceExist(SReference Reference)
        {
            return !(mList.IndexOf(Reference) == -1);
        }

        /// <summary>
        /// After Reset, Enable must be called again before any later AddReference takes effect.
        /// </summary>
        public virtual void Reset()
        {

            Clear();

            mEnabled = false;
            mAllowDuplicateReferences = false;

        }

        /// <summary>
        /// Wraps a new array copied from the list, so references added after this call do not
        /// appear in a result already handed out.
        /// </summary>
        public virtual IReferences References
        {
            get
            {

                return new CReferenceList(this, mList.ToArray());

            }
        }

        public virtual void AddReference(int Reference, EPriority Priority)
        {

            AddReference(new CReference(Reference), Priority);

        }

        /// <summary>
        /// Example: with duplicates off, adding value 5 as High and then 5 as Low keeps only the
        /// High entry; after AllowDuplicateReferences both entries are kept.
        /// </summary>
        public void AddReference(IReference Reference, EPriority Priority)
        {

            if (!mEnabled)
            {
                return;
            }

            SReference newReference = new SReference(Priority, Reference);

            if (!mAllowDuplicateReferences)
            {
                if (ReferenceExist(newReference))
                {
                    return;
                }
            }

            mList.Add(newReference);

        }

        public virtual void Enable()
        {
            mEnabled = true;
        }

        public virtual void Disable()
        {
            mEnabled = false;
        }

        public void AllowDuplicateReferences()
        {
            mAllowDuplicateReferences = true;
        }

    }

}
