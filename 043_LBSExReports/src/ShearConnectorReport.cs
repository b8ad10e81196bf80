using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace LBSExReports
{
    /// <summary>
    /// Shear connector design per girder and point of interest: the pitch, the fatigue resistance Zr and the
    /// nominal resistance Qr of one connector, with the performance ratio, for one strength and one fatigue
    /// load combination of those in the design (by their place in the lists, -1 for all of them).
    /// </summary>
    public class ShearConnectorReport : ColumnListReport
    {
        private int m_fatigueIndex;
        private int m_strengthIndex;

        public ShearConnectorReport(string dataBasePath, int fatigueIndex, int strengthIndex)
            : base(dataBasePath, "Shear Connector Design")
        {
            m_fatigueIndex = fatigueIndex;
            m_strengthIndex = strengthIndex;
        }

        /// <summary>
        /// The number of strength load combinations in the design; known once the report has been built.
        /// </summary>
        public int CountStrengthList { get; private set; }

        /// <summary>
        /// The number of fatigue load combinations in the design; known once the report has been built.
        /// </summary>
        public int CountFatigueList { get; private set; }

        protected override string Query()
        {
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, cs.CombinationName AS StrengthCombination, cf.CombinationName AS FatigueCombination," +
                   " sc.Pitch, sc.Zr, sc.Qr, sc.Ratio" +
                   " FROM ShearConnectorDesign sc, NodeMaster nm, GirderMaster gm, CombinationMaster cs, CombinationMaster cf" +
                   " WHERE sc.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID AND sc.StrengthCombinationID = cs.CombinationID AND sc.FatigueCombinationID = cf.CombinationID" +
                   " ORDER BY nm.GirderID, sc.StrengthCombinationID, sc.FatigueCombinationID, nm.NodeID";
        }

        protected override DataTable Listed(DataTable rows)
        {
            List<string> strengthList = rows.Rows.Cast<DataRow>().Select(r => r["StrengthCombination"].ToString()).Distinct().ToList();
            List<string> fatigueList = rows.Rows.Cast<DataRow>().Select(r => r["FatigueCombination"].ToString()).Distinct().ToList();
            CountStrengthList = strengthList.Count;
            CountFatigueList = fatigueList.Count;

            DataTable listed = rows.Clone();
            foreach (DataRow row in rows.Rows)
            {
                if ((m_strengthIndex < 0 || strengthList.IndexOf(row["StrengthCombination"].ToString()) == m_strengthIndex) &&
                    (m_fatigueIndex < 0 || fatigueList.IndexOf(row["FatigueCombination"].ToString()) == m_fatigueIndex))
                    listed.ImportRow(row);
            }
            return listed;
        }
    }
}
