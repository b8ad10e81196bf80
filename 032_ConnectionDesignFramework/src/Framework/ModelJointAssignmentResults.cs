/*
 * Holds the result of assigning connections to one model joint: either the assigned connections or
 * the errors.
 */
namespace ConnectionDesignFramework.Framework
{
    internal class ModelJointAssignmentResults : IModelJointAssignmentResults
    {
        private readonly int mJointID;
        private readonly Errors mErrors;
        private readonly ModelJointAssignedConnections mConnections;

        /// <summary>
        /// Each public constructor chains here with the other argument set to null, so at most one
        /// of Errors and Connections is non-null.
        /// </summary>
        private ModelJointAssignmentResults(
          int JointID,
          Errors Errors,
          ModelJointAssignedConnections Connections)
        {
            mJointID = JointID;
            mErrors = Errors;
            mConnections = Connections;
        }

        public ModelJointAssignmentResults(int JointID, ModelJointAssignedConnections Connections)
          : this(JointID, null, Connections)
        {
        }

        public ModelJointAssignmentResults(int JointID, Errors Errors)
          : this(JointID, Errors, null)
        {
        }

        public int ModelJointID => mJointID;

        public IErrors Errors => mErrors;

        public IModelJointAssignedConnections Connections => mConnections;
    }
}
