/*
 * Defines three option enums: a load filter, which parts of a combination update to apply, and a
 * combination filter.
 */
using DevExpress;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Data.SQLite;
namespace LBSExReports
{
    public enum ELoadFilter
    {
        skipLiveLoad,
        justLiveLoad,              
    }
    /// <summary>
    /// Internal, so only code in this assembly can use it, unlike the two public enums.
    /// </summary>
    internal enum eComboUpdateOptions
    {
        cuAll,
        cuMembers,
        cuLoads
    }
    public enum ECombinationFilter
    {
        allCombinations,
        justFatigue
    }

  
}
