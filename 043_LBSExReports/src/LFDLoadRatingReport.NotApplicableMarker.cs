/*
 * Adds one static double field, shared by all instances, to the report class.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LBSExReports
{
    public partial class LFDLoadRatingReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Not const or readonly, so any code in the class can reassign it.
        /// </summary>
        static double NA = -1010.101;

    }
}
