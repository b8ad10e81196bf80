/*
 * Read-only indexed view over the assigned connection data for one model joint.
 */
namespace ConnectionDesignFramework.Framework
{
    internal class ModelJointAssignedConnections : IModelJointAssignedConnections
    {
        private readonly IAssignedConnectionData[] mItems;

        public ModelJointAssignedConnections(IAssignedConnectionData[] AssignedConnectionsData)
        {
            mItems = AssignedConnectionsData;
        }

        public int Count
        {
            get
            {
                // A null array reads as zero items, but the indexer still needs a non-null array
                // and an index from 0 to Count - 1.
                if (mItems != null)
                    return mItems.Length;
                return 0;
            }
        }

        public IAssignedConnectionData this[int Index] => 
            mItems[Index];
    }
}
