/*
 * Builds engineering reports from a project database with the DevExpress XtraReports engine, and
 * either previews them in a ribbon window or writes them to files. The setters store project-wide
 * settings in private fields, and these should be called before any Show or Export method, because
 * every report reads them at creation time. Each Show method creates one report class, copies the
 * shared settings onto it, wraps it in a ReportPrintTool and calls StartIdle. It then either shows
 * the ribbon preview or, when exportOnly is set, runs the report's ExportFile command and hands it
 * to ExportReport under a name built from the export settings. Some methods pick a report class
 * from a tub-girder flag or from an analysis type of 2. The two Export methods loop over report
 * parameters and write one file per pass.
 */
using System;

namespace LBSExReports
{
	#region SteelReports

	/// <summary>
	/// Summary description for SteelReports.
	/// </summary>
	public class SteelReports
	{

		/// <summary>
		/// The path is passed to the constructor of most reports; the modal and mass-participation
		/// reports receive it through their DataBasePath property instead.
		/// </summary>
		public void SetDataBasePath( string path )
		{
			m_dataBasePath = path;
		}
		public void SetProjectPath( string path )
		{
			m_projectPath = path;
		}
		/// <summary>
		/// An analysis type of 2 selects the FEM report classes in the girder-force and live-load
		/// methods; most other reports receive the value through their constructor.
		/// </summary>
		public void SetAnalysisType( int type )
		{
			m_analysisType = type;
		}
		public void SetVersion( string version )
		{
			m_version = version;
		}
		/// <summary>
		/// Most reports take this value through their isMetric property. The design-check methods
		/// write it to the static MetricConversion.m_isMetricGlobal instead, and the input echo
		/// report takes it as a constructor argument.
		/// </summary>
		public void SetUnitsType( bool isMetric )
		{
			m_isMetric = isMetric;
		}
		public void SetApplicationName( string name )
		{
			m_applicationName = name;
		}
		public void SetDesignCode( string designCode )
		{
			m_designCode = designCode;
		}
		/// <summary>
		/// Only the non-tub design check report reads this value.
		/// </summary>
		public void SetStateSpec( string stateSpec )
		{
			m_stateSpec = stateSpec;
		}
		/// <summary>
		/// Export paths are the only readers of these two values. The base name and the extension
		/// are joined with a report-specific suffix, so base "Bridge1" and ext "pdf" give
		/// "Bridge1_NodeDisplacement.pdf". The extension also chooses the writer in ExportReport.
		/// </summary>
		public void SetExportName(string baseName, string ext)
		{
			m_reportFileNameBase = baseName;
			m_reportFileExt = ext;
		}

		/// <summary>
		/// Every later Show method follows the same sequence used here: construct, copy the
		/// settings, wrap in a print tool, call StartIdle, then export or preview.
		/// </summary>
		public void ShowNodeDisplacementReport( bool exportOnly=false )
		{
            NodeDisplacementsReport report = new NodeDisplacementsReport(m_dataBasePath, m_analysisType);
			report.ProjectPath = m_projectPath;
			report.ProjectVersion = m_version;
            report.isMetric = m_isMetric;
            report.ApplicationName = m_applicationName;
            report.DesignCode = m_designCode;                 
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            // StartIdle runs after all properties are assigned and before either the export or the
            // preview. Settings assigned after this point would come too late for whatever
            // StartIdle starts.
            report.StartIdle();

			if( exportOnly )
			{
				// Setting RequestParameters to false keeps XtraReports from prompting the user for
				// parameter values, so the export runs with the report's current parameters.
				report.RequestParameters = false;
				// The report's own ExportFile command runs first, and ExportReport then writes the
				// named file. The same two steps appear in every export branch.
				report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

				string name = m_reportFileNameBase + "_NodeDisplacement." + m_reportFileExt;
				ExportReport(report, name);
                // The early return skips the preview, so an export call never opens a window.
                return;
			}

			printTool.ShowRibbonPreview();		
		}

		public void ShowGirderForcesReport( bool isTubGirder, bool exportOnly = false)
		{
			// Only a non-tub girder under analysis type 2 gets the FEM report. Every tub girder,
			// whatever the analysis type, goes to the else branch.
			if (m_analysisType == 2 && !isTubGirder )
			{
				GirderForcesFEMReport report = new GirderForcesFEMReport( m_dataBasePath );
				report.ProjectPath = m_projectPath;
				report.ProjectVersion = m_version;
				report.ApplicationName = m_applicationName;
				report.DesignCode = m_designCode;
				report.isMetric = m_isMetric;
				DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
				report.StartIdle();

				if( exportOnly )
				{
					report.RequestParameters = false;
					report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

					string name = m_reportFileNameBase + "_GirderForces." + m_reportFileExt;
					ExportReport(report, name);
                    return;
				}
				printTool.ShowRibbonPreview();
			}
			else
			{
				// The test report receives the analysis type and the tub flag through its
				// constructor and handles both girder kinds itself. Its export file name uses the
				// same "_GirderForces" suffix as the FEM branch.
				GirderForcesTestReport report = new GirderForcesTestReport( m_dataBasePath, m_analysisType, isTubGirder );
				report.ProjectPath = m_projectPath;
				report.ProjectVersion = m_version;
				report.ApplicationName = m_applicationName;
				report.DesignCode = m_designCode;
                report.isMetric = m_isMetric;
				DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
				report.StartIdle();

				if( exportOnly )
				{
					report.RequestParameters = false;
					report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

					string name = m_reportFileNameBase + "_GirderForces." + m_reportFileExt;
					ExportReport(report, name);
                    return;
				}
				printTool.ShowRibbonPreview();
			}
		}

