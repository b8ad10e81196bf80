/*
 * Holds numbered, named entries with an availability flag, and groups a list of them with a
 * checked combo box editor that the constructor leaves null.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace RCPierDevExpressReports
{
    public class Selection
    {
        public long selNumber { get; set; }
        public string selName { get; set; }
        public bool selAvailable { get; set; }
        public Selection(long no, string name, bool available)
        {
            selNumber = no;
            selName = name;
            selAvailable = available;
        }
    }
    public class OptionCK
    {
        public List<Selection> Selections { get; set; }
        public CheckedComboBoxEdit OptCkCB { get; set; }
        public OptionCK(List<Selection> selections)
        {
            // Only the list reference is stored, so later changes to the caller's list show here
            // too.
            Selections = selections;
            OptCkCB = null;
        }
    }
}
