namespace ConnectionDesignFramework.Design
{
    public class Warning
    {
        private readonly int mID;
        private readonly object mOwner;

        public Warning(object Owner, int ID)
        {
            mOwner = Owner;
            mID = ID;
        }

        public int ID => mID;

        public object Owner => mOwner;

        public override int GetHashCode()
        {
            // A null owner throws here.
            return 31 * mID.GetHashCode() + mOwner.GetHashCode();
        }

        /// <summary>The same owner (by reference, as Warnings compares owners) and the same ID.</summary>
        public override bool Equals(object obj)
        {
            var vOther = obj as Warning;
            return vOther != null && vOther.mOwner == mOwner && vOther.mID == mID;
        }
    }
}
