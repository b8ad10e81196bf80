/*
 * Fills five subreports with force detail rows at print time: the LRFD8 web service, flange
 * strength and flange service tables, then the flange and left web fatigue tables. Each method has
 * the signature of a BeforePrint handler. Each one returns at once if its data set holds no
 * tables. Otherwise it points the subreport at that data set's first table and then binds each
 * label's Text to one column of that table. Numeric columns are printed with the format {0:#0.00},
 * while descriptive columns are printed as they are. No state is shared between the handlers, and
 * each reads only its own data set field, which must be filled before printing reaches its
 * subreport.
 */
using DevExpress.XtraReports.UI;
using System.Data.SQLite;
using System.Drawing.Printing;

namespace LBSExReports
{
    public partial class FieldSpliceNewReport : XtraReport
    {
        /// <summary>
        /// Binds the web service force subreport. The DataSource and DataMember assignments come
        /// before the label bindings, so every label draws from the same table the subreport walks
        /// through.
        /// </summary>
        private void WebLRFD8ServiceForceDetailsReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // A data set with no tables leaves the subreport's data source and its labels as they
            // were. Returning here also keeps the Tables[0] lookups below from throwing.
            if (dsLRFD8WebServiceForceDetailsReport.Tables.Count == 0)
            {
                return;
            }
            // Only the first table is used. Any further tables in the data set are ignored by this
            // report.
            WebLRFD8ServiceForceDetailsReport.DataSource = dsLRFD8WebServiceForceDetailsReport;
            // The data member comes from the first table's own ToString. Naming the table this way
            // means a table name changed elsewhere needs no edit here.
            WebLRFD8ServiceForceDetailsReport.DataMember = dsLRFD8WebServiceForceDetailsReport.Tables[0].ToString();
            // Description is bound without a format string, so its text prints unchanged. The
            // indexer returns null for a column that does not exist, and calling ToString on that
            // null throws. Each bound column must therefore be present in the table.
            xrWSeFD8_Description.DataBindings.Add("Text", dsLRFD8WebServiceForceDetailsReport, dsLRFD8WebServiceForceDetailsReport.Tables[0].Columns["Description"].ToString());
            // The label named Rn shows the rnSlipResBolt column. With the format {0:#0.00}, 12.346
            // prints as 12.35 and 0.5 prints as 0.50. The leading 0 forces a digit before the
            // point, and no group separator is written, so 1234.5 prints as 1234.50.
            xrWSeFD8_Rn.DataBindings.Add("Text", dsLRFD8WebServiceForceDetailsReport, dsLRFD8WebServiceForceDetailsReport.Tables[0].Columns["rnSlipResBolt"].ToString(), "{0:#0.00}");
            xrWSeFD8_rnTotalShearRes.DataBindings.Add("Text", dsLRFD8WebServiceForceDetailsReport, dsLRFD8WebServiceForceDetailsReport.Tables[0].Columns["rnTotalShearRes"].ToString(), "{0:#0.00}");
            xrWSeFD8_HwPos.DataBindings.Add("Text", dsLRFD8WebServiceForceDetailsReport, dsLRFD8WebServiceForceDetailsReport.Tables[0].Columns["hwPos"].ToString(), "{0:#0.00}");
            xrWSeFD8_HwNeg.DataBindings.Add("Text", dsLRFD8WebServiceForceDetailsReport, dsLRFD8WebServiceForceDetailsReport.Tables[0].Columns["hwNeg"].ToString(), "{0:#0.00}");
            xrWSeFD8_HwMax.DataBindings.Add("Text", dsLRFD8WebServiceForceDetailsReport, dsLRFD8WebServiceForceDetailsReport.Tables[0].Columns["hwMax"].ToString(), "{0:#0.00}");
            xrWSeFD8_VuPos.DataBindings.Add("Text", dsLRFD8WebServiceForceDetailsReport, dsLRFD8WebServiceForceDetailsReport.Tables[0].Columns["vuPos"].ToString(), "{0:#0.00}");
            xrWSeFD8_VuNeg.DataBindings.Add("Text", dsLRFD8WebServiceForceDetailsReport, dsLRFD8WebServiceForceDetailsReport.Tables[0].Columns["vuNeg"].ToString(), "{0:#0.00}");
            xrWSeFD8_Vu.DataBindings.Add("Text", dsLRFD8WebServiceForceDetailsReport, dsLRFD8WebServiceForceDetailsReport.Tables[0].Columns["vu"].ToString(), "{0:#0.00}");
            // r_ser_2 is the last column bound for this subreport, and it uses the same
            // two-decimal format as the other numeric labels.
            xrWSeFD8_R_Ser_2.DataBindings.Add("Text", dsLRFD8WebServiceForceDetailsReport, dsLRFD8WebServiceForceDetailsReport.Tables[0].Columns["r_ser_2"].ToString(), "{0:#0.00}");
        }
        /// <summary>
        /// Binds the flange strength force subreport. It follows the same pattern as the web
        /// handler but covers many more columns, grouped into top/bottom and Pos/Neg pairs. The
        /// field name dsLRFD8FlageStrengthForceDetailsReport must stay exactly as spelled, because
        /// this is the data set this subreport reads.
        /// </summary>
        private void FlangeLRFD8StrengthForceDetailsReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // With no tables present, the method returns before any binding is added, so the
            // subreport's labels stay unbound.
            if (dsLRFD8FlageStrengthForceDetailsReport.Tables.Count == 0)
            {
                return;
            }
            // The subreport is attached to the data set first, and its data member then selects
            // the first table by that table's ToString.
            FlangeLRFD8StrengthForceDetailsReport.DataSource = dsLRFD8FlageStrengthForceDetailsReport;
            FlangeLRFD8StrengthForceDetailsReport.DataMember = dsLRFD8FlageStrengthForceDetailsReport.Tables[0].ToString();