		/// <summary>
		/// This chart report has no export option and always opens the preview.
		/// </summary>
		public void ShowGirderForcesChartReport()
		{
            GirderForcesChartReport report = new GirderForcesChartReport(m_dataBasePath, m_analysisType)
                    {
                        ProjectPath = m_projectPath,
                        ProjectVersion = m_version,
                        ApplicationName = m_applicationName,
                        DesignCode = m_designCode,
                        isMetric = m_isMetric
                    };
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();
			printTool.ShowRibbonPreview();
		}

        /// <summary>
        /// The RSA argument is copied to the report's isRSA property. The export file uses the
        /// "_SupportReactionsDL" suffix.
        /// </summary>
        public void ShowSupportReactionsReport(bool RSA, bool exportOnly = false)
		{
            SupportReactionsTestReport report = new SupportReactionsTestReport( m_dataBasePath );
			report.ProjectPath = m_projectPath;
			report.ProjectVersion = m_version;
			report.ApplicationName = m_applicationName;
			report.DesignCode = m_designCode;
            report.isMetric = m_isMetric;
            report.isRSA = RSA;
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();

			if( exportOnly )
			{
				string name = m_reportFileNameBase + "_SupportReactionsDL." + m_reportFileExt;
				// This branch sets RequestParameters to true, whereas most export branches set it
				// to false.
				report.RequestParameters = true;
				report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

				ExportReport(report, name);
                return;
			}
			printTool.ShowRibbonPreview();
		}

        /// <summary>
        /// The live-load reactions report follows the same path as the dead-load version, with the
        /// "_SupportReactionsLL" suffix.
        /// </summary>
        public void ShowSupportReactionsLLReport(bool exportOnly = false)
		{
            LiveLoadReactionsReport report = new LiveLoadReactionsReport( m_dataBasePath);
			report.ProjectPath = m_projectPath;
			report.ProjectVersion = m_version;
			report.ApplicationName = m_applicationName;
			report.DesignCode = m_designCode;
            report.isMetric = m_isMetric;
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();

			if( exportOnly )
			{
				string name = m_reportFileNameBase + "_SupportReactionsLL." + m_reportFileExt;
				// As in the dead-load reactions export, RequestParameters is set to true here.
				report.RequestParameters = true;
				report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

				ExportReport(report, name);
                return;
			}
			printTool.ShowRibbonPreview();
		}

        /// <summary>
        /// The method chooses among three report classes. Tub girders get the tubs report whatever
        /// the analysis type. Otherwise, analysis type 2 gets the FEM report and every other type
        /// gets the standard report. All three export under the "_LLCentrifugalForces" suffix.
        /// </summary>
        public void ShowLLCentrifugalForcesReport(bool tubGirders, bool exportOnly = false)
		{
			if( tubGirders )
			{
                LiveLoadCentrifugalForcesTubsReport report = new LiveLoadCentrifugalForcesTubsReport( m_dataBasePath, m_analysisType );
				report.ProjectPath = m_projectPath;
				report.ProjectVersion = m_version;
				report.ApplicationName = m_applicationName;
				report.DesignCode = m_designCode;
				report.isMetric = m_isMetric; 
				DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
				report.StartIdle();

				if( exportOnly )
				{
					string name = m_reportFileNameBase + "_LLCentrifugalForces." + m_reportFileExt;
					report.RequestParameters = false;
					report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

					ExportReport(report, name);
                    return;
				}
				printTool.ShowRibbonPreview();
			}
			else
			{
				// The FEM constructor takes only the database path. The standard report also
				// receives the analysis type.
				if (m_analysisType == 2)
				{
					LiveLoadCentrifugalForcesFEMReport report = new LiveLoadCentrifugalForcesFEMReport( m_dataBasePath );
					report.ProjectPath = m_projectPath;
					report.ProjectVersion = m_version;
					report.ApplicationName = m_applicationName;
					report.DesignCode = m_designCode;
					report.isMetric = m_isMetric;
					DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
					report.StartIdle();

					if( exportOnly )
					{
						string name = m_reportFileNameBase + "_LLCentrifugalForces." + m_reportFileExt;
						report.RequestParameters = false;
						report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

						ExportReport(report, name);
                        return;
					}
					printTool.ShowRibbonPreview();
				}
				else
				{
                    LiveLoadCentrifugalForcesReport report = new LiveLoadCentrifugalForcesReport( m_dataBasePath, m_analysisType );
					report.ProjectPath = m_projectPath;
					report.ProjectVersion = m_version;
					report.ApplicationName = m_applicationName;
					report.DesignCode = m_designCode;
					report.isMetric = m_isMetric;
					DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
					report.StartIdle();

					if( exportOnly )
					{
						string name = m_reportFileNameBase + "_LLCentrifugalForces." + m_reportFileExt;
						report.RequestParameters = false;
						report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

						ExportReport(report, name);
                        return;
					}
					printTool.ShowRibbonPreview();
				}
			}
		}
		
