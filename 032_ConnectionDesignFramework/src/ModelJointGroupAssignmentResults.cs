/*
 * Immutable value that bundles a model joint group with a string array of errors and an array of
 * connection template data, all set once in the constructor.
 */
using ConnectionDesignFramework.Assignment;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework
{
    internal struct ModelJointGroupAssignmentResults
    {
        private readonly ModelJointGroup mModelJointGroup;
        private readonly string[] mErrors;
        /// <summary>
        /// The arrays are stored and returned as the same references, so callers can still change
        /// their elements even though the fields are readonly.
        /// </summary>
        private readonly IConnectionTemplateData[] mConnections;

        public ModelJointGroupAssignmentResults(ModelJointGroup ModelJointGroup, string[] Errors, IConnectionTemplateData[] Connections)
        {
            mModelJointGroup = ModelJointGroup;
            mErrors = Errors;
            mConnections = Connections;
        }

        public ModelJointGroup ModelJointGroup
        {
            get { return mModelJointGroup; }
        }

        public string[] Errors
        {
            get { return mErrors; }
        }

        public IConnectionTemplateData[] Connections
        {
            get { return mConnections; }
        }
    }
}
