using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;

namespace RCPierDevExpressReportsIRC
{
    /// <summary>
    /// One entry in a detail checklist; selNumber identifies it, selName is the text shown, and
    /// selAvailable is kept as given with no check here.
    /// </summary>
    public class Selection
    {
        //little class to support generating the options that appear in the checked combo boxes for choosing which details to report
        public long selNumber { get; set; }
        public string selName { get; set; }
        public bool selAvailable { get; set; }

        public Selection(long no, string name, bool available)
        {
            selNumber = no;
            selName = name;
            selAvailable = available;
        }
    }
    public class OptionCK
    {
        //more support to generate the checkedCombo, this one storing the entire list of options available and 
        //a pointer to the control so that we can get back to it later to access the current state of the control
        public List<Selection> Selections { get; set; }
        /// <summary>
        /// Starts null and is set once the checked combo box is built, so read it only after the
        /// control exists.
        /// </summary>
        public CheckedComboBoxEdit OptCkCB { get; set; }

        public OptionCK(List<Selection> selections)
        {
            Selections = selections;
            OptCkCB = null;
        }
    }
    /// <summary>
    /// The two constructors differ only in pageBreak, which defaults to false.
    /// </summary>
    public class ReportComponent
    {
        //it allows for tracking the size
        //of a control as the software is generating a report.

        public XRControl control;
        /// <summary>
        /// size holds the height the control takes up, used to track page space while the report is
        /// built.
        /// </summary>
        public float size;
        public bool pageBreak;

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
    /// Members are listed by part: cap, then strut, then footing.
    /// </summary>
    public enum CapStrutFootOptions
    {
        CapFlexuralDesign,
        CapShearTorsion,
        CapCrackingCtrlCk,
        StrutFlexuralDesign,
        StrutShearTorsion,
        StrutCrackingCtrlCk,
        FootingFlexuralDesign,
        FootingOneWayShear,
        FootingTwoWayShear,
        FootingCrackingCtrlCk
    }
}