		/// <summary>
		/// The class choice matches ShowLLCentrifugalForcesReport: the tubs report first, then the
		/// FEM report for analysis type 2, then the standard report. All three export under the
		/// "_LLForces" suffix.
		/// </summary>
		public void ShowLLForcesReport(bool tubGirders, bool exportOnly = false )
		{
			if( tubGirders )
			{
                LiveLoadForcesTubsReport report = new LiveLoadForcesTubsReport( m_dataBasePath, m_analysisType );
				report.ProjectPath = m_projectPath;
				report.ProjectVersion = m_version;
				report.ApplicationName = m_applicationName;
				report.DesignCode = m_designCode;
				report.isMetric = m_isMetric; 
				DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
				report.StartIdle();

				if( exportOnly )
				{
					string name = m_reportFileNameBase + "_LLForces." + m_reportFileExt;
					report.RequestParameters = false;
					report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

					ExportReport(report, name);
                    return;
				}
				printTool.ShowRibbonPreview();
			}
			else
			{
				// Only non-tub girders reach this analysis-type test.
				if (m_analysisType == 2)
				{
					LiveLoadForcesFEMReport report = new LiveLoadForcesFEMReport( m_dataBasePath );
					report.ProjectPath = m_projectPath;
					report.ProjectVersion = m_version;
					report.ApplicationName = m_applicationName;
					report.DesignCode = m_designCode;
					report.isMetric = m_isMetric;
					DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
					report.StartIdle();

					if( exportOnly )
					{
						string name = m_reportFileNameBase + "_LLForces." + m_reportFileExt;
						report.RequestParameters = false;
						report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

						ExportReport(report, name);
                        return;
					}
					printTool.ShowRibbonPreview();
				}
				else
				{
					LiveLoadForcesReport report = new LiveLoadForcesReport( m_dataBasePath, m_analysisType );
					report.ProjectPath = m_projectPath;
					report.ProjectVersion = m_version;
					report.ApplicationName = m_applicationName;
					report.DesignCode = m_designCode;
					report.isMetric = m_isMetric;
					DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
					report.StartIdle();

					if( exportOnly )
					{
						string name = m_reportFileNameBase + "_LLForces." + m_reportFileExt;
						report.RequestParameters = false;
						report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

						ExportReport(report, name);
                        return;
					}
					printTool.ShowRibbonPreview();
				}
			}
		}

		/// <summary>
		/// The live-load distribution factors report takes only the database path and exports under
		/// the "_LLDistrFactors" suffix.
		/// </summary>
		public void ShowLLDistrFactorsReport(bool exportOnly = false )
		{
			LLDFReport report = new LLDFReport( m_dataBasePath );
			report.ProjectPath = m_projectPath;
			report.ProjectVersion = m_version;
			report.ApplicationName = m_applicationName;
			report.DesignCode = m_designCode;
			report.isMetric = m_isMetric;
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();

			if( exportOnly )
			{
				string name = m_reportFileNameBase + "_LLDistrFactors." + m_reportFileExt;
				report.RequestParameters = false;
				report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

				ExportReport(report, name);
                return;
			}
			printTool.ShowRibbonPreview();
		}

		/// <summary>
		/// The design check has no export branch here; ExportDesignCheckReport handles export
		/// separately. The third constructor argument is false, which distinguishes this call from
		/// ShowDesignCheckAmbiguousReport.
		/// </summary>
		public void ShowDesignCheckReport( bool tubGirders )
		{
			if( !tubGirders )
			{
				// StateSpec is assigned only on this non-tub report and not on the tub report in
				// the else branch.
				CodeCheckerTestReports report = new CodeCheckerTestReports( m_dataBasePath, m_analysisType, false )
                        {
                            ProjectPath = m_projectPath,
                            ProjectVersion = m_version,
                            ApplicationName = m_applicationName,
                            DesignCode = m_designCode,
                            StateSpec = m_stateSpec
                        };
                // The units choice goes through a static field rather than a report property. This
                // field is shared by everything that reads MetricConversion, so each design-check
                // method sets it again before StartIdle.
                MetricConversion.m_isMetricGlobal = m_isMetric;
				DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
				report.StartIdle();
				printTool.ShowRibbonPreview();
			}
			else
			{
                // The tub report takes the same constructor arguments as the non-tub one but
                // receives no StateSpec.
                CodeCheckerTubReports report = new CodeCheckerTubReports(m_dataBasePath, m_analysisType, false)
                {
                    ProjectPath = m_projectPath,
                    ProjectVersion = m_version,
                    ApplicationName = m_applicationName,
                    DesignCode = m_designCode
                };
                MetricConversion.m_isMetricGlobal = m_isMetric;
				DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
				report.StartIdle();
				printTool.ShowRibbonPreview();
			}
		}

