using System.Windows.Forms;

namespace LBSExReports
{
    public partial class MaterialQuantitiesReport : DevExpress.XtraReports.UI.XtraReport
    {
    }
}
