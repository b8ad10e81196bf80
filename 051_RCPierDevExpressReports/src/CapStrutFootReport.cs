/*
 * Pairs a report control with a float size and a page-break flag, and lists fourteen design and
 * check sections for the cap, strut, column and footing.
 */
using DevExpress.XtraReports.UI;

namespace RCPierDevExpressReports
{
    public class ReportComponent
    {
        public XRControl control;
        public float size;
        public bool pageBreak;
        /// <summary>
        /// This two-argument form leaves pageBreak false; use the three-argument form to ask for a
        /// break.
        /// </summary>
        public ReportComponent(XRControl c, float s)
        {
            control = c;
            size = s;
            pageBreak = false;
        }
        public ReportComponent(XRControl c, float s, bool pBreak)
        {
            control = c;
            size = s;
            pageBreak = pBreak;
        }
    }

    /// <summary>
    /// Members are grouped cap, strut, column, footing, and their underlying values follow this
    /// declaration order.
    /// </summary>
    public enum CapStrutFootOptions
    {
        CapFlexuralDesign, CapShearTorsion, CapCrackingCtrlCk, CapFatigueCk,
        StrutFlexuralDesign, StrutShearTorsion, StrutCrackingCtrlCk, StrutFatigueCk,
        ColumnShearTorsion, FootingFlexuralDesign, FootingOneWayShear, FootingTwoWayShear,
        FootingCrackingCtrlCk, FootingFatigueCk
    }
}