		/// <summary>
		/// This method differs from the non-tub design check only in passing true as the third
		/// constructor argument and in not assigning StateSpec.
		/// </summary>
		public void ShowDesignCheckAmbiguousReport( )
		{
            CodeCheckerTestReports report = new CodeCheckerTestReports(m_dataBasePath, m_analysisType, true)
                {
                    ProjectPath = m_projectPath,
                    ProjectVersion = m_version,
                    ApplicationName = m_applicationName,
                    DesignCode = m_designCode
                };
            // As in the other design-check methods, units are set through the static global before
            // StartIdle.
            MetricConversion.m_isMetricGlobal = m_isMetric;
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();
			printTool.ShowRibbonPreview();
		}

		/// <summary>
		/// The LFD load rating report is preview only and takes its units through isMetric.
		/// </summary>
		public void ShowLoadRatingLFDReport()
		{
			LFDLoadRatingReport report = new LFDLoadRatingReport(m_dataBasePath, m_analysisType)
				{
                    ProjectPath = m_projectPath,
                    ProjectVersion = m_version,
                    ApplicationName = m_applicationName,
                    DesignCode = m_designCode,
                    isMetric = m_isMetric
                };
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();
			printTool.ShowRibbonPreview();
		}

        /// <summary>
        /// This load rating report is built the same way as the LFD version, with a different
        /// report class.
        /// </summary>
        public void ShowLoadRatingReport()
        {
            LoadRatingReport report = new LoadRatingReport(m_dataBasePath, m_analysisType)
            {
                ProjectPath = m_projectPath,
                ProjectVersion = m_version,
                ApplicationName = m_applicationName,
                DesignCode = m_designCode,
                isMetric = m_isMetric
            };
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();
            printTool.ShowRibbonPreview();
        }

		/// <summary>
		/// The cross-frame forces report exports under the "_CrossFrameForces" suffix.
		/// </summary>
		public void ShowCrossFrameForcesReport(bool exportOnly = false )
		{
            CrossFrameForcesReport report = new CrossFrameForcesReport(m_dataBasePath, m_analysisType);
			report.ProjectPath = m_projectPath;
			report.ProjectVersion = m_version;
			report.ApplicationName = m_applicationName;
			report.DesignCode = m_designCode;
			report.isMetric = m_isMetric;
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();

			if( exportOnly )
			{
				string name = m_reportFileNameBase + "_CrossFrameForces." + m_reportFileExt;
				report.RequestParameters = false;
				report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

				ExportReport(report, name);
                return;
			}

			printTool.ShowRibbonPreview();
		}

