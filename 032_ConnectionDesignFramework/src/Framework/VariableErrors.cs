/*
 * Gathers variable-specific errors and general messages in two separate lists exposed through
 * IVariableErrors. Count and the indexer cover only the variable errors; general messages are read
 * through GeneralErrors.
 */
using System.Collections.Generic;

namespace ConnectionDesignFramework.Framework
{
    internal class VariableErrors : IVariableErrors
    {
        private readonly List<IVariableError> mList = new List<IVariableError>();
        private readonly GeneralErrors mGeneralErrors = new GeneralErrors();

        /// <summary>
        /// Entries keep insertion order, and duplicates are not filtered.
        /// </summary>
        public void Add(int VariableID, string VariableName, string ErrorMessage)
        {
            mList.Add(new VariableError(VariableID, VariableName, ErrorMessage));
        }

        public void Add(string ErrorMessage)
        {
            mGeneralErrors.Add(ErrorMessage);
        }

        /// <summary>
        /// Implemented explicitly, so these members are reachable only through an IVariableErrors
        /// reference.
        /// </summary>
        int IVariableErrors.Count => mList.Count;

        IVariableError IVariableErrors.this[int Index] => mList[Index];

        IGeneralErrors IVariableErrors.GeneralErrors => mGeneralErrors;

        private class GeneralErrors : IGeneralErrors
        {
            private readonly List<string> mList = new List<string>();

            public void Add(string Error)
            {
                mList.Add(Error);
            }

            public int Count => mList.Count;

            public string this[int Index] => mList[Index];
        }
    }
}
