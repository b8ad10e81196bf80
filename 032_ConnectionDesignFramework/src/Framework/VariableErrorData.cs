/*
 * Value object for a variable error, compared by name ignoring case, by variable ID and by error
 * ID.
 */
using System;

namespace ConnectionDesignFramework.Framework
{
    internal class VariableErrorData
    {
        private readonly string mVariableName;
        private readonly int mErrorID;
        private readonly int mVariableID;
        private readonly int mHashCode;

        public VariableErrorData(string VariableName, int VariableID, int ErrorID)
        {
            mVariableName = VariableName;
            mErrorID = ErrorID;
            mVariableID = VariableID;
            // The hash mixes only the name and the error ID and is computed once; a null
            // VariableName throws here.
            mHashCode = VariableName.GetHashCode() + ErrorID.GetHashCode();
        }

        public string VariableName => mVariableName;

        public int ErrorID => mErrorID;

        public int VariableID => mVariableID;

        public override bool Equals(object obj)
        {
            // The stored hashes are compared first as a quick reject, so two objects are equal
            // only if their hashes match as well as all three fields.
            if (!(obj is VariableErrorData variableErrorData) || variableErrorData.mHashCode != mHashCode)
                return false;
            if (!mVariableName.Equals(variableErrorData.VariableName, StringComparison.OrdinalIgnoreCase))
                return false;
            if (mVariableID != variableErrorData.VariableID)
                return false;
            if (mErrorID != variableErrorData.ErrorID)
                return false;
            return true;
        }

        public override int GetHashCode() => mHashCode;
    }
}
