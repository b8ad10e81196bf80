/*
 * Fills four report bands of a lane loading details report from a SQLite database, each handler
 * running when its band is about to print. DetailReport6 lists loads, DetailReport7 lists
 * influence surface groups plus one row of live load forces for the current node and load,
 * DetailReport8 lists lane loads for the current group, and DetailReport9 lists vehicles in the
 * current lane. Keys pass from one handler to the next through control Tags: load ID on
 * xrLLD_Load_Name, group ID on xrLLD_ISG_No, lane ID on xrLLD_Lane_No. Each handler therefore
 * relies on the one before it having bound or cleared that Tag. Each handler opens a connection,
 * copies reader rows into a DataTable, closes the connection and binds report controls to a new
 * DataSet.
 */
using System;
using System.Data.SQLite;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Windows.Forms;

namespace LBSExReports
{
    public partial class LLLaneLoadingDetailsReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Event Handlers - DetailReportX_BeforePrint

        /// <summary>
        /// Lists the loads to report, either those picked in paramLoadSelection or, with no pick,
        /// every load whose LoadTypeID is 5 or 6, and binds their names and IDs to the band.
        /// </summary>
        private void DetailReport6_BeforePrint(System.Object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            // NamesOfKeys turns the selected key array into the text placed inside IN (...), so
            // its result must already be a valid SQL value list; an empty result switches to the
            // load-type default below.
            String strFilter = FilterReportExtension.LoadParameterTypeHandler.NamesOfKeys((long[])base.Parameters["paramLoadSelection"].Value);

            String cmdStr = "SELECT LoadName, LoadID FROM LoadMaster";
            if (!string.IsNullOrEmpty(strFilter))
            {
                cmdStr += " WHERE LoadName IN (" + strFilter + ")";
            }
            else
            {
                // No filter, by default print out only LL valid loads
                cmdStr += " WHERE (LoadTypeID = 5 OR LoadTypeID = 6)";
            }
            // Sorting by LoadID fixes the order in which load sections appear in the report.
            cmdStr += " ORDER BY LoadID ASC";

            SQLiteConnection con = SQLiteUtils.GetDbConnection(_dataBasePath);

            SQLiteCommand cmd = new SQLiteCommand(cmdStr, con);

            // Load detailed report 6 from Report Database

            #region Detailed Report 6
            SQLiteDataReader dr = cmd.ExecuteReader();

            DataTable dt = new DataTable();

            for (Int32 i = 0; i < dr.FieldCount; i++)
            {
                // t is always false here, so both columns are typed String; LoadID later reaches
                // DetailReport7 as text through the Tag and is parsed back with Convert.ToInt32.
                bool t = false;

                dt.Columns.Add(dr.GetName(i), ((t) ? System.Type.GetType("System.Double") : System.Type.GetType("System.String")));
            }

            // One buffer is reused for every row; DataRowCollection.Add copies the values into a
            // new row, so overwriting the buffer on the next read does not change rows already
            // added.
            object[] objArr = new object[dt.Columns.Count];

            while (dr.Read())
            {
                for (Int32 i = 0; i < dr.FieldCount; i++)
                {
                    objArr[i] = dr[i];
                }
                dt.Rows.Add(objArr);
            }
            con.Close();

            // With no loads nothing is bound, so no load ID is placed in the Tag for the nested
            // handlers.
            if (dt.Rows.Count == 0)
                return;

            DataSet ds = new DataSet("LoadCases");
            ds.Tables.Add(dt);

            DetailReport6.DataSource = ds;
            DetailReport6.DataMember = ds.Tables[0].ToString();

            xrLLD_Load_Name.DataBindings.Add("Text", ds, ds.Tables[0].Columns["LoadName"].ToString());
            // This Tag binding carries the current LoadID to DetailReport7_BeforePrint.
            xrLLD_Load_Name.DataBindings.Add("Tag", ds, ds.Tables[0].Columns["LoadID"].ToString());
            #endregion
        }

