/*
 * Keeps a database path, three filter strings and an ambiguous-cases flag, and creates two empty
 * named data sets.
 */
using DevExpress.XtraReports.UI;
using System.Data;
using System.Data.SQLite;

namespace LBSExReports{
    public partial class DataSetBuilder {
        private string m_dataBasePath;
        private string m_groupFilterText;
        private string m_memberFilterText;
        private string m_combinationsFilterText;
        private bool m_ambiguousCases;

        private DataSet m_dataSet;
        private DataSet m_dataSetTub;

        /// <summary>
        /// Every argument is stored as given without checks, so null or empty filters are kept
        /// unchanged.
        /// </summary>
        public DataSetBuilder(string dbPath, string groupFilterText, string memberFilterText, string combinationsFilterText, bool ambiguousCases) {
            m_dataBasePath = dbPath;
            m_groupFilterText = groupFilterText;
            m_memberFilterText = memberFilterText;
            m_combinationsFilterText = combinationsFilterText;
            m_ambiguousCases = ambiguousCases;

            // Both data sets start empty; these names become their DataSetName values.
            m_dataSet = new DataSet("CodeCheckerData");
            m_dataSetTub = new DataSet("CodeCheckerTubData");
        }
    }
}
