/*
 * Holds two optional callbacks supplied at construction. The first is asked before a change and
 * may veto it; the second is told afterwards which items were added, modified or removed. Each
 * reporting method wraps its items in a new DataChangedItemsInfo and passes it on. CanMakeChange
 * only asks; nothing here stops a report from being sent after a veto.
 */
using System;
using System.ComponentModel;

using Bentley.SXPlatform.Constructs.Worksheet;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    internal class DataChangeHandler
    {
        private Action<CancelEventArgs> m_beforeDataChange;
        private Action<DataChangedItemsInfo> m_dataChanged;

        private void DataChangedExecute(DataChangedItemsInfo itemsInfo)
        {
            if (m_dataChanged != null)
                m_dataChanged(itemsInfo);
        }

        public DataChangeHandler(Action<CancelEventArgs> beforeDataChangeHandler, Action<DataChangedItemsInfo> dataChangeHandler)
        {
            m_beforeDataChange = beforeDataChangeHandler;
            m_dataChanged = dataChangeHandler;
        }

        /// <summary>
        /// Without a before-change callback, the change is allowed. Otherwise it is refused only if
        /// the callback sets Cancel on the new CancelEventArgs.
        /// </summary>
        public bool CanMakeChange()
        {
            if(m_beforeDataChange != null)
            {
                var cancelEvenArgs = new CancelEventArgs();
                m_beforeDataChange(cancelEvenArgs);
                return !cancelEvenArgs.Cancel;
            }
            return true;
        }

        /// <summary>
        /// Like every report, this is skipped silently when no data-changed callback was given.
        /// </summary>
        public void AddItems(params object[] item)
        {
            var dataes = new DataChangedItemsInfo();
            dataes.AddNew(item);
            DataChangedExecute(dataes);
        }

        public void ModifiedItems(params object[] item)
        {
            var dataes = new DataChangedItemsInfo();
            dataes.AddModified(item);
            DataChangedExecute(dataes);
        }

        /// <summary>
        /// Removed items go in the third constructor argument, and the added and modified arguments
        /// are null.
        /// </summary>
        public void RemoveItems(params object[] items)
        {
            var dataes = new DataChangedItemsInfo(null, null, items);
            DataChangedExecute(dataes);
        }

        public void SeveralItemsOperations(object[] added, object[] modified, object[] removed)
        {
            DataChangedExecute(new DataChangedItemsInfo(added, modified, removed));
        }
    }
}