        /// <summary>
        /// Lists the influence surface groups for the node in xrLLD_POI_Location.Tag and the load
        /// in xrLLD_Load_Name.Tag, then shows the live load forces for that same node and load.
        /// </summary>
        private void DetailReport7_BeforePrint(System.Object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // current node id
            int nodeID = Convert.ToInt32(xrLLD_POI_Location.Tag.ToString());

            // current load id
            int currentLoadID = Convert.ToInt32(xrLLD_Load_Name.Tag.ToString());

            String cmdStr = "SELECT Type, STAADProISGNo, MPF, VehicleFactor, VehicleEffect, LaneLoadFactor, LaneLoadEffect, PermitVehicleFactor, PermitVehicleEffect, worstRoadwayID, worstRoadwayLanes, ID, Dx, Dy, Dz, Rx, Ry, Rz, sFx, sFy, sFz, sMx, sMy, sMz, eFx, eFy, eFz, eMx, eMy, eMz, Fx, Fy, Fz, Mx, My, Mz FROM LLInfluenceSurfaceGroups";                               
            // Only groups with a positive worstRoadwayID and a Type of at most 23 are listed, in
            // ID order.
            cmdStr += " WHERE worstRoadwayID > 0 AND Type <= 23 AND NodeID = " + nodeID.ToString() + " AND LoadID = " + currentLoadID.ToString() + " ORDER BY ID ASC";
                        
            SQLiteConnection con = SQLiteUtils.GetDbConnection(_dataBasePath);

            SQLiteCommand cmd = new SQLiteCommand(cmdStr, con);

            // Load detailed report 7 from Report Database

            #region Detailed Report 7

            SQLiteDataReader dr = cmd.ExecuteReader();

            DataTable dt1 = new DataTable("ISG");

            for (Int32 i = 0; i < dr.FieldCount; i++)
            {
                bool t;
                // Indexes follow the SELECT list: 2 to 8 are MPF through PermitVehicleEffect and
                // 12 onward are Dx through Mz, all typed Double; Type, STAADProISGNo,
                // worstRoadwayID, worstRoadwayLanes and ID (0, 1, 9, 10, 11) stay String. Adding
                // or reordering query columns shifts these ranges.
                if((i >= 2 && i <= 8) || i >= 12)
                    t = true;
                else
                    t = false;

                dt1.Columns.Add(dr.GetName(i), ((t) ? System.Type.GetType("System.Double") : System.Type.GetType("System.String")));
            }

            object[] objArr = new object[dt1.Columns.Count];

            while (dr.Read())
            {
                for (Int32 i = 0; i < dr.FieldCount; i++)
                {
                    objArr[i] = dr[i];
                }
                dt1.Rows.Add(objArr);
            }

            // Second query on the same open connection: the live load envelope for the same node
            // and load, read into a table whose columns are all Double.
            cmdStr = "SELECT Dyp, Dyn, Dzp, Dzn, Fyp, Fyn, Mzp, Mzn, SRFxp, SRFxn, SRFyp, SRFyn, SRFzp, SRFzn, SRMxp, SRMxn, SRMyp, SRMyn, SRMzp, SRMzn, SRFypVeh, SRFypUDL, SRFynVeh, SRFynUDL FROM LiveLoadForces";
            cmdStr += " WHERE NodeID = " + nodeID.ToString() + " AND LoadID = " + currentLoadID.ToString();

            cmd = new SQLiteCommand(cmdStr, con);
            dr = cmd.ExecuteReader();

            DataTable dt2 = new DataTable("LL");

            for (Int32 i = 0; i < dr.FieldCount; i++)
                dt2.Columns.Add(dr.GetName(i), System.Type.GetType("System.Double"));

            objArr = new object[dt2.Columns.Count];

            while (dr.Read())
            {
                for (Int32 i = 0; i < dr.FieldCount; i++)
                {
                    objArr[i] = dr[i];
                }
                dt2.Rows.Add(objArr);
            }
            con.Close();

            // An empty group table ends the handler before anything is bound for this node and
            // load.
            if (dt1.Rows.Count == 0)
                return;

            DataSet ds = new DataSet("InfluenceSurfaceGroups");
            ds.Tables.Add(dt1);
            ds.Tables.Add(dt2);

            DetailReport7.DataSource = ds;
            DetailReport7.DataMember = ds.Tables[0].ToString();

            xrLLD_ISG_No.DataBindings.Add("Text", ds, ds.Tables[0].Columns["STAADProISGNo"].ToString());
            // This ID Tag is the group key that DetailReport8 and DetailReport9 read.
            xrLLD_ISG_No.DataBindings.Add("Tag", ds, ds.Tables[0].Columns["ID"].ToString());
            
            // Type is bound only to Tag, not to Text, so this binding does not print it.
            xrLLD_ISG_Type.DataBindings.Add("Tag", ds, ds.Tables[0].Columns["Type"].ToString());

            // The format "{0:#0.000}" keeps at least one integer digit and three decimals: 0.25
            // prints as "0.250" and 1234.5 as "1234.500".
            xrLLD_ISG_MPF.DataBindings.Add("Text", ds, ds.Tables[0].Columns["MPF"].ToString(), "{0:#0.000}");
            xrLLD_ISG_VehFactor.DataBindings.Add("Text", ds, ds.Tables[0].Columns["VehicleFactor"].ToString(), "{0:#0.000}");
            xrLLD_ISG_VehEffect.DataBindings.Add("Text", ds, ds.Tables[0].Columns["VehicleEffect"].ToString(), "{0:#0.000}");
            xrLLD_ISG_LaneFactor.DataBindings.Add("Text", ds, ds.Tables[0].Columns["LaneLoadFactor"].ToString(), "{0:#0.000}");
            xrLLD_ISG_LaneEffect.DataBindings.Add("Text", ds, ds.Tables[0].Columns["LaneLoadEffect"].ToString(), "{0:#0.000}");
            xrLLD_ISG_PermitFactor.DataBindings.Add("Text", ds, ds.Tables[0].Columns["PermitVehicleFactor"].ToString(), "{0:#0.000}");
            xrLLD_ISG_PermitEffect.DataBindings.Add("Text", ds, ds.Tables[0].Columns["PermitVehicleEffect"].ToString(), "{0:#0.000}");
            // Roadway ID and lane count are bound without a format string because their columns
            // are String.
            xrLLD_ISG_WorstRdwy.DataBindings.Add("Text", ds, ds.Tables[0].Columns["worstRoadwayID"].ToString());
            xrLLD_ISG_WorstRdwyLanes.DataBindings.Add("Text", ds, ds.Tables[0].Columns["worstRoadwayLanes"].ToString());

            xrLLD_ISG_SFx.DataBindings.Add("Text", ds, ds.Tables[0].Columns["sFx"].ToString(), "{0:#0.000}");
            xrLLD_ISG_SFy.DataBindings.Add("Text", ds, ds.Tables[0].Columns["sFy"].ToString(), "{0:#0.000}");
            xrLLD_ISG_SFz.DataBindings.Add("Text", ds, ds.Tables[0].Columns["sFz"].ToString(), "{0:#0.000}");
            xrLLD_ISG_SMx.DataBindings.Add("Text", ds, ds.Tables[0].Columns["sMx"].ToString(), "{0:#0.000}");
            xrLLD_ISG_SMy.DataBindings.Add("Text", ds, ds.Tables[0].Columns["sMy"].ToString(), "{0:#0.000}");
            xrLLD_ISG_SMz.DataBindings.Add("Text", ds, ds.Tables[0].Columns["sMz"].ToString(), "{0:#0.000}");

            xrLLD_ISG_EFx.DataBindings.Add("Text", ds, ds.Tables[0].Columns["eFx"].ToString(), "{0:#0.000}");
            xrLLD_ISG_EFy.DataBindings.Add("Text", ds, ds.Tables[0].Columns["eFy"].ToString(), "{0:#0.000}");
            xrLLD_ISG_EFz.DataBindings.Add("Text", ds, ds.Tables[0].Columns["eFz"].ToString(), "{0:#0.000}");
            xrLLD_ISG_EMx.DataBindings.Add("Text", ds, ds.Tables[0].Columns["eMx"].ToString(), "{0:#0.000}");
            xrLLD_ISG_EMy.DataBindings.Add("Text", ds, ds.Tables[0].Columns["eMy"].ToString(), "{0:#0.000}");
            xrLLD_ISG_EMz.DataBindings.Add("Text", ds, ds.Tables[0].Columns["eMz"].ToString(), "{0:#0.000}");

            xrLLD_ISG_Dx.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Dx"].ToString(), "{0:#0.000}");
            xrLLD_ISG_Dy.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Dy"].ToString(), "{0:#0.000}");
            xrLLD_ISG_Dz.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Dz"].ToString(), "{0:#0.000}");
            xrLLD_ISG_Rx.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Rx"].ToString(), "{0:#0.000}");
            xrLLD_ISG_Ry.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Ry"].ToString(), "{0:#0.000}");
            xrLLD_ISG_Rz.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Rz"].ToString(), "{0:#0.000}");

            xrLLD_ISG_Fx.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Fx"].ToString(), "{0:#0.000}");
            xrLLD_ISG_Fy.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Fy"].ToString(), "{0:#0.000}");
            xrLLD_ISG_Fz.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Fz"].ToString(), "{0:#0.000}");
            xrLLD_ISG_Mx.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Mx"].ToString(), "{0:#0.000}");
            xrLLD_ISG_My.DataBindings.Add("Text", ds, ds.Tables[0].Columns["My"].ToString(), "{0:#0.000}");
            xrLLD_ISG_Mz.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Mz"].ToString(), "{0:#0.000}");
            // These cells take values once from the first LiveLoadForces row instead of through
            // bindings, so every group row of this band shows the same numbers; each value is
            // turned into text, parsed back to double and printed with three decimals, e.g. 12.5
            // becomes "12.500".
            xrLLD_ISG_Dyp.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["Dyp"].ToString()).ToString("0.000");
            xrLLD_ISG_Dyn.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["Dyn"].ToString()).ToString("0.000");
            xrLLD_ISG_Dzp.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["Dzp"].ToString()).ToString("0.000");
            xrLLD_ISG_Dzn.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["Dzn"].ToString()).ToString("0.000");
            xrLLD_ISG_Fyp.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["Fyn"].ToString()).ToString("0.000");
            xrLLD_ISG_Fyn.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["Fyp"].ToString()).ToString("0.000");
            xrLLD_ISG_Mzp.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["Mzp"].ToString()).ToString("0.000");
            xrLLD_ISG_Mzn.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["Mzn"].ToString()).ToString("0.000");
            xrLLD_ISG_SRFxp.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRFxp"].ToString()).ToString("0.000");
            xrLLD_ISG_SRFxn.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRFxn"].ToString()).ToString("0.000");
            xrLLD_ISG_SRFyp.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRFyn"].ToString()).ToString("0.000");
            xrLLD_ISG_SRFyn.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRFyp"].ToString()).ToString("0.000");
            xrLLD_ISG_SRFzp.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRFzp"].ToString()).ToString("0.000");
            xrLLD_ISG_SRFzn.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRFzn"].ToString()).ToString("0.000");

            xrLLD_ISG_SRMxp.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRMxp"].ToString()).ToString("0.000");
            xrLLD_ISG_SRMxn.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRMxn"].ToString()).ToString("0.000");
            xrLLD_ISG_SRMyp.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRMyp"].ToString()).ToString("0.000");
            xrLLD_ISG_SRMyn.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRMyn"].ToString()).ToString("0.000");
            xrLLD_ISG_SRMzp.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRMzp"].ToString()).ToString("0.000");
            xrLLD_ISG_SRMzn.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRMzn"].ToString()).ToString("0.000");

            xrLLD_ISG_SRFypVeh.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRFypVeh"].ToString()).ToString("0.000");
            xrLLD_ISG_SRFynVeh.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRFynVeh"].ToString()).ToString("0.000");
            xrLLD_ISG_SRFypUDL.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRFypUDL"].ToString()).ToString("0.000");
            xrLLD_ISG_SRFynUDL.Text = Convert.ToDouble(ds.Tables[1].Rows[0]["SRFynUDL"].ToString()).ToString("0.000");
            #endregion
        }

        /// <summary>
        /// Lists the lane loads of the current influence surface group, numbering lanes from 1, and
        /// hides the lane table when the group has none.
        /// </summary>
        private void DetailReport8_BeforePrint(System.Object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // current load influence surface group id
            int currentISGID = Convert.ToInt32(xrLLD_ISG_No.Tag.ToString());

            String cmdStr = "SELECT Width, Length, ID FROM LLLaneLoadDetails" + " WHERE LLInfluenceSurfaceGroupsID = " + currentISGID.ToString() + " ORDER BY ID ASC";
      
            SQLiteConnection con = SQLiteUtils.GetDbConnection(_dataBasePath);

            SQLiteCommand cmd = new SQLiteCommand(cmdStr, con);

            // Load detailed report 8 from Report Database

            #region Detailed Report 8

            SQLiteDataReader dr = cmd.ExecuteReader();

            DataTable dt = new DataTable();

            // LaneNo is added first with the default String type, so every reader column lands one
            // slot to the right in each row.
            dt.Columns.Add("LaneNo");

            for (Int32 i = 0; i < dr.FieldCount; i++)
            {
                bool t;
                // Indexes 0 and 1 are Width and Length, typed Double; ID at index 2 stays String.
                if(i >= 0 && i <= 1)
                    t = true;
                else
                    t = false;

                dt.Columns.Add(dr.GetName(i), ((t) ? System.Type.GetType("System.Double") : System.Type.GetType("System.String")));
            }

            object[] objArr = new object[dt.Columns.Count];

            // start lane number with 1
            Int32 laneNo = 1;
            while (dr.Read())
            {
                // Lane numbers are a running count in ID order, not stored values: lanes with IDs
                // 40, 41 and 47 show as 1, 2 and 3.
                objArr[0] = laneNo++;
                for (Int32 i = 0; i < dr.FieldCount; i++)
                {
                    objArr[i + 1] = dr[i];
                }
                dt.Rows.Add(objArr);
            }
            con.Close();

            // Clearing the Tag makes DetailReport9 fall back to lane ID -1 instead of reading a
            // lane ID left over from an earlier group.
            if (dt.Rows.Count == 0)
            {
                // No data, no table is appeared in report
                xrLLD_Lane_No.Tag = null;
                xrLLD_Lane_No.Text = "";
                xrTableRow16.Visible = false;
                return;
            }

            // The lane header row is shown again here because an earlier group with no lanes may
            // have hidden it.
            xrTableRow16.Visible = true;

            DataSet ds = new DataSet("LaneLoads");
            ds.Tables.Add(dt);

            DetailReport8.DataSource = ds;
            DetailReport8.DataMember = ds.Tables[0].ToString();

            xrLLD_Lane_No.DataBindings.Add("Text", ds, ds.Tables[0].Columns["LaneNo"].ToString());
            // The lane's database ID travels to DetailReport9 through this Tag.
            xrLLD_Lane_No.DataBindings.Add("Tag", ds, ds.Tables[0].Columns["ID"].ToString());
            xrLLD_Lane_Width.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Width"].ToString(), "{0:#0.000}");
            xrLLD_Lane_Length.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Length"].ToString(), "{0:#0.000}");
            #endregion
        }

        /// <summary>
        /// Lists the vehicles placed on the current lane of the current group, with positions,
        /// orientation in degrees and active axles, plus the first vehicle's name and travel
        /// direction.
        /// </summary>
        private void DetailReport9_BeforePrint(System.Object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // current load influence surface group id
            int currentISGID = Convert.ToInt32(xrLLD_ISG_No.Tag.ToString());

            // current lane id
            Int32 currentLaneID = -1;
            // A null or empty Tag, left by DetailReport8 when a group has no lanes, keeps
            // currentLaneID at -1.
            if (xrLLD_Lane_No.Tag != null && !string.IsNullOrEmpty(xrLLD_Lane_No.Tag.ToString()))
            {
                currentLaneID = Convert.ToInt32(xrLLD_Lane_No.Tag.ToString());
            }

            String cmdStr = "SELECT ID, Name, PositionX, PositionY, Orientation, ActiveAxles FROM LLVehicleLaneDetails";
            cmdStr += " WHERE LLInfluenceSurfaceGroupsID = " + currentISGID.ToString() + " AND LaneID = " + currentLaneID.ToString() + " ORDER BY ID ASC";
            
            SQLiteConnection con = SQLiteUtils.GetDbConnection(_dataBasePath);

            SQLiteCommand cmd = new SQLiteCommand(cmdStr, con);

            // Load detailed report 9 from Report Database

            #region Detailed Report 9

            SQLiteDataReader dr = cmd.ExecuteReader();

            DataTable dt = new DataTable();

            long vehicleDetailID = -1;
            string vehName = "";
            // The schema is built only from the first row, which also supplies the vehicle ID and
            // name used for the axle query and the header; with no row, dt gets no columns at all.
            if (dr.Read())
            {
                dt.Columns.Add("TruckNo");
                for (Int32 i = 0; i < dr.FieldCount; i++)
                {
                    if (i == 0)
                    {
                        // These casts require ID to be an integer, which SQLite returns as Int64,
                        // and Name to be text; a NULL in either column makes the cast throw.
                        vehicleDetailID = (long)dr[i];
                        continue;
                    }
                    
                    if (i == 1)
                    {
                        vehName = (string)dr[i];
                        continue;
                    }

                    // ID and Name were skipped above, so in practice indexes 2 and 3 (PositionX,
                    // PositionY) become Double and 4 and 5 (Orientation, ActiveAxles) become
                    // String.
                    bool t;
                    if (i >= 1 && i <= 3)
                        t = true;
                    else
                        t = false;

                    dt.Columns.Add(dr.GetName(i), ((t) ? System.Type.GetType("System.Double") : System.Type.GetType("System.String")));
                }
            }

            // dt holds TruckNo plus four reader columns, so the buffer has five slots, or none
            // when there was no vehicle.
            object[] objArr = new object[dt.Columns.Count];

            // start vehicle number with 1
            Int32 vehicleNo = 1;
            // The reader is closed and the command run again so the loop below starts from the
            // first row, which the schema step already consumed.
            dr.Close();
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                objArr[0] = vehicleNo++;
                // Reader index i from 2 upward maps to buffer slot i - 1, after TruckNo: PositionX
                // goes to 1, PositionY to 2, Orientation to 3 and ActiveAxles to 4.
                for (Int32 i = 2; i < dr.FieldCount; i++)
                {
                    if (4 == i)
                    {
                        double dTemp = Convert.ToDouble(dr[i]);
                        // Orientation is converted from radians to degrees with pi taken as
                        // 3.14159; for example 1.5708 gives 180 * 1.5708 / 3.14159, about 90.0003.
                        objArr[i + 1 - 2] = 180 * dTemp / 3.14159;
                        continue;
                    }

                    objArr[i + 1 - 2] = dr[i];
                }
                dt.Rows.Add(objArr);
            }
            
            // Axles are looked up only for the first vehicle's ID, or for -1 when there was no
            // vehicle.
            cmdStr = "SELECT LLInfluenceSurfaceGroupsID, LaneID, LLVehicleLaneDetailsID, RelativePosition, Direction FROM LLAxleDetail";
            cmdStr += " WHERE LLInfluenceSurfaceGroupsID = " + currentISGID.ToString() + " AND LaneID = " + currentLaneID.ToString()+ " AND LLVehicleLaneDetailsID = " + vehicleDetailID.ToString() + " ORDER BY ID ASC";

            cmd = new SQLiteCommand(cmdStr, con);
            dr = cmd.ExecuteReader();

            // Direction comes from the first axle row; with no axle row it stays 1 and the forward
            // text is shown.
            long direction = 1;
            if (dr.Read())
            {
                direction = (long)dr[4];
            }

            con.Close();

            // With no vehicles both the header row and the band are hidden; the next call that
            // finds vehicles makes them visible again.
            if (dt.Rows.Count == 0)
            {
                xrTableRow19.Visible = false;
                DetailReport9.Visible = false;
                return;
            }
            xrTableRow19.Visible = true;
            DetailReport9.Visible = true;

            DataSet ds = new DataSet("TruckDetails");
            ds.Tables.Add(dt);

            DetailReport9.DataSource = ds;
            DetailReport9.DataMember = ds.Tables[0].ToString();

            // The name and direction header cells show the first vehicle's values for the whole
            // lane.
            xrTableCell72.Text = vehName;

            xrTableCell71.Text = (direction == 1) ? "Travelling along the roadway direction" : "Travelling along the reverse direction";
            xrLLD_Truck_No.DataBindings.Add("Text", ds, ds.Tables[0].Columns["TruckNo"].ToString());

            xrLLD_Truck_X.DataBindings.Add("Text", ds, ds.Tables[0].Columns["PositionX"].ToString(), "{0:#0.000}");
            xrLLD_Truck_Y.DataBindings.Add("Text", ds, ds.Tables[0].Columns["PositionY"].ToString(), "{0:#0.000}");
            xrLLD_Truck_Orient.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Orientation"].ToString(), "{0:#0.000}");
            xrLLD_Truck_Axles.DataBindings.Add("Text", ds, ds.Tables[0].Columns["ActiveAxles"].ToString());

            #endregion      
        }

        #endregion
    }
}
