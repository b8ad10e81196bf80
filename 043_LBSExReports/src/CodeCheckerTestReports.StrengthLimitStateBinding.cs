using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace LBSExReports 
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        #region Data setup methods
        private void SetDataBindingForStrengthLimitState(bool hasLongStiff, bool isInteriorPanel)
        {
            if (!StrengthLimitStateReport.Visible) return;
            //
            //BindStrengthLimitState
            //
            StrengthLimitStateReport.DataSource = GlobalDataSet;
            StrengthLimitStateReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                         GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                                         "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName;
            DetailReport8.DataSource = GlobalDataSet;
            DetailReport8.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                       GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                                       "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName
                                       + "." + GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSBH"].RelationName;
            xrCC_StLS_CombName.DataBindings.Add("Text", null, DetailReport8.DataMember + ".CombinationName");
            xrCC_StLS_CombType.DataBindings.Add("Text", null, DetailReport8.DataMember + ".CombinationTypeName");
            xrCC_StLS_CombStage.DataBindings.Add("Text", null, DetailReport8.DataMember + ".StageName");
            xrCC_StLS_Eq_Fnc.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_Fnc");
            xrCC_StLS_Eq_FncLocal.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_FncLocal");
            xrCC_StLS_Eq_CbStress.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_CbStress");
            xrCC_StLS_Eq_CbMoments.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_CbMoment");
            xrCC_StLS_Eq_CbF1.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_CbF1");
            xrCC_StLS_Eq_Mnc.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_Mnc");
            xrCC_StLS_Eq_M1.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_M1");
            xrCC_StLS_Eq_C.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".Equation_C");
            xrCC_StLS_F_IsCompact.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".isCompact");
            xrCC_StLS_F_IsComposite.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".isComposite");
            xrCC_StLS_F_IsNegFlexure.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".isNegFlexure");
            xrTableCell1316.DataBindings.Add("Tag", null, DetailReport8.DataMember + ".isNegFlexure");
            DetailReport17.DataSource = GlobalDataSet;
            DetailReport17.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                        GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                        GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                        GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB1"].RelationName;
            xrCC_StLS_610622_1R.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".Check_6_10_6_2_2", "{0:#0.000}");
            xrCC_StLS_610622_2R.DataBindings.Add("Text", null, DetailReport17.DataMember + ".Check_Straight");
            xrCC_StLS_610622P1.DataBindings.Add("Text", null, DetailReport17.DataMember + ".Fyt", "{0:#0.000}");
            xrCC_StLS_610622P2.DataBindings.Add("Text", null, DetailReport17.DataMember + ".Fyb", "{0:#0.000}");
            xrCC_StLS_610622PR.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".FyRatio", "{0:#0.000}");
            xrCC_StLS_610622R.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".FyRatio", "{0:#0.000}");
            xrCC_StLS_6102111P1.DataBindings.Add("Text", null, DetailReport17.DataMember + ".WebDepth", "{0:#0.000}");
            xrCC_StLS_6102111P2.DataBindings.Add("Text", null, DetailReport17.DataMember + ".WebThick", "{0:#0.000}");
            xrCC_StLS_6102111PR.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".WebDepthPerThickness", "{0:#0.000}");
            xrCC_StLS_6102111R.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".WebDepthPerThickness", "{0:#0.000}");
            xrCC_StLS_6106221P1.DataBindings.Add("Text", null, DetailReport17.DataMember + ".Dcp", "{0:#0.000}");
            xrCC_StLS_6106221PR.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".DcpRatio", "{0:#0.000}");
            xrCC_StLS_6106221R.DataBindings.Add("Tag", null, DetailReport17.DataMember + ".DcpRatio", "{0:#0.000}");
            if (DetailReport18.Visible)
            {
                DetailReport18.DataSource = GlobalDataSet;
                DetailReport18.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB2"].RelationName;
                // 6.10.7.1.1
                xrCC_StLS_6107111P1.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Mu", "{0:#0.000}");
                xrCC_StLS_6107111P2.DataBindings.Add("Text", null, DetailReport18.DataMember + ".FlBot", "{0:#0.000}");
                xrCC_StLS_6107111P3.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Sxt", "{0:#0.000}");
                xrCC_StLS_6107111P4.DataBindings.Add("Text", null, DetailReport18.DataMember + ".PhiMn", "{0:#0.000}");
                xrCC_StLS_6107111PR.DataBindings.Add("Tag", null, DetailReport18.DataMember + ".PhiMnRatio", "{0:#0.000}");
                xrCC_StLS_6107111R.DataBindings.Add("Tag", null, DetailReport18.DataMember + ".PhiMnRatio", "{0:#0.000}");
                // 6.10.7.1.2
                xrCC_StLS_6107121P1.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Mp", "{0:#0.000}");
                // 6.10.7.2.2
                xrCC_StLS_6107122P1.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Mn", "{0:#0.000}");
                xrCC_StLS_6107122P2.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Mp", "{0:#0.000}");
                xrCC_StLS_6107122P3.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Dp", "{0:#0.000}");
                xrCC_StLS_6107122P4.DataBindings.Add("Text", null, DetailReport18.DataMember + ".Dt", "{0:#0.000}");
                // 6.10.7.3
                xrCC_StLS_6107123P1.DataBindings.Add("Text", null, DetailReport18.DataMember + ".RhMy1_3", "{0:#0.000}");
                xrCC_StLS_6107123P2.DataBindings.Add("Text", null, DetailReport18.DataMember + ".My", "{0:#0.000}");
            }
            if (DetailReport36.Visible)
            {
                DetailReport36.DataSource = GlobalDataSet;
                DetailReport36.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB2"].RelationName;
                // 6.10.7.2.1
                xrCC_StLS_6107211P1.DataBindings.Add("Text", null, DetailReport36.DataMember + ".Fbu1", "{0:#0.000}");
                xrCC_StLS_6107211P2.DataBindings.Add("Text", null, DetailReport36.DataMember + ".PhiFncP", "{0:#0.000}");
                xrCC_StLS_6107211PR.DataBindings.Add("Tag", null, DetailReport36.DataMember + ".PhiFncPRatio", "{0:#0.000}");
                xrCC_StLS_6107211R.DataBindings.Add("Tag", null, DetailReport36.DataMember + ".PhiFncPRatio", "{0:#0.000}");
                xrCC_StLS_6107221P1.DataBindings.Add("Text", null, DetailReport36.DataMember + ".FncP", "{0:#0.000}");
                // 6.10.7.2.2
                xrCC_StLS_6107212P1.DataBindings.Add("Text", null, DetailReport36.DataMember + ".Fbu3", "{0:#0.000}");
                xrCC_StLS_6107212P2.DataBindings.Add("Text", null, DetailReport36.DataMember + ".Fl", "{0:#0.000}");
                xrCC_StLS_6107212P3.DataBindings.Add("Text", null, DetailReport36.DataMember + ".PhiFntP", "{0:#0.000}");
                xrCC_StLS_6107212PR.DataBindings.Add("Tag", null, DetailReport36.DataMember + ".PhiFntPRatio", "{0:#0.000}");
                xrCC_StLS_6107212R.DataBindings.Add("Tag", null, DetailReport36.DataMember + ".PhiFntPRatio", "{0:#0.000}");
                xrCC_StLS_61072_1P1.DataBindings.Add("Text", null, DetailReport36.DataMember + ".FtSlab", "{0:#0.000}");
                xrCC_StLS_61072_1P2.DataBindings.Add("Text", null, DetailReport36.DataMember + ".fc", "{0:#0.000}");
                xrCC_StLS_61072_1PR.DataBindings.Add("Tag", null, DetailReport36.DataMember + ".FtSlabRatio", "{0:#0.000}");
                xrCC_StLS_61072_1R.DataBindings.Add("Tag", null, DetailReport36.DataMember + ".FtSlabRatio", "{0:#0.000}");
                xrCC_StLS_6107222P1.DataBindings.Add("Text", null, DetailReport36.DataMember + ".FntP", "{0:#0.000}");
            }
            if (DetailReport37.Visible)
            {
                DetailReport37.DataSource = GlobalDataSet;
                DetailReport37.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB2"].RelationName;
                xrCC_StLS_610731P1.DataBindings.Add("Text", null, DetailReport37.DataMember + ".Dp", "{0:#0.000}");
                xrCC_StLS_610731P2.DataBindings.Add("Text", null, DetailReport37.DataMember + ".DuctReq", "{0:#0.000}");
                xrCC_StLS_610731PR.DataBindings.Add("Tag", null, DetailReport37.DataMember + ".DuctReqRatio", "{0:#0.000}");
                xrCC_StLS_610731R.DataBindings.Add("Tag", null, DetailReport37.DataMember + ".DuctReqRatio", "{0:#0.000}");
            }
            if (DetailReport19.Visible) 
            { 
                /*6.10.6*/
                DetailReport19.DataSource = GlobalDataSet;
                DetailReport19.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB3"].RelationName;
                xrCC_StLS_610623_2R.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Check_Composite");
                xrCC_StLS_610623_3R.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Check_Straight");
                xrCC_StLS_610623_1P1.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Fyt", "{0:#0.000}");
                xrCC_StLS_610623_1P2.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Fyb", "{0:#0.000}");
                xrCC_StLS_610623_6PR.DataBindings.Add("Tag", null, DetailReport19.DataMember + ".FyRatio", "{0:#0.000}");
                xrCC_StLS_610623_6R.DataBindings.Add("Tag", null, DetailReport19.DataMember + ".FyRatio", "{0:#0.000}");
            
                xrCC_StLS_6106231P1.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Dc", "{0:#0.000}");
                xrCC_StLS_6106231PR.DataBindings.Add("Tag", null, DetailReport19.DataMember + ".WebSlendLimitNoncomp", "{0:#0.000}");
                xrCC_StLS_6106231R.DataBindings.Add("Tag", null, DetailReport19.DataMember + ".WebSlendLimitNoncomp", "{0:#0.000}");
                xrCC_StLS_6106232P1.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Iyc", "{0:#0.000}");
                xrCC_StLS_6106232P2.DataBindings.Add("Text", null, DetailReport19.DataMember + ".Iyt", "{0:#0.000}");
                xrCC_StLS_6106232PR.DataBindings.Add("Tag", null, DetailReport19.DataMember + ".FlangesMomentInertiaV", "{0:#0.000}");
                xrCC_StLS_6106232R.DataBindings.Add("Tag", null, DetailReport19.DataMember + ".FlangesMomentInertiaR", "{0:#0.000}");
            }
            if (DetailReport38.Visible)
            {
                DetailReport38.DataSource = GlobalDataSet;
                DetailReport38.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB14"].RelationName;
                // 6.10.6.1.6.2
                xrCC_StLS_610162P1.DataBindings.Add("Text", null, DetailReport38.DataMember + ".Lb", "{0:#0.000}");
                xrCC_StLS_610162P2.DataBindings.Add("Text", null, DetailReport38.DataMember + ".LbResult", "{0:#0.000}");
                // 6.10.6.1.6.4
                xrCC_StLS_610164P1.DataBindings.Add("Text", null, DetailReport38.DataMember + ".Fl2", "{0:#0.000}");
                xrCC_StLS_610164P2.DataBindings.Add("Text", null, DetailReport38.DataMember + ".Fl1", "{0:#0.000}");
                // 6.10.6.1.6.1
                xrCC_StLS_610161P1.DataBindings.Add("Text", null, DetailReport38.DataMember + ".Fyf", "{0:#0.000}");
                xrCC_StLS_610161P2.DataBindings.Add("Text", null, DetailReport38.DataMember + ".Fl3", "{0:#0.000}");
                xrCC_StLS_610161PR.DataBindings.Add("Tag", null, DetailReport38.DataMember + ".FlRatio", "{0:#0.000}");
                xrCC_StLS_610161R.DataBindings.Add("Tag", null, DetailReport38.DataMember + ".FlRatio", "{0:#0.000}");
            }
            if (DetailReport20.Visible)
            {
                /*6.10.8*/
                DetailReport20.DataSource = GlobalDataSet;
                DetailReport20.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB4"].RelationName;

                // 6.10.8.1.1
                xrCC_StLS_6108111_1P1.DataBindings.Add("Text", null, DetailReport20.DataMember + ".Fbu1", "{0:#0.000}");
                xrCC_StLS_6108111_1P2.DataBindings.Add("Text", null, DetailReport20.DataMember + ".Fl", "{0:#0.000}");
                xrCC_StLS_6108111_1P3.DataBindings.Add("Text", null, DetailReport20.DataMember + ".PhiFnc1", "{0:#0.000}");
                xrCC_StLS_6108111_1PR.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".DiscretelyBracedFlangeC1", "{0:#0.000}");
                xrCC_StLS_6108111_1R.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".DiscretelyBracedFlangeC1", "{0:#0.000}");
                xrCC_StLS_6108111_2P1.DataBindings.Add("Text", null, DetailReport20.DataMember + ".Fbu2", "{0:#0.000}");
                xrCC_StLS_6108111_2P2.DataBindings.Add("Text", null, DetailReport20.DataMember + ".Fl2", "{0:#0.000}");
                xrCC_StLS_6108111_2P3.DataBindings.Add("Text", null, DetailReport20.DataMember + ".PhiFnc2", "{0:#0.000}");
                xrCC_StLS_6108111_2PR.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".DiscretelyBracedFlangeC2", "{0:#0.000}");
                xrCC_StLS_6108111_2R.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".DiscretelyBracedFlangeC2", "{0:#0.000}");
                // 6.10.8.1.2
                xrCC_StLS_6108121P1.DataBindings.Add("Text", null, DetailReport20.DataMember + ".Fbu3", "{0:#0.000}");
                xrCC_StLS_6108121P2.DataBindings.Add("Text", null, DetailReport20.DataMember + ".Fl", "{0:#0.000}");
                xrCC_StLS_6108121P3.DataBindings.Add("Text", null, DetailReport20.DataMember + ".PhiFnt", "{0:#0.000}");
                xrCC_StLS_6108121PR.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".DiscretelyBracedFlangeT", "{0:#0.000}");
                xrCC_StLS_6108121R.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".DiscretelyBracedFlangeT", "{0:#0.000}");
                // 6.10.8.2.1
                xrCC_StLS_6108131_1P1.DataBindings.Add("Text", null, DetailReport20.DataMember + ".Fbu3", "{0:#0.000}");
                xrCC_StLS_6108131_1P2.DataBindings.Add("Text", null, DetailReport20.DataMember + ".PhiRhFyfT", "{0:#0.000}");
                xrCC_StLS_6108131_1PR.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".ContinuouslyBracedFlangeT", "{0:#0.000}");
                xrCC_StLS_6108131_1R.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".ContinuouslyBracedFlangeT", "{0:#0.000}");
                xrCC_StLS_6108131_2P1.DataBindings.Add("Text", null, DetailReport20.DataMember + ".Fbu1", "{0:#0.000}");
                xrCC_StLS_6108131_2P2.DataBindings.Add("Text", null, DetailReport20.DataMember + ".PhiRhFyfC", "{0:#0.000}");
                xrCC_StLS_6108131_2PR.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".ContinuouslyBracedFlangeC", "{0:#0.000}");
                xrCC_StLS_6108131_2R.DataBindings.Add("Tag", null, DetailReport20.DataMember + ".ContinuouslyBracedFlangeC", "{0:#0.000}");
            }
            if (DetailReport21.Visible)
            {
                DetailReport21.DataSource = GlobalDataSet;
                DetailReport21.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB5"].RelationName;
                //NX Local flange buckling
                xrCC_StLS_6108221P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".FncLocal", "{0:#0.000}");
                xrCC_StLS_6108222P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".FncLocal", "{0:#0.000}");
                xrCC_StLS_6108223P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".LambdaF", "{0:#0.000}");
                xrCC_StLS_6108224P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".LambdaPF", "{0:#0.000}");
                xrCC_StLS_6108225P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".LambdaRF", "{0:#0.000}");

                // 6.10.8.2.3
                xrCC_StLS_610823_1_1P3.DataBindings.Add("Text", null, DetailReport21.DataMember + ".IsPrismaticSection");
                xrCC_StLS_610823_1_2P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".MinPanelFnc", "{0:#0.000}");
                xrCC_StLS_610823_1_3P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".MinPanelLoc", "{0:#0.000}");
                xrCC_StLS_6108231P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Fnc", "{0:#0.000}");
                xrCC_StLS_6108232P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Fnc", "{0:#0.000}");
                xrCC_StLS_6108233P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Fnc", "{0:#0.000}");
                xrCC_StLS_610162_1P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Lb", "{0:#0.000}");
                xrCC_StLS_610162_1P2.DataBindings.Add("Text", null, DetailReport21.DataMember + ".LbResult", "{0:#0.000}");
                xrCC_StLS_6108234P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Lp", "{0:#0.000}");
                xrCC_StLS_6108235P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Lr", "{0:#0.000}");
                xrCC_StLS_6108236P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbStress", "{0:#0.000}");
                xrCC_StLS_6108237P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbStress", "{0:#0.000}");
                xrCC_StLS_D6412P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CheckD641a", "{0:#0.000}");
                xrCC_StLS_D6414P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CheckD641b", "{0:#0.000}");
                xrCC_StLS_6108238P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Fcr", "{0:#0.000}");
                xrCC_StLS_6108239P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".Rt", "{0:#0.000}");
                xrCC_StLS_610823_2P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbF0", "{0:#0.000}");
                xrCC_StLS_61082310P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbF1", "{0:#0.000}");
                xrCC_StLS_61082311P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbF1", "{0:#0.000}");
                xrCC_StLS_610823_3P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbFmid", "{0:#0.000}");
                xrCC_StLS_610823_1P1.DataBindings.Add("Text", null, DetailReport21.DataMember + ".CbF2", "{0:#0.000}");
            }

            // Strength - LS , Shear only
            if (DetailReport22.Visible)
            {
                DetailReport22.DataSource = GlobalDataSet;
                DetailReport22.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB6"].RelationName;
                // 6.10.8.3.1
                xrCC_StLS_610831P1.DataBindings.Add("Text", null, DetailReport22.DataMember + ".Fnt", "{0:#0.000}");
            }
            //AnalysisType  GirderTable.POITable.POIStrengthLS.StrengthLimitStateTable.StLSB7 
            if (DetailReport23.Visible)
            {
                DetailReport23.DataSource = GlobalDataSet;
                DetailReport23.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB7"].RelationName;
                // 6.11.1.1
                xrCC_StLS_A6111_1P1.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Mu", "{0:#0.000}");
                xrCC_StLS_A6111_1P2.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Fl", "{0:#0.000}");
                xrCC_StLS_A6111_1P3.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Sxc", "{0:#0.000}");
                xrCC_StLS_A6111_1P4.DataBindings.Add("Text", null, DetailReport23.DataMember + ".PhiMnc", "{0:#0.000}");
                xrCC_StLS_A6111_1PR.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA611", "{0:#0.000}");
                xrCC_StLS_A6111_1R.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA611", "{0:#0.000}");
                xrCC_StLS_A6111_2P1.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Mu", "{0:#0.000}");
                xrCC_StLS_A6111_2P2.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Fl", "{0:#0.000}");
                xrCC_StLS_A6111_2P3.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Sxc", "{0:#0.000}");
                xrCC_StLS_A6111_2P4.DataBindings.Add("Text", null, DetailReport23.DataMember + ".PhiMncLat", "{0:#0.000}");
                xrCC_StLS_A6111_2PR.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA611", "{0:#0.000}");
                xrCC_StLS_A6111_2R.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA611", "{0:#0.000}");
                // 6.11.1.2
                xrCC_StLS_A6121P1.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Mu", "{0:#0.000}");
                xrCC_StLS_A6121P2.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Fl", "{0:#0.000}");
                xrCC_StLS_A6121P3.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Sxc", "{0:#0.000}");
                xrCC_StLS_A6121P4.DataBindings.Add("Text", null, DetailReport23.DataMember + ".PhiMnt", "{0:#0.000}");
                xrCC_StLS_A6121PR.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA612", "{0:#0.000}");
                xrCC_StLS_A6121R.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA612", "{0:#0.000}");
                // 6.11.1.3
                xrCC_StLS_A6131P1.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Mu", "{0:#0.000}");
                xrCC_StLS_A6131P2.DataBindings.Add("Text", null, DetailReport23.DataMember + ".PhiRpcMyc", "{0:#0.000}");
                xrCC_StLS_A6131PR.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA613", "{0:#0.000}");
                xrCC_StLS_A6131R.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA613", "{0:#0.000}");
                // 6.11.1.4
                xrCC_StLS_A6141P1.DataBindings.Add("Text", null, DetailReport23.DataMember + ".Mu", "{0:#0.000}");
                xrCC_StLS_A6141P2.DataBindings.Add("Text", null, DetailReport23.DataMember + ".PhiRpcMyt", "{0:#0.000}");
                xrCC_StLS_A6141PR.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA614", "{0:#0.000}");
                xrCC_StLS_A6141R.DataBindings.Add("Tag", null, DetailReport23.DataMember + ".CheckA614", "{0:#0.000}");
            }
            if (DetailReport24.Visible)
            {
                DetailReport24.DataSource = GlobalDataSet;
                DetailReport24.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB8"].RelationName;
                // 6.11.2.1
                xrCC_StLS_A6211P1.DataBindings.Add("Text", null, DetailReport24.DataMember + ".DcpTw", "{0:#0.000}");
                xrCC_StLS_A6211PR.DataBindings.Add("Tag", null, DetailReport24.DataMember + ".CheckA621", "{0:#0.000}");
                xrCC_StLS_A6211R.DataBindings.Add("Tag", null, DetailReport24.DataMember + ".CheckA621", "{0:#0.000}");
                // 6.11.2.2
                xrCC_StLS_A6212P1.DataBindings.Add("Text", null, DetailReport24.DataMember + ".LambdaPwDcp", "{0:#0.000}");
                xrCC_StLS_A6212P2.DataBindings.Add("Text", null, DetailReport24.DataMember + ".Dcp", "{0:#0.000}");
                xrCC_StLS_A6212P3.DataBindings.Add("Text", null, DetailReport24.DataMember + ".Dc", "{0:#0.000}");
                // 6.11.2.3
                xrCC_StLS_A6213P1.DataBindings.Add("Text", null, DetailReport24.DataMember + ".LambdaRw", "{0:#0.000}");
                // 6.11.2.4
                xrCC_StLS_A6214P1.DataBindings.Add("Text", null, DetailReport24.DataMember + ".Rpc", "{0:#0.000}");
                // 6.11.2.5
                xrCC_StLS_A6215P1.DataBindings.Add("Text", null, DetailReport24.DataMember + ".Rpt", "{0:#0.000}");
            }
            if (DetailReport25.Visible)
            {
                DetailReport25.DataSource = GlobalDataSet;
                DetailReport25.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB9"].RelationName;
                // 6.11.2.3
                xrCC_StLS_A6221R.DataBindings.Add("Tag", null, DetailReport25.DataMember + ".CheckA622", "{0:#0.000}");
                xrCC_StLS_A6222P1.DataBindings.Add("Text", null, DetailReport25.DataMember + ".LambdaW", "{0:#0.000}");
                xrCC_StLS_A6222P2.DataBindings.Add("Text", null, DetailReport25.DataMember + ".Dc", "{0:#0.000}");
                // 6.11.2.4
                xrCC_StLS_A6223P1.DataBindings.Add("Text", null, DetailReport25.DataMember + ".LambdaRw", "{0:#0.000}");
                // 6.11.2.5
                xrCC_StLS_A6224P1.DataBindings.Add("Text", null, DetailReport25.DataMember + ".Rpc", "{0:#0.000}");
                // 6.11.2.6
                xrCC_StLS_A6225P1.DataBindings.Add("Text", null, DetailReport25.DataMember + ".Rpt", "{0:#0.000}");
                // 6.11.2.7
                xrCC_StLS_A6226P1.DataBindings.Add("Text", null, DetailReport25.DataMember + ".LambdaPwDc", "{0:#0.000}");
            }
            //AnalysisType  GirderTable.POITable.POIStrengthLS.StrengthLimitStateTable.StLSB10  
            if (DetailReport26.Visible)
            {
                DetailReport26.DataSource = GlobalDataSet;
                DetailReport26.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB10"].RelationName;
                // 6.11.3.1.1 YieldMoment
                xrCC_StLS_A6321P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".Mnc", "{0:#0.000}");
                // 6.11.3.1.1 Unbraced Length
                xrCC_StLS_A6322P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".Mnc", "{0:#0.000}");
                // 6.11.3.2.1 YieldMoment
                xrCC_StLS_A6331P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".Mnc", "{0:#0.000}");
                // 6.11.3.2.1 Unbraced Length
                xrCC_StLS_A6332P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".Mnc", "{0:#0.000}");
                xrCC_StLS_A6333P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".Mnc", "{0:#0.000}");
                xrCC_StLS_A6334P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".LpA6", "{0:#0.000}");
                xrCC_StLS_A6335P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".LrA6", "{0:#0.000}");
                xrCC_StLS_A6336P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".CbMoments", "{0:#0.000}");
                xrCC_StLS_A6337P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".CbMoments", "{0:#0.000}");
                xrCC_StLS_A6338P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".FcrA6", "{0:#0.000}");
                xrCC_StLS_A6339P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".J", "{0:#0.000}");
                xrCC_StLS_A63310P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".RtA6", "{0:#0.000}");
                xrCC_StLS_A63311P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".M1", "{0:#0.000}");
                xrCC_StLS_A63312P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".M1", "{0:#0.000}");
                xrCC_StLS_A633_1P1.DataBindings.Add("Text", null, DetailReport26.DataMember + ".M2", "{0:#0.000}");
            }
            if (DetailReport27.Visible)
            {
                DetailReport27.DataSource = GlobalDataSet;
                DetailReport27.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB11"].RelationName;
                // 6.11.4.1
                xrCC_StLS_A641P1.DataBindings.Add("Text", null, DetailReport27.DataMember + ".Mnt", "{0:#0.000}");
            }
            {
                DetailReport28.DataSource = GlobalDataSet;
                DetailReport28.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB12"].RelationName;
                //AnalysisType  GirderTable.POITable.POIStrengthLS.StrengthLimitStateTable.StLSB12  
                //stiffener check 
                xrCC_StLS_610911P1.DataBindings.Add("Text", null, DetailReport28.DataMember + ".Vu", "{0:#0.000}");
                xrCC_StLS_610911P2.DataBindings.Add("Text", null, DetailReport28.DataMember + ".PhiVn", "{0:#0.000}");
                xrCC_StLS_610911PR.DataBindings.Add("Tag", null, DetailReport28.DataMember + ".VnRatio", "{0:#0.0000}");
                xrCC_StLS_610911R.DataBindings.Add("Tag", null, DetailReport28.DataMember + ".VnRatio", "{0:#0.0000}");
            }
            if (DetailReport45.Visible)
            {
                DetailReport45.DataSource = GlobalDataSet;
                DetailReport45.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB12"].RelationName;

                xrCC_StLS_61092_1P1.DataBindings.Add("Text", null, DetailReport45.DataMember + ".DistBetwStiff", "{0:#0.000}");
                xrCC_StLS_61092_1P2.DataBindings.Add("Text", null, DetailReport45.DataMember + ".WebDepth", "{0:#0.000}");
                xrCC_StLS_61092_1PR.DataBindings.Add("Text", null, DetailReport45.DataMember + ".D0D_Ratio1", "{0:#0.000}");
                xrCC_StLS_61092_1R.DataBindings.Add("Tag", null, DetailReport45.DataMember + ".D0D_Ratio1", "{0:#0.000}");

                xrCC_StLS_61092_2P1.DataBindings.Add("Text", null, DetailReport45.DataMember + ".DistBetwStiff", "{0:#0.000}");
                xrCC_StLS_61092_2P2.DataBindings.Add("Text", null, DetailReport45.DataMember + ".WebDepth", "{0:#0.000}");
                xrCC_StLS_61092_2PR.DataBindings.Add("Text", null, DetailReport45.DataMember + ".D0D_Ratio2", "{0:#0.000}");
                xrCC_StLS_61092_2R.DataBindings.Add("Tag", null, DetailReport45.DataMember + ".D0D_Ratio2", "{0:#0.000}");
            }
            if (DetailReport43.Visible)
            {
                DetailReport43.DataSource = GlobalDataSet;
                DetailReport43.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB12"].RelationName;

                xrCC_StLS_61092_4P1.DataBindings.Add("Text", null, DetailReport43.DataMember + ".DistBetwStiff", "{0:#0.000}");
                xrCC_StLS_61092_4P2.DataBindings.Add("Text", null, DetailReport43.DataMember + ".D_PA", "{0:#0.000}");

                xrCC_StLS_61092_3PR.DataBindings.Add("Text", null, DetailReport43.DataMember + ".D0D_Ratio1_PA", "{0:#0.000}");
                xrCC_StLS_61092_3R.DataBindings.Add("Tag", null, DetailReport43.DataMember + ".D0D_Ratio1_PA", "{0:#0.000}");

                xrCC_StLS_61092_5P1.DataBindings.Add("Text", null, DetailReport43.DataMember + ".DistBetwStiff", "{0:#0.000}");
                xrCC_StLS_61092_5P2.DataBindings.Add("Text", null, DetailReport43.DataMember + ".WebDepth", "{0:#0.000}");
                xrCC_StLS_61092_4PR.DataBindings.Add("Text", null, DetailReport43.DataMember + ".D0D_Ratio2_PA", "{0:#0.000}");
                xrCC_StLS_61092_4R.DataBindings.Add("Tag", null, DetailReport43.DataMember + ".D0D_Ratio2_PA", "{0:#0.000}");

            }
            {
                DetailReport44.DataSource = GlobalDataSet;
                DetailReport44.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB12"].RelationName;

                xrCC_StLS_61091_1P1.DataBindings.Add("Text", null, DetailReport44.DataMember + ".WebDepth", "{0:#0.000}");
                xrCC_StLS_61091_1P2.DataBindings.Add("Text", null, DetailReport44.DataMember + ".WebThick", "{0:#0.000}");
                xrCC_StLS_61091_1PR.DataBindings.Add("Tag", null, DetailReport44.DataMember + ".WebDepthPerThickness", "{0:#0.000}");

                xrCC_StLS_61091_4R.DataBindings.Add("Tag", null, DetailReport44.DataMember + ".WebDepthPerThickness", "{0:#0.000}");

                xrCC_StLS_61091_2P1.DataBindings.Add("Text", null, DetailReport44.DataMember + ".WebDepth", "{0:#0.000}");
                xrCC_StLS_61091_2P2.DataBindings.Add("Text", null, DetailReport44.DataMember + ".WebThick", "{0:#0.000}");
                xrCC_StLS_61091_2PR.DataBindings.Add("Tag", null, DetailReport44.DataMember + ".WebDepthPerThickness1", "{0:#0.000}");

                xrCC_StLS_61091_5R.DataBindings.Add("Tag", null, DetailReport44.DataMember + ".WebDepthPerThickness1", "{0:#0.000}");

            }
            if (DetailReport29.Visible)
            {
                DetailReport29.DataSource = GlobalDataSet;
                DetailReport29.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB13"].RelationName;
                // 6.10.9.3.2  Nonhybrid  Interior Panel
                xrCC_StLS_610921P1.DataBindings.Add("Text", null, DetailReport29.DataMember + ".Vn", "{0:#0.000}");
                xrCC_StLS_610922P1.DataBindings.Add("Text", null, DetailReport29.DataMember + ".Vp", "{0:#0.000}");
                xrCC_StLS_6109324P1.DataBindings.Add("Text", null, DetailReport29.DataMember + ".C", "{0:#0.000}");
                xrCC_StLS_6109325P1.DataBindings.Add("Text", null, DetailReport29.DataMember + ".C", "{0:#0.000}");
                xrCC_StLS_6109326P1.DataBindings.Add("Text", null, DetailReport29.DataMember + ".C", "{0:#0.000}");
                xrCC_StLS_61092_3P1.DataBindings.Add("Text", null, DetailReport29.DataMember + ".K", "{0:#0.000}");
            }
            if (DetailReport30.Visible)
            {
                DetailReport30.DataSource = GlobalDataSet;
                DetailReport30.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB13"].RelationName;
                // 6.10.9.3.2  Nonhybrid  Interior Panel
                xrCC_StLS_6109321P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".PanelProportioned", "{0:#0.000}");
                xrCC_StLS_6109321PR.DataBindings.Add("Text", null, DetailReport30.DataMember + ".PanelPropRatio", "{0:#0.000}");
                xrCC_StLS_6109321R.DataBindings.Add("Tag", null, DetailReport30.DataMember + ".PanelPropRatio", "{0:#0.000}");
                // 6.10.9.3.2  Nonhybrid  End Panel P1
                xrCC_StLS_6109322P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".Vn", "{0:#0.000}");
                xrCC_StLS_6109322P1.DataBindings.Add("Tag", null, DetailReport30.DataMember + ".PanelPropRatio", "{0:#0.000}");
                // 6.10.9.4.1  Nonhybrid End Panel
                xrCC_StLS_6109323P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".Vp", "{0:#0.000}");
                xrCC_StLS_6109324_1P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".C", "{0:#0.000}");
                xrCC_StLS_6109325_1P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".C", "{0:#0.000}");
                xrCC_StLS_6109326_1P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".C", "{0:#0.000}");
                xrCC_StLS_6109327P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".K", "{0:#0.000}");
                // 6.10.9.3.2  Nonhybrid  End Panel P3
                xrCC_StLS_6109328P1.DataBindings.Add("Text", null, DetailReport30.DataMember + ".Vn", "{0:#0.000}");
                xrCC_StLS_6109328P1.DataBindings.Add("Tag", null, DetailReport30.DataMember + ".PanelPropRatio", "{0:#0.000}");
            }
            if (DetailReport31.Visible)
            {
                DetailReport31.DataSource = GlobalDataSet;
                DetailReport31.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIStrengthLS"].RelationName + "." +
                                            GlobalDataSet.Tables["StrengthLimitStateTable"].ChildRelations["StLSB13"].RelationName;
                // 6.10.9.3.2  Nonhybrid  Interior Panel
                xrCC_StLS_6109331P1.DataBindings.Add("Text", null, DetailReport31.DataMember + ".Vn", "{0:#0.000}");
                // 6.10.9.4.1  Nonhybrid Interior Panel
                xrCC_StLS_6109332P1.DataBindings.Add("Text", null, DetailReport31.DataMember + ".Vp", "{0:#0.000}");
                xrCC_StLS_6109324_2P1.DataBindings.Add("Text", null, DetailReport31.DataMember + ".C", "{0:#0.000}");
                xrCC_StLS_6109325_2P1.DataBindings.Add("Text", null, DetailReport31.DataMember + ".C", "{0:#0.000}");
                xrCC_StLS_6109326_2P1.DataBindings.Add("Text", null, DetailReport31.DataMember + ".C", "{0:#0.000}");
                xrCC_StLS_6109327_2P1.DataBindings.Add("Text", null, DetailReport31.DataMember + ".K", "{0:#0.000}");
            }
        }
        #endregion
    }
}
