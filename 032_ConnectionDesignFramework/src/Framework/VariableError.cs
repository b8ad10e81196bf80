/*
 * Immutable record of one error message tied to a variable by ID and name, exposed through
 * IVariableError.
 */
namespace ConnectionDesignFramework.Framework
{
    internal class VariableError : IVariableError
    {
        private readonly int mVariableID;
        private readonly string mVariableName;
        private readonly string mErrorMessage;

        public VariableError(int VariableID, string VariableName, string ErrorMessage)
        {
            mVariableID = VariableID;
            mVariableName = VariableName;
            mErrorMessage = ErrorMessage;
        }

        public int VariableID => mVariableID;

        public string VariableName => mVariableName;

        public string ErrorMessage => mErrorMessage;
    }
}
