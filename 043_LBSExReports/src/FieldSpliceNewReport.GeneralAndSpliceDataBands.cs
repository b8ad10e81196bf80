/*
 * Binds each subreport of the splice report to its data just before it prints and ties its labels
 * to named columns, most numbers shown with two decimals. Some handlers reuse DataSets held in
 * fields of the class, and others build a one-row table or read rows from the SQLite file at
 * DataBasePath for the current GirderID and SpliceID. The combination-factor and unfactored-force
 * tables come in pairs. The outer subreport prints one row per distinct TableHeader. For each
 * header, the inner subreport queries again using the text its outer label shows at that moment.
 * So the inner handler depends on the outer label having been bound and filled first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Printing;

namespace LBSExReports
{
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Fills the right-web fatigue force table from dsWebRightFatigueForceDetailsReport,
        /// binding each label to a column of that DataSet's first table.
        /// </summary>
        private void WebRightFatigueForceDetailsReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // With no table there is nothing to bind to, so the subreport keeps its existing data
            // source and its labels stay unbound.
            if (dsWebRightFatigueForceDetailsReport.Tables.Count == 0)
            {
                return;
            }

            // DataMember takes the first table's name, because DataTable.ToString returns the
            // table name, so the detail band repeats once per row of that table.
            WebRightFatigueForceDetailsReport.DataSource = dsWebRightFatigueForceDetailsReport;
            WebRightFatigueForceDetailsReport.DataMember = dsWebRightFatigueForceDetailsReport.Tables[0].ToString();

            // Description and Flange are text columns, so these bindings carry no format string
            // and show the value as stored.
            xrWFFD_R_Description.DataBindings.Add("Text",
            dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["Description"].ToString());

            xrWFFD_R_Side.DataBindings.Add("Text",
                dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["Flange"].ToString());

            // The format "{0:#0.00}" keeps at least one integer digit and exactly two decimals, so
            // 3.14159 prints as "3.14" and 0.5 as "0.50".
            xrWFFD_R_VertBendPos.DataBindings.Add("Text",
                dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["VertBendPos"].ToString(), "{0:#0.00}");

            xrWFFD_R_VertBendNeg.DataBindings.Add("Text",
                dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["VertBendNeg"].ToString(), "{0:#0.00}");

            xrWFFD_R_NSVertBendPos.DataBindings.Add("Text",
                dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["NSVertBendPos"].ToString(), "{0:#0.00}");

            xrWFFD_R_NSVertBendNeg.DataBindings.Add("Text",
                dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["NSVertBendNeg"].ToString(), "{0:#0.00}");

            xrWFFD_R_ShearPos.DataBindings.Add("Text",
                dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["ShearPos"].ToString(), "{0:#0.00}");

            xrWFFD_R_ShearNeg.DataBindings.Add("Text",
                dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["ShearNeg"].ToString(), "{0:#0.00}");

            xrWFFD_R_AddlBendPos.DataBindings.Add("Text",
                dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["AddlBendPos"].ToString(), "{0:#0.00}");

            xrWFFD_R_AddlBendNeg.DataBindings.Add("Text",
                dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["AddlBendNeg"].ToString(), "{0:#0.00}");

            xrWFFD_R_NSAddlBendPos.DataBindings.Add("Text",
                dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["NSAddlBendPos"].ToString(), "{0:#0.00}");

            xrWFFD_R_NSAddlBendNeg.DataBindings.Add("Text",
                dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["NSAddlBendNeg"].ToString(), "{0:#0.00}");

            xrWFFD_R_NSRange.DataBindings.Add("Text",
                dsWebRightFatigueForceDetailsReport,
                dsWebRightFatigueForceDetailsReport.Tables[0].Columns["NSRange"].ToString(), "{0:#0.00}");
        }


        /// <summary>
        /// Gives the general information subreport a data source of exactly one row, so its bands
        /// print once even though no column of it is bound here.
        /// </summary>
        private void GeneralInformationReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSet _GeneralInformationDS = new DataSet();

            DataTable _GeneralInformationDT = new DataTable();

            _GeneralInformationDT.Columns.Add("Value", typeof(System.Int32));

            // The loop runs only for i = 0, leaving a single row whose Value is 1.
            for (int i = 0; i < 1; i++)
            {
                DataRow _GeneralInformationDR = _GeneralInformationDT.NewRow();
                _GeneralInformationDR["Value"] = i + 1;
                _GeneralInformationDT.Rows.Add(_GeneralInformationDR);
            }

            _GeneralInformationDS.Tables.Add(_GeneralInformationDT);

            GeneralInformationReport.DataSource = _GeneralInformationDS;
            // The table was added unnamed, so the DataSet named it (Table1 by default), and that
            // name is what DataMember receives.
            GeneralInformationReport.DataMember = _GeneralInformationDS.Tables[0].ToString();
        }

        /// <summary>
        /// Reads the distinct TableHeader values for this girder and splice from
        /// CDFLoadCombinationFactors. The outer subreport then prints one row per header. For
        /// stored headers A, A, B it prints two rows, A and B.
        /// </summary>
        private void CombinationFactorsReport_BeforePrint(object sender, PrintEventArgs e)
        {


            DataSet ds = new DataSet();
            int rowCount = 0;

            // GirderID and SpliceID are joined into the SQL text as numbers, and DISTINCT
            // collapses repeated headers.
            string sql = "SELECT DISTINCT lc.TableHeader FROM CDFLoadCombinationFactors lc WHERE lc.GirderID = "
                + GirderID.ToString() + " AND lc.SpliceLocID = " + SpliceID.ToString();

            SQLiteConnection cn = SQLiteUtils.GetDbConnection(DataBasePath);
            SQLiteDataReader dr = (new SQLiteCommand(sql, cn)).ExecuteReader();
            DataTable mdt = new DataTable();
            // The table's columns are named after the reader's fields and, given no type, hold
            // strings.
            for (int i = 0; i < dr.FieldCount; i++)
            {
                mdt.Columns.Add(dr.GetName(i));
            }


            // One buffer serves every row; Rows.Add copies the values into a new row, so
            // overwriting the buffer on the next read leaves earlier rows unchanged.
            object[] values = new object[mdt.Columns.Count];
            while (dr.Read())
            {
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    values[i] = dr[i];
                }
                mdt.Rows.Add(values);
            }
            rowCount = mdt.Rows.Count;
            ds.Tables.Add(mdt);

            // The rows are already copied into mdt, so the connection can be closed before the
            // table is used.
            cn.Close();

            // When this splice has no headers, the handler returns before binding, so the outer
            // subreport gets no new source and its label no TableHeader binding.
            if (rowCount == 0)
            {
                return;
            }


            CombinationFactorsReport.DataSource = ds;
            CombinationFactorsReport.DataMember = ds.Tables[0].ToString();

            // The label's text is read later by CombinationFactorsSubReport_BeforePrint as the
            // header whose factors it lists.
            xrGICF_Combination.DataBindings.Add("Text",
                ds,
                ds.Tables[0].Columns["TableHeader"].ToString());


        }

        /// <summary>
        /// Lists the description and min/max factors that share the header shown in
        /// xrGICF_Combination for the row the outer subreport is printing.
        /// </summary>
        private void CombinationFactorsSubReport_BeforePrint(object sender, PrintEventArgs e)
        {


            DataSet ds = new DataSet();
            int rowCount = 0;

            // The header comes in through the @TableHeader parameter. A header holding quotes or
            // spaces is therefore matched as a plain value.
            string sql = "SELECT lc.Description, lc.MinFactor, lc.MaxFactor FROM CDFLoadCombinationFactors lc WHERE lc.GirderID = "
                + GirderID.ToString() + " AND lc.SpliceLocID = " + SpliceID.ToString()
                + " AND lc.TableHeader = @TableHeader";

            SQLiteConnection cn = SQLiteUtils.GetDbConnection(DataBasePath);
            SQLiteCommand cmd = new SQLiteCommand(sql, cn);
            // xrGICF_Combination.Text must already hold the current outer row's header. An empty
            // or stale label text matches another header or none.
            cmd.Parameters.AddWithValue("@TableHeader", xrGICF_Combination.Text);
            SQLiteDataReader dr = cmd.ExecuteReader();
            DataTable mdt = new DataTable();
            for (int i = 0; i < dr.FieldCount; i++)
            {
                // The fields at positions 1 and 2 (MinFactor and MaxFactor) become Double columns,
                // so the two-decimal format acts on numbers. Position 0 stays a string column.
                if (i == 1 || i == 2)
                {
                    mdt.Columns.Add(dr.GetName(i), System.Type.GetType("System.Double"));
                }
                else
                {
                    mdt.Columns.Add(dr.GetName(i));
                }
            }


            object[] values = new object[mdt.Columns.Count];
            while (dr.Read())
            {
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    values[i] = dr[i];
                }
                mdt.Rows.Add(values);
            }
            rowCount = mdt.Rows.Count;
            ds.Tables.Add(mdt);

            cn.Close();

            // With no matching rows the inner subreport gets no new source and its three labels no
            // new bindings.
            if (rowCount == 0)
            {
                return;
            }


            CombinationFactorsSubReport.DataSource = ds;
            CombinationFactorsSubReport.DataMember = ds.Tables[0].ToString();

            xrGICF_Description.DataBindings.Add("Text",
                ds,
                ds.Tables[0].Columns["Description"].ToString());

            // A factor stored as 1.25 shows as "1.25", and one stored as 1 shows as "1.00".
            xrGICF_Min.DataBindings.Add("Text",
                ds,
                ds.Tables[0].Columns["MinFactor"].ToString(), "{0:#0.00}");

            xrGICF_Max.DataBindings.Add("Text",
                ds,
                ds.Tables[0].Columns["MaxFactor"].ToString(), "{0:#0.00}");


        }

        /// <summary>
        /// Reads the distinct TableHeader values from CDFUnFactoredForces for this girder and
        /// splice, one outer row per header, in the same way as the combination factors handler.
        /// </summary>
        private void UnfactoredForcesReport_BeforePrint(object sender, PrintEventArgs e)
        {


            DataSet ds = new DataSet();
            int rowCount = 0;

            string sql = "SELECT DISTINCT uf.TableHeader FROM CDFUnFactoredForces uf WHERE uf.GirderID = "
                + GirderID.ToString() + " AND uf.SpliceLocID = " + SpliceID.ToString();

            SQLiteConnection cn = SQLiteUtils.GetDbConnection(DataBasePath);
            SQLiteDataReader dr = (new SQLiteCommand(sql, cn)).ExecuteReader();
            DataTable mdt = new DataTable();
            for (int i = 0; i < dr.FieldCount; i++)
            {
                mdt.Columns.Add(dr.GetName(i));
            }


            object[] values = new object[mdt.Columns.Count];
            while (dr.Read())
            {
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    values[i] = dr[i];
                }
                mdt.Rows.Add(values);
            }
            rowCount = mdt.Rows.Count;
            ds.Tables.Add(mdt);

            cn.Close();

            // Without any header rows, the return comes before DataSource is set and before
            // xrGIUF_Combination is bound.
            if (rowCount == 0)
            {
                return;
            }


            UnfactoredForcesReport.DataSource = ds;
            UnfactoredForcesReport.DataMember = ds.Tables[0].ToString();

            xrGIUF_Combination.DataBindings.Add("Text",
                ds,
                ds.Tables[0].Columns["TableHeader"].ToString());


        }

        /// <summary>
        /// For the header shown in xrGIUF_Combination, lists each force row's description with Vu,
        /// Mu, MuTopLat and MuBottomLat.
        /// </summary>
        private void UnfactoredForcesSubReport_BeforePrint(object sender, PrintEventArgs e)
        {


            DataSet ds = new DataSet();
            int rowCount = 0;

            string sql = "SELECT uf.Description, uf.Vu, uf.Mu, uf.MuTopLat, uf.MuBottomLat FROM CDFUnFactoredForces uf WHERE uf.GirderID = "
                + GirderID.ToString() + " AND uf.SpliceLocID = " + SpliceID.ToString()
                + " AND uf.TableHeader = @TableHeader";


            SQLiteConnection cn = SQLiteUtils.GetDbConnection(DataBasePath);
            SQLiteCommand cmd = new SQLiteCommand(sql, cn);
            // The header text comes from the outer subreport's label, so this must run after that
            // label has taken the current row's value.
            cmd.Parameters.AddWithValue("@TableHeader", xrGIUF_Combination.Text);
            SQLiteDataReader dr = cmd.ExecuteReader();
            DataTable mdt = new DataTable();
            for (int i = 0; i < dr.FieldCount; i++)
            {
                // Positions 1 to 4 hold the four force values and are typed Double; position 0,
                // Description, stays a string column.
                if (i == 1 || i == 2 || i == 3 || i == 4)
                {
                    mdt.Columns.Add(dr.GetName(i), System.Type.GetType("System.Double"));
                }
                else
                {
                    mdt.Columns.Add(dr.GetName(i));
                }
            }


            object[] values = new object[mdt.Columns.Count];
            while (dr.Read())
            {
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    values[i] = dr[i];
                }
                mdt.Rows.Add(values);
            }
            rowCount = mdt.Rows.Count;
            ds.Tables.Add(mdt);

            cn.Close();

            if (rowCount == 0)
            {
                return;
            }


            UnfactoredForcesSubReport.DataSource = ds;
            UnfactoredForcesSubReport.DataMember = ds.Tables[0].ToString();

            xrGIUF_Description.DataBindings.Add("Text",
                ds,
                ds.Tables[0].Columns["Description"].ToString());

            // The force columns use the same "{0:#0.00}" format, so -12.345 shows as "-12.35".
            xrGIUF_Vu.DataBindings.Add("Text",
                ds,
                ds.Tables[0].Columns["Vu"].ToString(), "{0:#0.00}");

            xrGIUF_Mu.DataBindings.Add("Text",
                ds,
                ds.Tables[0].Columns["Mu"].ToString(), "{0:#0.00}");

            xrGIUF_MuTopLat.DataBindings.Add("Text",
                ds,
                ds.Tables[0].Columns["MuTopLat"].ToString(), "{0:#0.00}");

            xrGIUF_MuBottomLat.DataBindings.Add("Text",
                ds,
                ds.Tables[0].Columns["MuBottomLat"].ToString(), "{0:#0.00}");
        }

        /// <summary>
        /// Binds the left girder's section property table from dsLeftGirderPropertiesReport. There
        /// is one text column, Description, and five numeric columns shown with two decimals.
        /// </summary>
        private void LeftGirderPropertiesReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // Without a table in the DataSet, the handler stops here and no label gets a binding.
            if (dsLeftGirderPropertiesReport.Tables.Count == 0)
            {
                return;
            }

            LeftGirderPropertiesReport.DataSource = dsLeftGirderPropertiesReport;
            LeftGirderPropertiesReport.DataMember = dsLeftGirderPropertiesReport.Tables[0].ToString();

            xrLGP_Description.DataBindings.Add("Text",
                dsLeftGirderPropertiesReport,
                dsLeftGirderPropertiesReport.Tables[0].Columns["Description"].ToString());

            xrLGP_Steel.DataBindings.Add("Text",
                dsLeftGirderPropertiesReport,
                dsLeftGirderPropertiesReport.Tables[0].Columns["SteelOnly"].ToString(), "{0:#0.00}");

            xrLGP_SteelReinfN.DataBindings.Add("Text",
                dsLeftGirderPropertiesReport,
                dsLeftGirderPropertiesReport.Tables[0].Columns["SteelAndRebarN"].ToString(), "{0:#0.00}");

            xrLGP_SteelReinf3N.DataBindings.Add("Text",
                dsLeftGirderPropertiesReport,
                dsLeftGirderPropertiesReport.Tables[0].Columns["SteelAndRebar3N"].ToString(), "{0:#0.00}");

            xrLGP_CompositeN.DataBindings.Add("Text",
                dsLeftGirderPropertiesReport,
                dsLeftGirderPropertiesReport.Tables[0].Columns["CompN"].ToString(), "{0:#0.00}");

            xrLGP_Composite3N.DataBindings.Add("Text",
                dsLeftGirderPropertiesReport,
                dsLeftGirderPropertiesReport.Tables[0].Columns["Comp3N"].ToString(), "{0:#0.00}");
        }

        /// <summary>
        /// Does the same for the right girder with dsRightGirderPropertiesReport and the xrRGP_
        /// labels, reading the same column names as the left-girder handler.
        /// </summary>
        private void RightGirderPropertiesReport_BeforePrint(object sender, PrintEventArgs e)
        {
            if (dsRightGirderPropertiesReport.Tables.Count == 0)
            {
                return;
            }

            RightGirderPropertiesReport.DataSource = dsRightGirderPropertiesReport;
            RightGirderPropertiesReport.DataMember = dsRightGirderPropertiesReport.Tables[0].ToString();

            xrRGP_Description.DataBindings.Add("Text",
                dsRightGirderPropertiesReport,
                dsRightGirderPropertiesReport.Tables[0].Columns["Description"].ToString());

            xrRGP_Steel.DataBindings.Add("Text",
                dsRightGirderPropertiesReport,
                dsRightGirderPropertiesReport.Tables[0].Columns["SteelOnly"].ToString(), "{0:#0.00}");

            xrRGP_SteelReinfN.DataBindings.Add("Text",
                dsRightGirderPropertiesReport,
                dsRightGirderPropertiesReport.Tables[0].Columns["SteelAndRebarN"].ToString(), "{0:#0.00}");

            xrRGP_SteelReinf3N.DataBindings.Add("Text",
                dsRightGirderPropertiesReport,
                dsRightGirderPropertiesReport.Tables[0].Columns["SteelAndRebar3N"].ToString(), "{0:#0.00}");

            xrRGP_CompositeN.DataBindings.Add("Text",
                dsRightGirderPropertiesReport,
                dsRightGirderPropertiesReport.Tables[0].Columns["CompN"].ToString(), "{0:#0.00}");

            xrRGP_Composite3N.DataBindings.Add("Text",
                dsRightGirderPropertiesReport,
                dsRightGirderPropertiesReport.Tables[0].Columns["Comp3N"].ToString(), "{0:#0.00}");
        }

        /// <summary>
        /// Unlike the guarded handlers above, this indexes Tables[0] at once, so
        /// dsSpliceGeneralReport must already hold a table with a Line column.
        /// </summary>
        private void SpliceGeneralReport_BeforePrint(object sender, PrintEventArgs e)
        {
            SpliceGeneralReport.DataSource = dsSpliceGeneralReport;
            SpliceGeneralReport.DataMember = dsSpliceGeneralReport.Tables[0].ToString();

            xrSGP_Line.DataBindings.Add("Text",
                dsSpliceGeneralReport,
                dsSpliceGeneralReport.Tables[0].Columns["Line"].ToString());


        }

        /// <summary>
        /// Shows the left and right design parameter values side by side. The Left and Right
        /// columns of dsSpliceDesignParametersReport's first table feed two labels.
        /// </summary>
        private void SpliceDesignParametersReport_BeforePrint(object sender, PrintEventArgs e)
        {
            SpliceDesignParametersReport.DataSource = dsSpliceDesignParametersReport;
            SpliceDesignParametersReport.DataMember = dsSpliceDesignParametersReport.Tables[0].ToString();

            xrSDP_LineLeft.DataBindings.Add("Text",
                dsSpliceDesignParametersReport,
                dsSpliceDesignParametersReport.Tables[0].Columns["Left"].ToString());

            xrSDP_LineRight.DataBindings.Add("Text",
                dsSpliceDesignParametersReport,
                dsSpliceDesignParametersReport.Tables[0].Columns["Right"].ToString());
        }

        /// <summary>
        /// Uses the same Left/Right layout for girder data from dsSpliceGirderDataReport, which
        /// must hold at least one table.
        /// </summary>
        private void SpliceGirderDataReport_BeforePrint(object sender, PrintEventArgs e)
        {
            SpliceGirderDataReport.DataSource = dsSpliceGirderDataReport;
            SpliceGirderDataReport.DataMember = dsSpliceGirderDataReport.Tables[0].ToString();

            xrSGD_LineLeft.DataBindings.Add("Text",
                dsSpliceGirderDataReport,
                dsSpliceGirderDataReport.Tables[0].Columns["Left"].ToString());

            xrSGD_LineRight.DataBindings.Add("Text",
                dsSpliceGirderDataReport,
                dsSpliceGirderDataReport.Tables[0].Columns["Right"].ToString());
        }

        /// <summary>
        /// Only the Left column of dsSpliceSlabDataReport's first table is bound, and xrSSD_Line is
        /// the single label shown.
        /// </summary>
        private void SpliceSlabDataReport_BeforePrint(object sender, PrintEventArgs e)
        {
            SpliceSlabDataReport.DataSource = dsSpliceSlabDataReport;
            SpliceSlabDataReport.DataMember = dsSpliceSlabDataReport.Tables[0].ToString();

            xrSSD_Line.DataBindings.Add("Text",
                dsSpliceSlabDataReport,
                dsSpliceSlabDataReport.Tables[0].Columns["Left"].ToString());
        }

        /// <summary>
        /// Binds the Left and Right columns of dsSpliceSpliceDataReport to two labels, with no
        /// guard on the table count.
        /// </summary>
        private void SpliceSpliceDataReport_BeforePrint(object sender, PrintEventArgs e)
        {
            SpliceSpliceDataReport.DataSource = dsSpliceSpliceDataReport;
            SpliceSpliceDataReport.DataMember = dsSpliceSpliceDataReport.Tables[0].ToString();

            xrSSD_LineLeft.DataBindings.Add("Text",
                dsSpliceSpliceDataReport,
                dsSpliceSpliceDataReport.Tables[0].Columns["Left"].ToString());

            xrSSD_LineRight.DataBindings.Add("Text",
                dsSpliceSpliceDataReport,
                dsSpliceSpliceDataReport.Tables[0].Columns["Right"].ToString());
        }

        /// <summary>
        /// Gives the flange design subreport a one-row source, Value = 1, so that its bands print
        /// once, as in the general information handler.
        /// </summary>
        private void GirderFlangeDesignReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSet _GirderFlangeDesignDS = new DataSet();

            DataTable _GirderFlangeDesignDT = new DataTable();
            _GirderFlangeDesignDT.Columns.Add("Value", typeof(System.Int32));

            for (int i = 0; i < 1; i++)
            {
                DataRow _GirderFlangeDesignDR = _GirderFlangeDesignDT.NewRow();
                _GirderFlangeDesignDR["Value"] = i + 1;
                _GirderFlangeDesignDT.Rows.Add(_GirderFlangeDesignDR);
            }

            _GirderFlangeDesignDS.Tables.Add(_GirderFlangeDesignDT);

            GirderFlangeDesignReport.DataSource = _GirderFlangeDesignDS;
            GirderFlangeDesignReport.DataMember = _GirderFlangeDesignDS.Tables[0].ToString();
        }

        /// <summary>
        /// Binds the controlling flange table from dsGirderControllingFlangeReport. Description,
        /// Side and TopFlange appear as stored, and every stress, force and area column is shown
        /// with two decimals.
        /// </summary>
        private void ControllingFlangeReport_BeforePrint(object sender, PrintEventArgs e)
        {
            ControllingFlangeReport.DataSource = dsGirderControllingFlangeReport;
            ControllingFlangeReport.DataMember = dsGirderControllingFlangeReport.Tables[0].ToString();

            xrGFDC_Description.DataBindings.Add("Text",
                dsGirderControllingFlangeReport,
                dsGirderControllingFlangeReport.Tables[0].Columns["Description"].ToString());

            xrGFDC_Side.DataBindings.Add("Text",
                dsGirderControllingFlangeReport,
                dsGirderControllingFlangeReport.Tables[0].Columns["Side"].ToString());

            // This label shows the TopFlange column unformatted, whatever text or value that
            // column holds.
            xrGFDC_Flange.DataBindings.Add("Text",
                dsGirderControllingFlangeReport,
                dsGirderControllingFlangeReport.Tables[0].Columns["TopFlange"].ToString());

            // The actual and controlling flange stresses, Rh, Alpha, effective area, the three Pcf
            // values and the lateral moment all use "{0:#0.00}", so 27.0 prints as "27.00".
            xrGFDC_Fcf_actual.DataBindings.Add("Text",
                dsGirderControllingFlangeReport,
                dsGirderControllingFlangeReport.Tables[0].Columns["Actual_fcf"].ToString(), "{0:#0.00}");

            xrGFDC_Rh.DataBindings.Add("Text",
                dsGirderControllingFlangeReport,
                dsGirderControllingFlangeReport.Tables[0].Columns["Rh"].ToString(), "{0:#0.00}");

            xrGFDC_Alpha.DataBindings.Add("Text",
                dsGirderControllingFlangeReport,
                dsGirderControllingFlangeReport.Tables[0].Columns["Alpha"].ToString(), "{0:#0.00}");

            xrGFDC_Fcf_control.DataBindings.Add("Text",
                dsGirderControllingFlangeReport,
                dsGirderControllingFlangeReport.Tables[0].Columns["ControllingFlangeStress_Fcf"].ToString(), "{0:#0.00}");

            xrGFDC_Area.DataBindings.Add("Text",
                dsGirderControllingFlangeReport,
                dsGirderControllingFlangeReport.Tables[0].Columns["EffectiveArea"].ToString(), "{0:#0.00}");

            xrGFDC_Pcf.DataBindings.Add("Text",
                dsGirderControllingFlangeReport,
                dsGirderControllingFlangeReport.Tables[0].Columns["Pcf"].ToString(), "{0:#0.00}");

            xrGFDC_Pcf_outer.DataBindings.Add("Text",
                dsGirderControllingFlangeReport,
                dsGirderControllingFlangeReport.Tables[0].Columns["PcfOuter"].ToString(), "{0:#0.00}");

            xrGFDC_Pcf_inner.DataBindings.Add("Text",
                dsGirderControllingFlangeReport,
                dsGirderControllingFlangeReport.Tables[0].Columns["PcfInner"].ToString(), "{0:#0.00}");

            xrGFDC_MLat.DataBindings.Add("Text",
                dsGirderControllingFlangeReport,
                dsGirderControllingFlangeReport.Tables[0].Columns["MLateral"].ToString(), "{0:#0.00}");


        }






    }
}
