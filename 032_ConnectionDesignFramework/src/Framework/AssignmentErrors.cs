/*
 * Gathers assignment error messages and collapses repeats, keeping general messages apart from
 * per-connection ones. A connection error is keyed by the connection and the message together. The
 * variable names reported against the same key are merged into one line when Messages is read.
 */
using Bentley.SXPlatform.Data;

namespace ConnectionDesignFramework.Framework
{
    internal class AssignmentErrors
    {
        private readonly DictionaryList<string, HashSetList<string>> mConnectionErrors = 
            new DictionaryList<string, HashSetList<string>>();

        private readonly HashSetList<string> mGeneralErrors = new HashSetList<string>();

        private string GetConnectionErrorMessage(string ErrorMessage, HashSetList<string> Variables)
        {
            if (Variables != null && Variables.Count != 0)
                return ErrorMessage + " (" + string.Join(", ", Variables.Items) + ")";
            return ErrorMessage;
        }

        public void Add(string Connection, string ErrorMessage, string VariableName)
        {
            // Example: connection "C1" with message "Bad size" gives the key "C1: Bad size"; later
            // calls with the same pair only add variable names to that key.
            var key = Connection + ": " + ErrorMessage;
            HashSetList<string> hashSetList = null;
            if (!mConnectionErrors.TryGetValue(key, out hashSetList))
            {
                // A key first added without a variable stores null in place of a set, and a set is
                // created later only if a variable name arrives.
                if (VariableName != null)
                    hashSetList = new HashSetList<string>();
                mConnectionErrors.Add(key, hashSetList);
            }
            if (VariableName == null)
                return;
            if (hashSetList == null)
            {
                hashSetList = new HashSetList<string>();
                mConnectionErrors[key] = hashSetList;
            }
            if (hashSetList.Contains(VariableName))
                return;
            hashSetList.Add(VariableName);
        }

        public void Add(string Acronym, string ErrorMessage)
        {
            Add(Acronym, ErrorMessage, null);
        }

        public void Add(string GeneralErrorMessage)
        {
            mGeneralErrors.Add(GeneralErrorMessage);
        }

        public string[] Messages
        {
            get
            {
                // Returns null rather than an empty array when nothing was recorded. Otherwise
                // general messages come first, then one line per connection key, such as "C1: Bad
                // size (W, t)".
                if (mGeneralErrors.Count + mConnectionErrors.Count == 0)
                    return null;
                var stringList = new System.Collections.Generic.List<string>(mGeneralErrors.Count + mConnectionErrors.Count);
                foreach (var generalError in mGeneralErrors)
                    stringList.Add(generalError);
                foreach (var connectionError in mConnectionErrors)
                    stringList.Add(GetConnectionErrorMessage(connectionError.Key, connectionError.Value));
                return stringList.ToArray();
            }
        }
    }
}
