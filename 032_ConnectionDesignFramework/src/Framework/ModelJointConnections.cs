/*
 * Keeps a model joint's connections in insertion order in a list, with a parallel dictionary
 * mapping each connection to its class name. Add and Remove update both together so they hold the
 * same connections; enumeration walks the list, while ClassNames reads the dictionary.
 */
using System.Collections.Generic;
using System.Linq;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Describes a modeljoint connections
    /// </summary>
    class ModelJointConnections : IModelJointConnections
    {
        #region Private Contents

        /// <summary>
        /// Enumeration order comes from this list; changing it while a foreach is running over it
        /// throws InvalidOperationException.
        /// </summary>
        private readonly List<IModelJointConnection> mList = new List<IModelJointConnection>();
        /// <summary>
        /// Keyed by the connection itself, so adding a connection equal to one already held throws
        /// ArgumentException.
        /// </summary>
        private readonly Dictionary<IModelJointConnection, string> mClasses = new Dictionary<IModelJointConnection, string>();

        // Returns the class names of all connections
        private string[] GetClassNames()
        {
            List<string> lList = new List<string>();
            foreach (IModelJointConnection lConnection in mClasses.Keys)
            {
                // One entry per connection, so a class shared by two connections appears twice,
                // and the order follows the dictionary rather than the list; a new array is built
                // on each access.
                lList.Add(mClasses[lConnection]);
            }
            return lList.ToArray();
        }

        #endregion

        #region Class Methods

        // Adds a new Connection
        public void Add(ModelJointConnection ModelJointConnection)
        {
            mList.Add(ModelJointConnection);
            mClasses.Add(ModelJointConnection, ModelJointConnection.ConnectionClassName);
        }

        // Removes a Connection
        public void Remove(IModelJointConnection ModelJointConnection)
        {
            // Both removals quietly do nothing for a connection that is not held.
            mList.Remove(ModelJointConnection);
            mClasses.Remove(ModelJointConnection);
        }

        // Removes several Connections
        public void Remove(IModelJointConnection[] ModelJointConnections)
        {
            foreach (var ModelJointConnection in ModelJointConnections)
            {
                Remove(ModelJointConnection);
            }
        }

        #endregion

        #region IEnumerable Implementation

        public IEnumerator<IModelJointConnection> GetEnumerator()
        {
            return mList.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return mList.GetEnumerator();
        }

        #endregion

        #region Properties

        // Enumerable of all different conection classes in this group
        public string[] ClassNames { get { return GetClassNames(); } }

        // Indicates if this connection group has ModelJointConnection objects or not
        public bool IsEmpty { get { return mList.Count == 0; } }

        #endregion
    }
}
