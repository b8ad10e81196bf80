using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// The stack that records the changes made to tables so that they can be undone. Changes
    /// pushed between Begin and End form one step.
    /// </summary>
    public interface ITransactionStack
    {
        void Begin();
        void End();
        void Push(ITransaction transaction);

        /// <summary>
        /// While false, pushed changes are not recorded.
        /// </summary>
        bool Enabled { get; set; }
    }

    /// <summary>
    /// A recorded change; undoing it applies the old state again, which records the opposite change.
    /// </summary>
    public interface ITransaction
    {
        void Undo();
    }

    /// <summary>
    /// Keeps the steps to undo and to redo. Undoing a step applies its changes in reverse order;
    /// the changes those make are recorded as the step to redo, and the other way round.
    /// </summary>
    public class TransactionStack : ITransactionStack
    {
        private readonly Stack<List<ITransaction>> m_undo = new Stack<List<ITransaction>>();
        private readonly Stack<List<ITransaction>> m_redo = new Stack<List<ITransaction>>();
        private List<ITransaction> m_current;
        private int m_depth;
        private bool m_undoing;
        private bool m_redoing;

        public TransactionStack()
        {
            Enabled = true;
        }

        public void Begin()
        {
            if (m_depth++ == 0)
                m_current = new List<ITransaction>();
        }

        public void End()
        {
            if (m_depth == 0 || --m_depth > 0)
                return;

            var step = m_current;
            m_current = null;
            if (step.Count == 0)
                return;

            if (m_undoing)
                m_redo.Push(step);
            else
            {
                m_undo.Push(step);
                if (!m_redoing)
                    m_redo.Clear();
            }
        }

        public void Push(ITransaction transaction)
        {
            if (!Enabled)
                return;

            Begin();
            m_current.Add(transaction);
            End();
        }

        /// <summary>
        /// Undoes the last step; false when there is none.
        /// </summary>
        public bool Undo()
        {
            return Replay(m_undo, ref m_undoing);
        }

        /// <summary>
        /// Redoes the last undone step; false when there is none.
        /// </summary>
        public bool Redo()
        {
            return Replay(m_redo, ref m_redoing);
        }

        private bool Replay(Stack<List<ITransaction>> steps, ref bool replaying)
        {
            if (steps.Count == 0 || m_depth > 0)
                return false;

            var step = steps.Pop();
            replaying = true;
            Begin();
            try
            {
                for (var ii = step.Count - 1; ii >= 0; ii--)
                    step[ii].Undo();
            }
            finally
            {
                End();
                replaying = false;
            }
            return true;
        }

        public bool Enabled { get; set; }
    }

    /// <summary>
    /// Undo of a value change: sets the old value again.
    /// </summary>
    public class TransactionChangeValueInRow<T> : ITransaction
    {
        private readonly Guid m_guid;
        private readonly T m_oldValue;
        private readonly ChangeValueInRowDelegate<T> m_onChange;

        public TransactionChangeValueInRow(Guid guid, T oldValue, ChangeValueInRowDelegate<T> onChange)
        {
            m_guid = guid;
            m_oldValue = oldValue;
            m_onChange = onChange;
        }

        public void Undo()
        {
            m_onChange(m_guid, m_oldValue);
        }
    }

    /// <summary>
    /// Undo of a row insert: removes the row.
    /// </summary>
    public class TransactionDeleteFromTable : ITransaction
    {
        private readonly Guid m_guid;
        private readonly int m_id;
        private readonly DeleteRowFromTableDelegate m_onDelete;

        public TransactionDeleteFromTable(Guid guid, int id, DeleteRowFromTableDelegate onDelete)
        {
            m_guid = guid;
            m_id = id;
            m_onDelete = onDelete;
        }

        public void Undo()
        {
            m_onDelete(m_guid, m_id);
        }
    }

    /// <summary>
    /// Undo of a row delete: inserts the row again before the row that followed it.
    /// </summary>
    public class TransactionInsertInTable : ITransaction
    {
        private readonly Guid m_reference;
        private readonly Guid m_guid;
        private readonly int m_id;
        private readonly InsertRowInTableDelegate m_onInsert;

        public TransactionInsertInTable(Guid reference, Guid guid, int id, InsertRowInTableDelegate onInsert)
        {
            m_reference = reference;
            m_guid = guid;
            m_id = id;
            m_onInsert = onInsert;
        }

        public void Undo()
        {
            m_onInsert(m_reference, m_guid, m_id);
        }
    }

    /// <summary>
    /// Undo of a row add or delete in a linked table: the opposite change.
    /// </summary>
    public class TransactionsForTableLink : ITransaction
    {
        private readonly TableChangeType m_type;
        private readonly Guid m_guid;
        private readonly int m_id;
        private readonly InsertOrDeleteOnTableLinkDelegate m_onChange;

        public TransactionsForTableLink(TableChangeType type, Guid guid, int id, InsertOrDeleteOnTableLinkDelegate onChange)
        {
            m_type = type;
            m_guid = guid;
            m_id = id;
            m_onChange = onChange;
        }

        public void Undo()
        {
            m_onChange(m_type, m_guid, m_id);
        }
    }

    /// <summary>
    /// Undo of a row's ID change: gives it the old ID.
    /// </summary>
    public class TransactionsChangeIDOnTable : ITransaction
    {
        private readonly Guid m_guid;
        private readonly int m_oldID;
        private readonly ChangeIDOnTableDelegate m_onChange;

        public TransactionsChangeIDOnTable(Guid guid, int oldID, ChangeIDOnTableDelegate onChange)
        {
            m_guid = guid;
            m_oldID = oldID;
            m_onChange = onChange;
        }

        public void Undo()
        {
            m_onChange(m_guid, m_oldID);
        }
    }

    /// <summary>
    /// Undo of a change of several IDs: gives the rows their old IDs.
    /// </summary>
    public class TransactionsChangeIDsOnTable : ITransaction
    {
        private readonly Dictionary<Guid, int> m_oldIDs;
        private readonly ChangeIDsOnTableDelegate m_onChange;

        public TransactionsChangeIDsOnTable(Dictionary<Guid, int> oldIDs, ChangeIDsOnTableDelegate onChange)
        {
            m_oldIDs = oldIDs;
            m_onChange = onChange;
        }

        public void Undo()
        {
            m_onChange(m_oldIDs);
        }
    }

    /// <summary>
    /// Undo of an object's ID change: gives the object its old ID.
    /// </summary>
    public class TransactionsChangeIDOnMap : ITransaction
    {
        private readonly ObjectItem m_obj;
        private readonly int m_oldID;
        private readonly ChangeIDOnMapDelegate m_onChange;

        public TransactionsChangeIDOnMap(ObjectItem obj, int oldID, ChangeIDOnMapDelegate onChange)
        {
            m_obj = obj;
            m_oldID = oldID;
            m_onChange = onChange;
        }

        public void Undo()
        {
            m_onChange(m_obj, m_oldID);
        }
    }
}
