/*
 * Append-only list of variable error records, enumerated as plain objects; duplicates are kept
 * because Add does not check equality.
 */
using System.Collections.Generic;

namespace ConnectionDesignFramework.Framework
{
    internal class VariableErrorDataList : System.Collections.IEnumerable
    {
        private readonly List<VariableErrorData> mList = new List<VariableErrorData>();

        public void Add(string VariableName, int VariableID, int ErrorID)
        {
            mList.Add(new VariableErrorData(VariableName, VariableID, ErrorID));
        }

        public System.Collections.IEnumerator GetEnumerator() => mList.GetEnumerator();
    }
}