            // Only Description is left unformatted. Every other label in this method uses the
            // two-decimal numeric format.
            xrFSFD8_Description.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["Description"].ToString());
            // distAPos and distANeg are the positive and negative pair. Each goes to its own
            // label, so both signs are shown side by side.
            xrFSFD8_DistAPos.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["distAPos"].ToString(), "{0:#0.00}");
            xrFSFD8_DistANeg.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["distANeg"].ToString(), "{0:#0.00}");
            xrFSFD8_AeTop.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["aeTop"].ToString(), "{0:#0.00}");
            xrFSFD8_AeBot.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["aeBot"].ToString(), "{0:#0.00}");
            xrFSFD8_PfyTop.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["pfyTop"].ToString(), "{0:#0.00}");
            xrFSFD8_PfyBot.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["pfyBot"].ToString(), "{0:#0.00}");
            xrFSFD8_MuPos.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["muPos"].ToString(), "{0:#0.00}");
            xrFSFD8_MuNeg.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["muNeg"].ToString(), "{0:#0.00}");
            xrFSFD8_MfPos.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["mfPos"].ToString(), "{0:#0.00}");
            xrFSFD8_MfNeg.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["mfNeg"].ToString(), "{0:#0.00}");
            // The RnBot and RnTop labels read the rnBoltShearRes columns for the bottom and top
            // flanges. The RrTotal and Rr labels that follow read the rrTotalShearRes and
            // rrBoltShearRes columns. The label suffix and the column suffix (Top or Bot) must
            // match when another pair is added.
            xrFSFD8_RnBot.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["rnBoltShearResBot"].ToString(), "{0:#0.00}");
            xrFSFD8_RnTop.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["rnBoltShearResTop"].ToString(), "{0:#0.00}");
            xrFSFD8_RrTotalTop.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["rrTotalShearResTop"].ToString(), "{0:#0.00}");
            xrFSFD8_RrTotalBot.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["rrTotalShearResBot"].ToString(), "{0:#0.00}");
            xrFSFD8_RrTop.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["rrBoltShearResTop"].ToString(), "{0:#0.00}");
            xrFSFD8_RrBot.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["rrBoltShearResBot"].ToString(), "{0:#0.00}");
            // The mw, aw and hw Pos/Neg values are bound in the same order the flange service
            // handler uses for them, which keeps the two subreports parallel.
            xrFSFD8_MwPos.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["mwPos"].ToString(), "{0:#0.00}");
            xrFSFD8_MwNeg.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["mwNeg"].ToString(), "{0:#0.00}");
            xrFSFD8_AwPos.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["awPos"].ToString(), "{0:#0.00}");
            xrFSFD8_AwNeg.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["awNeg"].ToString(), "{0:#0.00}");
            xrFSFD8_HwPos.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["hwPos"].ToString(), "{0:#0.00}");
            xrFSFD8_HwNeg.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["hwNeg"].ToString(), "{0:#0.00}");
            xrFSFD8_HwMax.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["hwMax"].ToString(), "{0:#0.00}");
            // The tOuter and tInner columns are bound for both the top and the bottom flange,
            // giving four labels.
            xrFSFD8_TOuterTop.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["tOuterTop"].ToString(), "{0:#0.00}");
            xrFSFD8_TOuterBot.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["tOuterBot"].ToString(), "{0:#0.00}");
            xrFSFD8_TInnerTop.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["tInnerTop"].ToString(), "{0:#0.00}");
            xrFSFD8_TInnerBot.DataBindings.Add("Text", dsLRFD8FlageStrengthForceDetailsReport, dsLRFD8FlageStrengthForceDetailsReport.Tables[0].Columns["tInnerBot"].ToString(), "{0:#0.00}");

        }
        /// <summary>
        /// Binds the flange service force subreport. It shares the Description, distA, mu, mf, mw,
        /// aw and hw columns with the strength handler. It also adds ptTop/ptBot and the slip
        /// resistance columns.
        /// </summary>
        private void FlangeLRFD8ServiceForceDetailsReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // Leaves the subreport untouched when its data set has no tables. This guard protects
            // the Tables[0] calls below.
            if (dsLRFD8FlangeServiceForceDetailsReport.Tables.Count == 0)
            {
                return;
            }
            // The data source is set before the data member, so the first table's name is resolved
            // against this data set.
            FlangeLRFD8ServiceForceDetailsReport.DataSource = dsLRFD8FlangeServiceForceDetailsReport;
            FlangeLRFD8ServiceForceDetailsReport.DataMember = dsLRFD8FlangeServiceForceDetailsReport.Tables[0].ToString();

            // Description prints as plain text. The remaining labels use {0:#0.00}, so, for
            // example, 7 prints as 7.00.
            xrFSeFD8_Description.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["Description"].ToString());
            xrFSeFD8_DistAPos.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["distAPos"].ToString(), "{0:#0.00}");
            xrFSeFD8_DistANeg.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["distANeg"].ToString(), "{0:#0.00}");
            // ptTop and ptBot come from columns that only this subreport binds. The strength
            // subreport shows pfyTop and pfyBot in this position instead.
            xrFSeFD8_PtTop.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["ptTop"].ToString(), "{0:#0.00}");
            xrFSeFD8_PtBot.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["ptBot"].ToString(), "{0:#0.00}");
            xrFSeFD8_MuPos.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["muPos"].ToString(), "{0:#0.00}");
            xrFSeFD8_MuNeg.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["muNeg"].ToString(), "{0:#0.00}");
            xrFSeFD8_MfPos.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["mfPos"].ToString(), "{0:#0.00}");
            xrFSeFD8_MfNeg.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["mfNeg"].ToString(), "{0:#0.00}");
            // The RnSlip labels show the rnSlipResBoltTop and rnSlipResBoltBot columns. These are
            // per-flange versions of the single rnSlipResBolt column that the web service
            // subreport binds.
            xrFSeFD8_RnSlipTop.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["rnSlipResBoltTop"].ToString(), "{0:#0.00}");
            xrFSeFD8_RnSlipBot.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["rnSlipResBoltBot"].ToString(), "{0:#0.00}");
            xrFSeFD8_MwPos.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["mwPos"].ToString(), "{0:#0.00}");
            xrFSeFD8_MwNeg.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["mwNeg"].ToString(), "{0:#0.00}");
            xrFSeFD8_AwPos.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["awPos"].ToString(), "{0:#0.00}");
            xrFSeFD8_AwNeg.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["awNeg"].ToString(), "{0:#0.00}");
            xrFSeFD8_HwPos.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["hwPos"].ToString(), "{0:#0.00}");
            xrFSeFD8_HwNeg.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["hwNeg"].ToString(), "{0:#0.00}");
            xrFSeFD8_HwMax.DataBindings.Add("Text", dsLRFD8FlangeServiceForceDetailsReport, dsLRFD8FlangeServiceForceDetailsReport.Tables[0].Columns["hwMax"].ToString(), "{0:#0.00}");
        }
        /// <summary>
        /// Binds the flange fatigue force subreport. Its column names start with capital letters,
        /// unlike the LRFD8 tables, and lookups by these names must use that spelling.
        /// </summary>
        private void FlangeFatigueForceDetailsReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // If the fatigue data set holds no tables, the method returns without binding
            // anything.
            if (dsFlangeFatigueForceDetailsReport.Tables.Count == 0)
            {
                return;
            }
            FlangeFatigueForceDetailsReport.DataSource = dsFlangeFatigueForceDetailsReport;
            FlangeFatigueForceDetailsReport.DataMember = dsFlangeFatigueForceDetailsReport.Tables[0].ToString();

            // Description and Side are both text columns, so neither one gets a format string.
            xrFFFD_Description.DataBindings.Add("Text", dsFlangeFatigueForceDetailsReport, dsFlangeFatigueForceDetailsReport.Tables[0].Columns["Description"].ToString());
            xrFFFD_Side.DataBindings.Add("Text", dsFlangeFatigueForceDetailsReport, dsFlangeFatigueForceDetailsReport.Tables[0].Columns["Side"].ToString());
            // The labels f_cf_pos and f_cf_neg read the columns F_cfPos and F_cfNeg. The label
            // names and the column names are spelled differently.
            xrFFFD_f_cf_pos.DataBindings.Add("Text", dsFlangeFatigueForceDetailsReport, dsFlangeFatigueForceDetailsReport.Tables[0].Columns["F_cfPos"].ToString(), "{0:#0.00}");
            xrFFFD_f_cf_neg.DataBindings.Add("Text", dsFlangeFatigueForceDetailsReport, dsFlangeFatigueForceDetailsReport.Tables[0].Columns["F_cfNeg"].ToString(), "{0:#0.00}");
            // DeltaPcf is followed by its Inner and Outer parts. All three show two decimals, so
            // -3.1 prints as -3.10.
            xrFFFD_DeltaPcf.DataBindings.Add("Text", dsFlangeFatigueForceDetailsReport, dsFlangeFatigueForceDetailsReport.Tables[0].Columns["DeltaPcf"].ToString(), "{0:#0.00}");
            xrFFFD_DeltaPcfInner.DataBindings.Add("Text", dsFlangeFatigueForceDetailsReport, dsFlangeFatigueForceDetailsReport.Tables[0].Columns["DeltaPcfInner"].ToString(), "{0:#0.00}");
            xrFFFD_DeltaPcfOuter.DataBindings.Add("Text", dsFlangeFatigueForceDetailsReport, dsFlangeFatigueForceDetailsReport.Tables[0].Columns["DeltaPcfOuter"].ToString(), "{0:#0.00}");
            // MLatPos and MLatNeg are bound beside DeltaMLat, which is the last column this
            // subreport shows.
            xrFFFD_MLatPos.DataBindings.Add("Text", dsFlangeFatigueForceDetailsReport, dsFlangeFatigueForceDetailsReport.Tables[0].Columns["MLatPos"].ToString(), "{0:#0.00}");
            xrFFFD_MLatNeg.DataBindings.Add("Text", dsFlangeFatigueForceDetailsReport, dsFlangeFatigueForceDetailsReport.Tables[0].Columns["MLatNeg"].ToString(), "{0:#0.00}");
            xrFFFD_DeltaMLat.DataBindings.Add("Text", dsFlangeFatigueForceDetailsReport, dsFlangeFatigueForceDetailsReport.Tables[0].Columns["DeltaMLat"].ToString(), "{0:#0.00}");
        }
        /// <summary>
        /// Binds the left web fatigue force subreport. It uses the same pattern of an empty guard,
        /// then data source and member, then one binding per label.
        /// </summary>
        private void WebLeftFatigueForceDetailsReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // Returns before touching the subreport when the left web data set has no tables.
            if (dsWebLeftFatigueForceDetailsReport.Tables.Count == 0)
            {
                return;
            }
            WebLeftFatigueForceDetailsReport.DataSource = dsWebLeftFatigueForceDetailsReport;
            WebLeftFatigueForceDetailsReport.DataMember = dsWebLeftFatigueForceDetailsReport.Tables[0].ToString();

            xrWFFD_L_Description.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["Description"].ToString());
            // The label named Side shows the Flange column. This is unlike the flange fatigue
            // subreport, where Side reads a column named Side.
            xrWFFD_L_Side.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["Flange"].ToString());
            // Each force appears as a Pos/Neg pair: vertical bending, its NS variant, shear,
            // additional bending and its NS variant. Every one uses the two-decimal format.
            xrWFFD_L_VertBendPos.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["VertBendPos"].ToString(), "{0:#0.00}");
            xrWFFD_L_VertBendNeg.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["VertBendNeg"].ToString(), "{0:#0.00}");
            xrWFFD_L_NSVertBendPos.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["NSVertBendPos"].ToString(), "{0:#0.00}");
            xrWFFD_L_NSVertBendNeg.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["NSVertBendNeg"].ToString(), "{0:#0.00}");
            xrWFFD_L_ShearPos.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["ShearPos"].ToString(), "{0:#0.00}");
            xrWFFD_L_ShearNeg.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["ShearNeg"].ToString(), "{0:#0.00}");
            xrWFFD_L_AddlBendPos.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["AddlBendPos"].ToString(), "{0:#0.00}");
            xrWFFD_L_AddlBendNeg.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["AddlBendNeg"].ToString(), "{0:#0.00}");
            xrWFFD_L_NSAddlBendPos.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["NSAddlBendPos"].ToString(), "{0:#0.00}");
            xrWFFD_L_NSAddlBendNeg.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["NSAddlBendNeg"].ToString(), "{0:#0.00}");
            // NSRange is the only single value in this subreport without a Pos/Neg partner, and it
            // is the last label bound.
            xrWFFD_L_NSRange.DataBindings.Add("Text", dsWebLeftFatigueForceDetailsReport, dsWebLeftFatigueForceDetailsReport.Tables[0].Columns["NSRange"].ToString(), "{0:#0.00}");
        }

    }
}
