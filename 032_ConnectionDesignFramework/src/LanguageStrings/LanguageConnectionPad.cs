/*
 * Gives each text of the connection pad a named static property that reads one CDFStrings entry on
 * every call, with nothing cached here. Most items come as a pair: a label and a matching Hint
 * property whose key comes from the TOOLTIP series. The later members read MESSAGE, TITLE and
 * LABEL entries.
 */
namespace ConnectionDesignFramework.LanguageStrings
{
   public static class LanguageConnectionPad
   {
      /// <summary>
      /// The label and its hint both read entries numbered 00000001, from the DROPDOWN and TOOLTIP
      /// series. Later pairs do not keep equal numbers, so each key has to be checked on its own.
      /// </summary>
      public static string LoadCase
      {
         get { return CDFStrings.DROPDOWN_SCR_00000001; }
      }

      public static string LoadCaseHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000001; }
      }

      /// <summary>
      /// MajorAxis, MinorAxis and BothAxis read RADIO entries 1 to 3, while their hints take
      /// TOOLTIP 2 to 4, one number above each label.
      /// </summary>
      public static string MajorAxis
      {
         get { return CDFStrings.RADIO_SCR_00000001; }
      }

      public static string MajorAxisHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000002; }
      }

      public static string MinorAxis
      {
         get { return CDFStrings.RADIO_SCR_00000002; }
      }

      public static string MinorAxisHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000003; }
      }

      public static string BothAxis
      {
         get { return CDFStrings.RADIO_SCR_00000003; }
      }

      public static string BothAxisHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000004; }
      }

      /// <summary>
      /// ConcreteStress and AnchorTension continue the RADIO series at 4 and 5, with their hints at
      /// TOOLTIP 5 and 6.
      /// </summary>
      public static string ConcreteStress
      {
         get { return CDFStrings.RADIO_SCR_00000004; }
      }

      public static string ConcreteStressHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000005; }
      }

      public static string AnchorTension
      {
         get { return CDFStrings.RADIO_SCR_00000005; }
      }

      public static string AnchorTensionHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000006; }
      }

      /// <summary>
      /// Group titles (AnalysisOption, Process, Reports, RenderOptions, DxfOptions and
      /// ConnectionTools) have no Hint property and read GROUPBOX 1 to 6 in file order.
      /// </summary>
      public static string AnalysisOption
      {
         get { return CDFStrings.GROUPBOX_SCR_00000001; }
      }

      /// <summary>
      /// Buttons read the BUTTON series in file order, from AdjustGeometry at 00000001 to
      /// AnalysisView at 0000000A, and each is followed by its hint.
      /// </summary>
      public static string AdjustGeometry
      {
         get { return CDFStrings.BUTTON_SCR_00000001; }
      }

      public static string AdjustGeometryHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000007; }
      }

      public static string Optimize
      {
         get { return CDFStrings.BUTTON_SCR_00000002; }
      }

      public static string OptimizeHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000008; }
      }

      public static string Process
      {
         get { return CDFStrings.GROUPBOX_SCR_00000002; }
      }

      public static string ReportResults
      {
         get { return CDFStrings.BUTTON_SCR_00000003; }
      }

      public static string ReportResultsHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000009; }
      }

      public static string ReportData
      {
         get { return CDFStrings.BUTTON_SCR_00000004; }
      }

      /// <summary>
      /// Past 00000009 the keys continue as 0000000A, 0000000B and so on, and each suffix must
      /// match the CDFStrings member name exactly.
      /// </summary>
      public static string ReportDataHint
      {
         get { return CDFStrings.TOOLTIP_SCR_0000000A; }
      }

      public static string Reports
      {
         get { return CDFStrings.GROUPBOX_SCR_00000003; }
      }

      /// <summary>
      /// ShowSolid, ShowOutline and ShowTransparent read RADIO 6 to 8, continuing the series from
      /// AnchorTension.
      /// </summary>
      public static string ShowSolid
      {
         get { return CDFStrings.RADIO_SCR_00000006; }
      }

      public static string ShowSolidHint
      {
         get { return CDFStrings.TOOLTIP_SCR_0000000B; }
      }

      public static string ShowOutline
      {
         get { return CDFStrings.RADIO_SCR_00000007; }
      }

      public static string ShowOutlineHint
      {
         get { return CDFStrings.TOOLTIP_SCR_0000000C; }
      }

      public static string ShowTransparent
      {
         get { return CDFStrings.RADIO_SCR_00000008; }
      }

      public static string ShowTransparentHint
      {
         get { return CDFStrings.TOOLTIP_SCR_0000000D; }
      }

      public static string RenderOptions
      {
         get { return CDFStrings.GROUPBOX_SCR_00000004; }
      }

      /// <summary>
      /// ConnectionDetailing reads the second DROPDOWN entry, after LoadCase.
      /// </summary>
      public static string ConnectionDetailing
      {
         get { return CDFStrings.DROPDOWN_SCR_00000002; }
      }

      public static string ConnectionDetailingHint
      {
         get { return CDFStrings.TOOLTIP_SCR_0000000E; }
      }

      public static string Layers
      {
         get { return CDFStrings.BUTTON_SCR_00000005; }
      }

      public static string LayersHint
      {
         get { return CDFStrings.TOOLTIP_SCR_0000000F; }
      }

      public static string IncreaseText
      {
         get { return CDFStrings.BUTTON_SCR_00000006; }
      }

      public static string IncreaseTextHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000010; }
      }

      public static string DecreaseText
      {
         get { return CDFStrings.BUTTON_SCR_00000007; }
      }

      public static string DecreaseTextHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000011; }
      }

      public static string DxfOptions
      {
         get { return CDFStrings.GROUPBOX_SCR_00000005; }
      }

      /// <summary>
      /// Help is the only property here that reads a CHECKBOX entry.
      /// </summary>
      public static string Help
      {
         get { return CDFStrings.CHECKBOX_SCR_00000001; }
      }

      public static string HelpHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000012; }
      }

      /// <summary>
      /// HomeHint, SaveHint, PrintHint, ExportToDxfHint and PrintToFileHint have no label property
      /// beside them; they take TOOLTIP 00000013 to 00000017.
      /// </summary>
      public static string HomeHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000013; }
      }

      public static string SaveHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000014; }
      }

      public static string PrintHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000015; }
      }

      public static string ExportToDxfHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000016; }
      }

      public static string PrintToFileHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000017; }
      }

      public static string ConnectionTools
      {
         get { return CDFStrings.GROUPBOX_SCR_00000006; }
      }

      public static string Render3DView
      {
         get { return CDFStrings.BUTTON_SCR_00000008; }
      }

      public static string Render3DViewHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000018; }
      }

      public static string RenderDxfView
      {
         get { return CDFStrings.BUTTON_SCR_00000009; }
      }

      public static string RenderDxfViewHint
      {
         get { return CDFStrings.TOOLTIP_SCR_00000019; }
      }

      public static string AnalysisView
      {
         get { return CDFStrings.BUTTON_SCR_0000000A; }
      }

      public static string AnalysisViewHint
      {
         get { return CDFStrings.TOOLTIP_SCR_0000001A; }
      }

      /// <summary>
      /// The MESSAGE members follow no numeric order: SavedFileSuccessfully reads 1,
      /// DoYouWantToSaveChanges 5, AllValuesShouldBeAssigned 4 and DataIsNotValidCannotSave 6.
      /// </summary>
      public static string SavedFileSuccessfully
      {
         get { return CDFStrings.MESSAGE_SCR_00000001; }
      }

      public static string DoYouWantToSaveChanges
      {
         get { return CDFStrings.MESSAGE_SCR_00000005; }
      }

      /// <summary>
      /// PendingChanges reads TITLE_SCR 00000002, and no member here reads TITLE_SCR 00000001.
      /// </summary>
      public static string PendingChanges
      {
         get { return CDFStrings.TITLE_SCR_00000002; }
      }

      public static string AllValuesShouldBeAssigned
      {
         get { return CDFStrings.MESSAGE_SCR_00000004; }
      }

      public static string StructuralType
      {
         get { return CDFStrings.LABEL_SCR_00000001; }
      }

      /// <summary>
      /// JOA and MAR keys are numbered apart from the SCR ones, so MESSAGE_JOA_00000001 and
      /// MESSAGE_SCR_00000001 are different entries.
      /// </summary>
      public static string TheValueAlreayExists
      {
         get { return CDFStrings.MESSAGE_JOA_00000001; }
      }

      public static string NewConnection
      {
         get { return CDFStrings.TITLE_MAR_00000001; }
      }

      public static string ErrorMessageDialogCaption
      {
         get { return CDFStrings.TITLE_JOA_00000001; }
      }

      public static string ConnectionNameEmpty
      {
         get { return CDFStrings.MESSAGE_JOA_00000002; }
      }

      public static string ConnectionNameAlreadyExists
      {
         get { return CDFStrings.MESSAGE_JOA_00000003; }
      }

      /// <summary>
      /// ImageSave reads the second TITLE_JOA entry, after ErrorMessageDialogCaption.
      /// </summary>
      public static string ImageSave
      {
         get { return CDFStrings.TITLE_JOA_00000002; }
      }

      public static string FileNameIsEmpty
      {
         get { return CDFStrings.MESSAGE_JOA_00000004; }
      }

      public static string ConnectionCanNotBeSaved
      {
         get { return CDFStrings.MESSAGE_JOA_00000005; }
      }

      /// <summary>
      /// The last member returns to the SCR series and reads MESSAGE_SCR 00000006 after the JOA
      /// members.
      /// </summary>
      public static string DataIsNotValidCannotSave
      {
         get { return CDFStrings.MESSAGE_SCR_00000006; }
      }

   }
}
