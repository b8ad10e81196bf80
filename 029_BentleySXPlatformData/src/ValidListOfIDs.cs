using System;
using System.Collections.Generic;
using System.Text;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// This class validates a list of new IDs to be assigned to rows, keeping only the changes that are
    /// really needed and logging the reasons why a list is rejected.
    /// </summary>
    internal class ValidListOfIDs
    {
        /// <summary>
        /// The handler of the rows whose IDs will be changed
        /// </summary>
        private readonly RowsHandler m_rows;

        /// <summary>
        /// Checks that the list exists and is not empty
        /// </summary>
        /// <param name="newIDs">The list of new IDs</param>
        /// <returns>True if the list can be processed</returns>
        private bool CheckIntegrityOfTheList(Dictionary<Guid, int> newIDs)
        {
            // Each failing check appends a reason to the shared log and returns false. The log is
            // never cleared between calls.
            bool valid = false;

            if (newIDs == null)
            {
                m_log.Append("The list of IDs to be changed must not be null");
            }
            else if (newIDs.Count == 0)
            {
                m_log.Append("The list of IDs to be changed must not be empty");
            }
            else
            {
                valid = true;
            }

            return valid;
        }

        /// <summary>
        /// Checks every pair of the list and collects the ones that really change the ID of a row
        /// </summary>
        /// <param name="newIDs">The list of new IDs</param>
        /// <returns>True if all the pairs are correct</returns>
        private bool CheckIntegrityOfTheIDs(Dictionary<Guid, int> newIDs)
        {
            // Cleared so that a second validation does not carry over pairs from the first.
            m_list.Clear();
            List<int> usedIDs = new List<int>();

            foreach (KeyValuePair<Guid, int> pair in newIDs)
            {
                Guid guid = pair.Key;
                int  id   = pair.Value;

                // Zero is rejected because CheckValidityOfTheIDs uses 0 to mark a row that still
                // needs an ID.
                if (id == 0)
                {
                    m_log.Append("All IDs must be different to zero");
                    return false;
                }

                if (!m_rows.Contains(guid))
                {
                    m_log.Append(string.Format("The guid = '{0}' was not found", guid));
                    return false;
                }

                // Pairs that keep a row's current ID are dropped. They are neither duplicates nor
                // changes.
                if (m_rows[guid] != id)
                {
                    // Duplicates are detected only among real changes. For example, A→5 and B→5
                    // fails, but a row already holding 5 and mapped to 5 does not count.
                    if (usedIDs.Contains(id))
                    {
                        m_log.Append(string.Format("The ID = '{0}' has been used more than one time", id));
                        return false;
                    }

                    usedIDs.Add(id);
                    m_list.Add(guid, id);
                }
            }

            return true;
        }

        /// <summary>
        /// Checks that every row whose current ID is taken by another row is also given a new ID
        /// </summary>
        /// <returns>True if the list of changes is complete</returns>
        private bool CheckValidityOfTheIDs()
        {
            Dictionary<Guid, int> changes = new Dictionary<Guid, int>();
            int pending = 0;

            // Example: A has 1, B has 2, and the list is A→2. Taking 2 displaces B, which is
            // marked 0 and counts as pending. Adding B→1 resolves it only if B's pair comes later
            // in the dictionary order.
            foreach (KeyValuePair<Guid, int> pair in m_list)
            {
                Guid guid = pair.Key;
                int  id   = pair.Value;

                if (!changes.ContainsKey(guid))
                {
                    changes.Add(guid, id);

                    Guid occupant;
                    // The row currently holding the target ID must also be moved, otherwise two
                    // rows would share that ID.
                    if (m_rows.TryContainsGuid(id, out occupant) && !changes.ContainsKey(occupant))
                    {
                        changes.Add(occupant, 0);
                        pending++;
                    }
                }
                else
                {
                    int current = changes[guid];
                    // A row first seen as displaced is settled when its own new ID appears later.
                    if (current == 0)
                    {
                        pending--;
                        changes[guid] = id;

                        Guid holder;
                        // The row currently holding this new ID must also be moved.
                        if (m_rows.TryContainsGuid(id, out holder) && !changes.ContainsKey(holder))
                        {
                            changes.Add(holder, 0);
                            pending++;
                        }
                    }
                }
            }

            // Validity needs every displaced row to have received a new ID somewhere in the list.
            bool valid = pending == 0;

            if (!valid)
            {
                foreach (KeyValuePair<Guid, int> pair in changes)
                {
                    if (pair.Value == 0)
                    {
                        m_log.Append(string.Format("Row with guid = '{0}' need to be changed to make valid this list", pair.Key));
                    }
                }

                // On failure nothing is left in ValidIDs, so callers cannot apply a partial list.
                m_list.Clear();
            }

            return valid;
        }

        /// <summary>
        /// The log of the validation
        /// </summary>
        private readonly StringBuilder m_log = new StringBuilder();

        /// <summary>
        /// The list of IDs that are valid to be changed
        /// </summary>
        private readonly Dictionary<Guid, int> m_list = new Dictionary<Guid, int>();

        /// <summary>
        /// Constructor of this object
        /// </summary>
        /// <param name="rows">The handler of the rows</param>
        public ValidListOfIDs(RowsHandler rows)
        {
            m_rows = rows;
        }

        /// <summary>
        /// Validates the list of new IDs
        /// </summary>
        /// <param name="newIDs">The new IDs per row guid</param>
        /// <returns>True if the list is valid</returns>
        public bool ValidateList(Dictionary<Guid, int> newIDs)
        {
            m_log.Append("Log for validation of the list of IDs that will be changed");
            m_log.Append("----------------------------------------------------------");

            try
            {
                if (!CheckIntegrityOfTheList(newIDs))
                {
                    return false;
                }

                if (!CheckIntegrityOfTheIDs(newIDs))
                {
                    return false;
                }

                if (!CheckValidityOfTheIDs())
                {
                    return false;
                }

                return true;
            }
            finally
            {
                // The closing separator is written on every exit path, including early returns.
                m_log.Append("----------------------------------------------------------");
            }
        }

        /// <summary>
        /// The IDs that are valid to be changed
        /// </summary>
        public Dictionary<Guid, int> ValidIDs
        {
            get { return m_list; }
        }

        /// <summary>
        /// The log of the validation
        /// </summary>
        public StringBuilder Log
        {
            get { return m_log; }
        }
    }
}