        /// <summary>
        /// The isRSA flag goes to the constructor here, unlike ShowSupportReactionsReport, which
        /// assigns it as a property.
        /// </summary>
        public void ShowCrossFrameDetailedForcesReport(bool isRSA, bool exportOnly = false)
        {
            CrossFrameDetailedForcesReport report = new CrossFrameDetailedForcesReport(m_dataBasePath, m_analysisType, isRSA);
            report.ProjectPath = m_projectPath;
            report.ProjectVersion = m_version;
            report.ApplicationName = m_applicationName;
            report.DesignCode = m_designCode;
            report.isMetric = m_isMetric;
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();

            if (exportOnly)
            {
                string name = m_reportFileNameBase + "_CrossFrameDetailedForces." + m_reportFileExt;
                report.RequestParameters = false;
                report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

                ExportReport(report, name);
                return;
            }

            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// The tub flag selects between two fatigue report classes, and each has its own export
        /// suffix: "_FatigueTubReport" or "_FatigueReport".
        /// </summary>
        public void ShowFatigueReport(bool tubGirders, bool exportOnly = false)
        {
            if (tubGirders)
            {
                FatigueTubReport report = new FatigueTubReport(m_dataBasePath, m_analysisType);
                report.ProjectPath = m_projectPath;
                report.ProjectVersion = m_version;
                report.ApplicationName = m_applicationName;
                report.DesignCode = m_designCode;
                report.isMetric = m_isMetric;
                DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                report.StartIdle();

                if (exportOnly)
                {
                    string name = m_reportFileNameBase + "_FatigueTubReport." + m_reportFileExt;
                    report.RequestParameters = false;
                    report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

                    ExportReport(report, name);
                    return;
                }
                printTool.ShowRibbonPreview();
            }
            else
            {
                FatigueReport report = new FatigueReport(m_dataBasePath, m_analysisType);
                report.ProjectPath = m_projectPath;
                report.ProjectVersion = m_version;
                report.ApplicationName = m_applicationName;
                report.DesignCode = m_designCode;
                report.isMetric = m_isMetric;
                DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                report.StartIdle();

                if (exportOnly)
                {
                    string name = m_reportFileNameBase + "_FatigueReport." + m_reportFileExt;
                    report.RequestParameters = false;
                    report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

                    ExportReport(report, name);
                    return;
                }
                printTool.ShowRibbonPreview();
            }
        }

		/// <summary>
		/// The under-design summary exports under "_SumUnderDesign". The over-design method below
		/// is identical apart from its class and its "_SumOverDesign" suffix.
		/// </summary>
		public void ShowSummaryUnderDesignReport( bool exportOnly = false )
		{
			SummaryReport report = new SummaryReport(m_dataBasePath,m_analysisType);
			report.ProjectPath = m_projectPath;
			report.ProjectVersion = m_version;
			report.ApplicationName = m_applicationName;
			report.DesignCode = m_designCode;
			report.isMetric = m_isMetric;
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();

			if( exportOnly )
			{
				string name = m_reportFileNameBase + "_SumUnderDesign." + m_reportFileExt;
				report.RequestParameters = false;
				report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

				ExportReport(report, name);
                return;
			}
			printTool.ShowRibbonPreview();
		}

		/// <summary>
		/// This report uses the SummaryReportOD class, which is paired with the under-design
		/// summary above.
		/// </summary>
		public void ShowSummaryOverDesignReport( bool exportOnly = false )
		{
            SummaryReportOD report = new SummaryReportOD(m_dataBasePath, m_analysisType);
			report.ProjectPath = m_projectPath;
			report.ProjectVersion = m_version;
			report.ApplicationName = m_applicationName;
			report.DesignCode = m_designCode;
			report.isMetric = m_isMetric;
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();

			if( exportOnly )
			{
				string name = m_reportFileNameBase + "_SumOverDesign." + m_reportFileExt;
				report.RequestParameters = false;
				report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

				ExportReport(report, name);
                return;
			}
			printTool.ShowRibbonPreview();
		}

		/// <summary>
		/// The cross-frame live-load forces report exports under the "_CrossFrameLLForces" suffix.
		/// </summary>
		public void ShowCrossFrameLLForcesReport( bool exportOnly = false )
		{
            CrossFrameLLForcesReport report = new CrossFrameLLForcesReport(m_dataBasePath, m_analysisType);
			report.ProjectPath = m_projectPath;
			report.ProjectVersion = m_version;
			report.ApplicationName = m_applicationName;
			report.DesignCode = m_designCode;
			report.isMetric = m_isMetric;
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();

			if( exportOnly )
			{
				string name = m_reportFileNameBase + "_CrossFrameLLForces." + m_reportFileExt;
				report.RequestParameters = false;
				report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

				ExportReport(report, name);
                return;
			}

			printTool.ShowRibbonPreview();
		}

		/// <summary>
		/// The detailed version exports under "_CrossFrameLLDetailedForces" and is otherwise built
		/// the same way.
		/// </summary>
		public void ShowCrossFrameLLDetailedForcesReport( bool exportOnly = false )
		{
			CrossFrameLLDetailedForcesReport report = new CrossFrameLLDetailedForcesReport(m_dataBasePath, m_analysisType);
			report.ProjectPath = m_projectPath;
			report.ProjectVersion = m_version;
			report.ApplicationName = m_applicationName;
			report.DesignCode = m_designCode;
			report.isMetric = m_isMetric;
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();

			if( exportOnly )
			{
				string name = m_reportFileNameBase + "_CrossFrameLLDetailedForces." + m_reportFileExt;
				report.RequestParameters = false;
				report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

				ExportReport(report, name);
                return;
			}

			printTool.ShowRibbonPreview();
		}

        /// <summary>
        /// The lane-loading details report takes only the database path and always opens the
        /// preview.
        /// </summary>
        public void ShowLLLaneLoadingDetailsReport()
        {
            LLLaneLoadingDetailsReport report = new LLLaneLoadingDetailsReport(m_dataBasePath)
            {
                ProjectPath = m_projectPath,
                ProjectVersion = m_version,
                ApplicationName = m_applicationName,
                DesignCode = m_designCode,
                isMetric = m_isMetric
            };
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();

                printTool.ShowRibbonPreview();
            
        }

        /// <summary>
        /// The memberOptions array goes straight to the report constructor. Units also travel
        /// through the constructor rather than an isMetric property.
        /// </summary>
        public void ShowInputEchoReport( double[] memberOptions )
        {
            InputDataEchoReport report = new InputDataEchoReport(m_dataBasePath, m_isMetric, memberOptions)
            {
                ProjectPath = m_projectPath,
                ProjectVersion = m_version,
                ApplicationName = m_applicationName,
                DesignCode = m_designCode
            };
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();
            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// The screed flag is copied to ScreedElevationAvailable together with the shared settings.
        /// </summary>
        public void ShowDeckElevationsReport(bool screed)
        {
            DeckElevationsReport report = new DeckElevationsReport(m_dataBasePath) 
				{
					ProjectPath = m_projectPath,
					ProjectVersion = m_version,
					ApplicationName = m_applicationName,
					DesignCode = m_designCode,
                    ScreedElevationAvailable = screed,
                    isMetric = m_isMetric
                };
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();
			printTool.ShowRibbonPreview();
		}

        /// <summary>
        /// The currency string goes to the report's Currency property for the material quantities
        /// output.
        /// </summary>
        public void ShowMatQuantitiesReport(string currency)
        {
            MaterialQuantitiesReport report = new MaterialQuantitiesReport(m_dataBasePath)
			{
					ProjectPath = m_projectPath,
					ProjectVersion = m_version,
					ApplicationName = m_applicationName,
					DesignCode = m_designCode,
                    isMetric = m_isMetric,
                    Currency = currency
                };
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();
            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// The camber diagrams report is constructed with no arguments, and none of the stored
        /// settings are assigned to it before preview.
        /// </summary>
        public void ShowCamberDiagramsReport(int controlPoints)
        {
            CamberDiagramsReport report = new CamberDiagramsReport();
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();
            printTool.ShowRibbonPreview();
        }

		public void ShowShearConnectorDesignReport( bool exportOnly = false )
		{
            // The report is built with -1 for both index arguments. The export loop in
            // ExportShearConnectorDesignReport passes real list indices instead.
            ShearConnectorReport report = new ShearConnectorReport(m_dataBasePath, -1, -1);
			report.ProjectPath = m_projectPath;
			report.ProjectVersion = m_version;
			report.ApplicationName = m_applicationName;
			report.DesignCode = m_designCode;
			report.isMetric = m_isMetric;

			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();

			if( exportOnly )
			{
				string name = m_reportFileNameBase + "_ShearConnectorDesign." + m_reportFileExt;
				// This export branch sets RequestParameters to true, like the support reactions
				// exports.
				report.RequestParameters = true;
				report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

				ExportReport(report, name);
                return;
			}

			printTool.ShowRibbonPreview();
		}

        /// <summary>
        /// The cross-frame code check report checks ErrorFlag right after construction.
        /// </summary>
        public void ShowCrossFrameCodeCheckReport(bool exportOnly = false)
        {
            CrossFrameCodeCheckReport report = new CrossFrameCodeCheckReport(m_dataBasePath);
            // When the flag is set, the method returns before any settings are copied, any print
            // tool is made or StartIdle runs, so nothing is shown or exported.
            if (report.ErrorFlag) return; // incomplete data

            report.ProjectPath = m_projectPath;
			report.ProjectVersion = m_version;
            report.ApplicationName = m_applicationName;
            report.DesignCode = m_designCode;
            report.isMetric = m_isMetric;
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();

            if (exportOnly)
            {
                string name = m_reportFileNameBase + "_CrossFrameCodeCheck." + m_reportFileExt;
                report.RequestParameters = false;
                report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

                ExportReport(report, name);
                return;
            }

            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// The girder and splice IDs go to the constructor and pick which splice the report
        /// describes.
        /// </summary>
        public void ShowFieldSpliceDesignReport(int girderID, int spliceID, bool exportOnly = false)
        {
            FieldSpliceNewReport report = new FieldSpliceNewReport(m_dataBasePath, girderID, spliceID);
            report.isMetric = m_isMetric;
            report.ProjectPath = m_projectPath;
            report.ProjectVersion = m_version;
            report.ApplicationName = m_applicationName;
            report.DesignCode = m_designCode;

            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();

            // The print tool's printing system is checked for the SaveFile command. That command
            // is hidden when it is visible, so the preview window offers no Save button for this
            // report.
            DevExpress.XtraPrinting.PrintingSystemBase ps = printTool.PrintingSystem;
            if (ps.GetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.SaveFile) != DevExpress.XtraPrinting.CommandVisibility.None)
                ps.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.SaveFile, DevExpress.XtraPrinting.CommandVisibility.None);

            if (exportOnly)
            {
                // The export name has no report suffix: base "S1" and ext "pdf" give "S1.pdf". The
                // girder and splice IDs do not appear in the name, so only a different base name
                // tells these exports apart.
                string name = m_reportFileNameBase + "." + m_reportFileExt;
                report.RequestParameters = false;
                report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

                ExportReport(report, name);
                return;
            }

            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// This method has no export branch. With exportOnly true, it still builds the report and
        /// calls StartIdle, then returns without showing a preview or writing a file.
        /// </summary>
        public void ShowDesignOptimizationReport( bool exportOnly = false)
		{
			DesignOptimizationReport report = new DesignOptimizationReport( m_dataBasePath );
			report.ProjectPath = m_projectPath;
			report.ProjectVersion = m_version;
			report.ApplicationName = m_applicationName;
			report.DesignCode = m_designCode;
			report.isMetric = m_isMetric;
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
			report.StartIdle();

			if( !exportOnly )
			{
				printTool.ShowRibbonPreview();
			}
		}

        /// <summary>
        /// As with design optimization, exportOnly only suppresses the preview; no file is written.
        /// </summary>
        public void ShowConstructionLatMomentsReport(bool exportOnly = false)
        {
            LateralMomentReport report = new LateralMomentReport(m_dataBasePath)
            {
                ProjectPath = m_projectPath,
                ProjectVersion = m_version,
                ApplicationName = m_applicationName,
                DesignCode = m_designCode,
                isMetric = m_isMetric
            };
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();

            if (!exportOnly)
            {
                printTool.ShowRibbonPreview();
            }
        }

        /// <summary>
        /// The top-flange lateral bracing dead-load forces report exports under the
        /// "_TFLateralBracingForces" suffix.
        /// </summary>
        public void ShowTFLateralBracingForcesReport(bool exportOnly = false)
        {
            LatBracingDLForcesReport report = new LatBracingDLForcesReport(m_dataBasePath)
            {
                ProjectPath = m_projectPath,
                ProjectVersion = m_version,
                ApplicationName = m_applicationName,
                DesignCode = m_designCode,
                isMetric = m_isMetric
            };
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();

            if (exportOnly)
            {
                string name = m_reportFileNameBase + "_TFLateralBracingForces." + m_reportFileExt;
                report.RequestParameters = false;
                report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

                ExportReport(report, name);
                return;
            }
            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// ModalAnalysisReport has a parameterless constructor, so the database path is assigned as
        /// a property before StartIdle.
        /// </summary>
        public void ShowRSAModalAnalysisResults(bool exportOnly = false)
        {
            ModalAnalysisReport report = new ModalAnalysisReport();
            report.DataBasePath = m_dataBasePath;
            report.ProjectPath = m_projectPath;
            report.ProjectVersion = m_version;
            report.ApplicationName = m_applicationName;
            report.DesignCode = m_designCode;
            report.isMetric = m_isMetric;

            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();

            if (exportOnly)
            {
                string name = m_reportFileNameBase + "_RSAModalAnalysis." + m_reportFileExt;
                report.RequestParameters = false;
                report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

                ExportReport(report, name);
                return;
            }

            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// The mass-participation report also receives its path through DataBasePath and exports
        /// under "_RSAMassParticipations".
        /// </summary>
        public void ShowRSAMassParticipationsResults(bool exportOnly = false)
        {
            MassParticipationReport report = new MassParticipationReport();
            report.DataBasePath = m_dataBasePath;
            report.ProjectPath = m_projectPath;
            report.ProjectVersion = m_version;
            report.ApplicationName = m_applicationName;
            report.DesignCode = m_designCode;
            report.isMetric = m_isMetric;

            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();

            if (exportOnly)
            {
                string name = m_reportFileNameBase + "_RSAMassParticipations." + m_reportFileExt;
                report.RequestParameters = false;
                report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

                ExportReport(report, name);
                return;
            }

            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// The RSA member forces report takes the path in its constructor and exports under
        /// "_RSAMemberForces".
        /// </summary>
        public void ShowRSAMemberForcesReport(bool exportOnly = false)
        {
            RSAGirderForcesReport report = new RSAGirderForcesReport(m_dataBasePath);
            report.ProjectPath = m_projectPath;
            report.ProjectVersion = m_version;
            report.ApplicationName = m_applicationName;
            report.DesignCode = m_designCode;
            report.isMetric = m_isMetric;

            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();

            if (exportOnly)
            {
                string name = m_reportFileNameBase + "_RSAMemberForces." + m_reportFileExt;
                report.RequestParameters = false;
                report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

                ExportReport(report, name);
                return;
            }

            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// The RSA node displacements report exports under "_RSANodeDisplacements".
        /// </summary>
        public void ShowRSANodeDisplacementsReport(bool exportOnly = false)
        {
            RSANodeDisplacementsReport report = new RSANodeDisplacementsReport(m_dataBasePath);
            report.ProjectPath = m_projectPath;
            report.ProjectVersion = m_version;
            report.ApplicationName = m_applicationName;
            report.DesignCode = m_designCode;
            report.isMetric = m_isMetric;

            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            report.StartIdle();

            if (exportOnly)
            {
                string name = m_reportFileNameBase + "_RSANodeDisplacements." + m_reportFileExt;
                report.RequestParameters = false;
                report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

                ExportReport(report, name);
                return;
            }

            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// This method writes design check reports to files without a preview. A genType of -1
        /// exports every type in FilterReportExtension.CCReportParameterTypeHandler.LookupList. Any
        /// other value exports that one type, read as a 1-based index into the list.
        /// </summary>
        public void ExportDesignCheckReport( int genType )
		{
			// In all-types mode, counting starts at 1. Otherwise the requested type is used
			// directly, so genType 3 exports only LookupList[2].
			int first = genType==-1 ? 1 : genType;
			// The value -1 makes the single-type case stop after one pass, because i can never be
			// at or below it.
			int last = -1;

			int i = first;
			do
			{
				// A fresh report is built on each pass, so each type starts from a new report and
				// no state carries over from the previous export.
				CodeCheckerTestReports report = new CodeCheckerTestReports( m_dataBasePath, m_analysisType, false );
				report.ProjectPath = m_projectPath;
				report.ProjectVersion = m_version;
                MetricConversion.m_isMetricGlobal = m_isMetric;
				new DevExpress.XtraReports.UI.ReportPrintTool( report );
				
				report.RequestParameters = false;
				// The current type index is passed as the report's only default parameter, as a
				// long array, before ExportFile runs.
				report.SetDefaultParameters( new long[] { i } );
				report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

				// The type's CCReportName is placed in the file name. For example, with base "B"
				// and ext "pdf", type 1 gives "B_DesignCheckReport_" followed by that name and
				// ".pdf".
				string name = m_reportFileNameBase + "_DesignCheckReport_" + FilterReportExtension.CCReportParameterTypeHandler.LookupList[i-1].CCReportName + "." + m_reportFileExt;
				ExportReport(report, name);
                				
				// The bound is set only in all-types mode, from the list count, and i then
				// advances. With 3 entries, passes run for i = 1, 2 and 3, and the loop stops when
				// i becomes 4.
				if( genType==-1 )
				{
					last = FilterReportExtension.CCReportParameterTypeHandler.LookupList.Count;
					i++;
				}
			}
			while( i <= last );
		}

		/// <summary>
		/// This method exports shear connector design reports, advancing two indices together
		/// through the strength list and the fatigue list. Each report reports the list sizes it
		/// found, and those sizes set the loop bounds.
		/// </summary>
		public void ExportShearConnectorDesignReport()
		{
			int i = 0, j = 0;
			int last1 = -1, last2 = -1;
			bool flag = false;
			do
			{
				// The constructor takes the fatigue index j before the strength index i. The file
				// name below lists them in the opposite order.
				ShearConnectorReport report = new ShearConnectorReport(m_dataBasePath, j, i);
				report.ProjectPath = m_projectPath;
				report.ProjectVersion = m_version;
				report.isMetric = m_isMetric;
				DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool( report );
				report.StartIdle();

				// The name records strength index then fatigue index, so i = 2 and j = 1 give
				// "_ShearConnectorDesign_2_1".
				string name = m_reportFileNameBase + "_ShearConnectorDesign_" + i + "_" + j + "." + m_reportFileExt;
				report.RequestParameters = false;
				report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, new object[] { true });

				ExportReport(report, name);

				// The bounds come from the report just exported. The first pass always runs before
				// any count is known.
				last1 = report.CountStrengthList;
				last2 = report.CountFatigueList;

				// Each index stops at its list's last position. After the shorter list runs out,
				// its index is held while the other advances. With 4 strength and 2 fatigue
				// entries, the exports are (0,0), (1,1) and (2,1).
				if( i<last1-1 )
					i++;

				if( j< last2-1 )
					j++;

				// The test runs after the increments. With 3 strength and 2 fatigue entries, the
				// loop exports (0,0) and (1,1) and then stops. With 1 and 1 it exports only (0,0), as with an
				// empty list, whose index stays at 0.
				flag = (i>=last1-1 && j>=last2-1);
			}
			while( flag==false );
		}

		/// <summary>
		/// The file writer is chosen from the stored extension, compared case-insensitively, so
		/// "PDF" and "pdf" both write a PDF. An extension other than csv, txt or pdf matches no
		/// case and writes no file, and a null extension would make ToLower throw.
		/// </summary>
		void ExportReport( DevExpress.XtraReports.UI.XtraReport report, string name )
		{
			switch( m_reportFileExt.ToLower() )
			{
				case "csv": report.ExportToCsv(name); break;
				case "txt": report.ExportToText(name); break;
				case "pdf": report.ExportToPdf(name); break;

			}
		}

		private string m_dataBasePath;
		private string m_projectPath;
        /// <summary>
        /// An analysis type of 2 switches the girder-force and live-load methods to their FEM
        /// report classes; the value is also passed to many report constructors.
        /// </summary>
        private int m_analysisType;
		private string m_version;
		private string m_designCode;
        private string m_applicationName;
		/// <summary>
		/// Design-check methods copy this flag into the static MetricConversion field; most other
		/// reports receive it through isMetric.
		/// </summary>
		private bool m_isMetric;
		private string m_stateSpec;
		private string m_reportFileNameBase = "";	// base name of the file to export the report to
		private string m_reportFileExt = "";		// extension for the output file
	}

	#endregion SteelReports
}
