using ConnectionDesignFramework.Framework;
using System;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Assignment results
    /// </summary>
    class AssignmentResults : IAssignmentResults
    {
        #region Private Contents

        private readonly IModelJointAssignmentResults[] mResults;
        private readonly int mTotalConectionAssigned;

        #endregion

        #region Constructors

        /// <param name="TotalConectionsAssigned"></param>
        /// <param name="Results"></param>
        public AssignmentResults(int TotalConectionsAssigned, IModelJointAssignmentResults[] Results)
        {
            // The total is stored as given and is not derived from Results.
            mTotalConectionAssigned = TotalConectionsAssigned;
            mResults = Results;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Total count of assigned connections
        /// </summary>
        public int TotalConnectionsAssigned { get { return mTotalConectionAssigned; } }

        /// <summary>
        /// Count of model joint results
        /// </summary>
        public int Count { get { return mResults.Length; } }

        /// <summary>
        /// Model joint results at an index
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public IModelJointAssignmentResults this[int Index]
        {
            get { return mResults[Index]; }
        }

        #endregion
    }
}
