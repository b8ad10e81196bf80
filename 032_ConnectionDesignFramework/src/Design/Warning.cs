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
            // Equals is not overridden, so hash-based collections still compare by reference; a
            // null owner throws here.
            return 31 * mID.GetHashCode() + mOwner.GetHashCode();
        }
    }
}
