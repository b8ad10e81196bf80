/*
 * Declares a tree of timed items: each has a parent, a name and an elapsed time, and its children
 * are read by index.
 */
using System;
using DevExpress;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Data.SQLite;
namespace LBSExReports
{
    interface IManagePerfItem
    {
        IManagePerfItem Parent { get; }
        String Name { get; }

        Double ElapsedTime();
        Int32 GetChildsCount();

        IManagePerfItem GetChild(Int32 idx);
    }
}
