/*
 * Writes the base plate analysis section of a connection design report. After construction with
 * the column geometry and the design axis option, AssignAnalysisLoads must supply the load results
 * before Report runs; stiffener outlines may also be added for the drawings. For each reported
 * axis it finds the load with the largest concrete stress and the load with the smallest anchor
 * tension value. It writes one section if these are the same load, otherwise one section per load.
 * Each section has a title, concrete and tension bitmaps when the designer is reporting, a results
 * table, and an anchor table when anchors exist.
 */
using System;
using System.IO;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Drawing._2D;
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.BasePlate
{
    public class TBasePlateAnalysisReporter
    {
        private const int BITMAP_WIDTH = 330;
        private const int BITMAP_HEIGTH = 270;
        private readonly BasePlateDesignAxisOption mDesignAxis;
        /// <summary>
        /// Not readonly because AssignAnalysisLoads fills it after construction; every reporting
        /// step reads it.
        /// </summary>
        private BasePlateLoadsBase mLoads;
        private readonly ConnectionDesigner mDesigner;
        private readonly xyz[][] mColumnBorder;
        private readonly SectionShapes mColumnShape;
        private readonly double mColumnLongitudinal;
        private readonly double mColumnTransversal;

        /// <summary>
        /// Stiffener outlines are optional and are forwarded to the stress drawings through
        /// RValues.
        /// </summary>
        private xyz[] FLeftStiffener;
        private xyz[] FRightStiffener;

        /// <summary>
        /// Returns -1 when there are no loads. The highest maximum concrete stress wins, and
        /// stresses within MathEx.ZERO of each other are decided by the longer bearing length. For
        /// stresses 5, 5, 3 with bearing lengths 10, 12, 8, the result is 1.
        /// </summary>
        private int GetMaxCompressionLoadIndex(BasePlateAxis Axis)
        {
            int result;

            result = -1;
            if (mLoads.Count == 0)
            {
                return result;
            }
            result = 0;
            for (int LoadIndex = 1; LoadIndex < mLoads.Count; LoadIndex++)
            {
                if (mLoads.MaxConcreteStress(Axis, LoadIndex) > mLoads.MaxConcreteStress(Axis, result) ||
                    (Math.Abs(mLoads.MaxConcreteStress(Axis, LoadIndex) - mLoads.MaxConcreteStress(Axis, result)) < MathEx.ZERO &&
                        mLoads.BearingLength(Axis, LoadIndex) > mLoads.BearingLength(Axis, result)))
                {
                    result = LoadIndex;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns -1 when there are no loads, otherwise the index with the smallest
        /// MinAnchorsTension. The strict comparison keeps the earliest index on ties.
        /// </summary>
        private int GetMinTensionLoadIndex(BasePlateAxis Axis)
        {
            int result;

            result = -1;
            if (mLoads.Count == 0)
            {
                return result;
            }
            result = 0;
            for (int LoadIndex = 1; LoadIndex < mLoads.Count; LoadIndex++)
            {
                if (mLoads.MinAnchorsTension(Axis, LoadIndex) < mLoads.MinAnchorsTension(Axis, result))
                {
                    result = LoadIndex;
                }
            }

            return result;
        }
        private RValues GettAnalysisGraphValues(BasePlateAxis Axis, int LoadIndex)
        {
            return new RValues(mLoads, new RColumnSection(mColumnBorder, mColumnShape, mColumnLongitudinal, mColumnTransversal), Axis, LoadIndex) { Stiffener1 = FLeftStiffener, Stiffener2 = FRightStiffener };
        }
        /// <summary>
        /// Labels and values pair by index. The maximum anchor tension row shows the magnitude of
        /// MinAnchorsTension, and the minimum row shows that of MaxAnchorsTension.
        /// </summary>
        private IDataTable GetAnalysisResultDatatable(BasePlateAxis Axis, int LoadIndex)
        {
            BasePlateAnalysisDatatable result;
            string[] Labels;
            Quantity[] Values;

            Labels = new string[6];
            Values = new Quantity[6];
            Labels[0] = LanguageStrings.LanguageReport.MaximumConcreteStress;
            Labels[1] = LanguageStrings.LanguageReport.MinimumConcreteStress;
            Labels[2] = LanguageStrings.LanguageReport.MaximumAnchorTension;
            Labels[3] = LanguageStrings.LanguageReport.MinimumAnchorTension;
            Labels[4] = LanguageStrings.LanguageReport.AngleOfNeutralAxis;
            Labels[5] = LanguageStrings.LanguageReport.BearingLength;

            Values[0] = mLoads.MaxConcreteStress(Axis, LoadIndex).FromDataType(DataType.Stress);
            Values[1] = mLoads.MinConcreteStress(Axis, LoadIndex).FromDataType(DataType.Stress);
            Values[2] = Math.Abs(mLoads.MinAnchorsTension(Axis, LoadIndex)).FromDataType(DataType.Force);
            Values[3] = Math.Abs(mLoads.MaxAnchorsTension(Axis, LoadIndex)).FromDataType(DataType.Force);
            Values[4] = mLoads.NeutralAxisAngle(Axis, LoadIndex).FromDataType(DataType.Angle);
            Values[5] = mLoads.BearingLength(Axis, LoadIndex).FromDataType(DataType.Length);
            result = new BasePlateAnalysisDatatable(Labels, Values);

            return result;
        }
        private IDataTable GetAnchorageDatatable(BasePlateAxis Axis, int LoadIndex)
        {
            AnchorGroupsDatatable result;
            string[] Labels;
            Quantity[][] Values;
            double Shear;

            Labels = new string[] { LanguageStrings.LanguageReport.Anchor,
                                LanguageStrings.LanguageReport.Transversal,
                                LanguageStrings.LanguageReport.Longitudinal,
                                LanguageStrings.LanguageReport.AnchorShear,
                                LanguageStrings.LanguageReport.AnchorTension};
            Values = new Quantity[mLoads.AnchorCount][];
            // Total shear is split evenly, so 12 over 4 anchors gives 3 per anchor. This is
            // reached only when AnchorCount is above zero, so the divisor is nonzero.
            Shear = mLoads.Shear(Axis, LoadIndex) / mLoads.AnchorCount;
            for (int AnchorIndex = 0; AnchorIndex < mLoads.AnchorCount; AnchorIndex++)
            {
                // The transversal column takes the anchor's x and the longitudinal column its y.
                Values[AnchorIndex] = new Quantity[] { mLoads.AnchorPoint(AnchorIndex).x.FromDataType(DataType.Length),
                    mLoads.AnchorPoint(AnchorIndex).y.FromDataType(DataType.Length),
                    Shear.FromDataType(DataType.Force),
                    Math.Abs(mLoads.AnchorTension(Axis, LoadIndex, AnchorIndex)).FromDataType(DataType.Force)};
            }
            result = new AnchorGroupsDatatable(Labels, Values);
            return result;
        }

        private static string TitleMaximumCompressionAndTension(string LoadDescription)
        {
            return string.Format(LanguageStrings.LanguageReport.TitleMaximumCompressionAndTension, LoadDescription);
        }
        private static string TitleMaximumCompression(string LoadDescription)
        {
            return string.Format(LanguageStrings.LanguageReport.TitleMaximumCompression, LoadDescription);
        }
        private static string TitleMaximumTension(string LoadDescription)
        {
            return string.Format(LanguageStrings.LanguageReport.TitleMaximumTension, LoadDescription);
        }
        private void ReportAxisMajorResults()
        {
            mDesigner.ReportTitle(LanguageStrings.LanguageReport.Description(BasePlateDesignAxisOption.Major));
            ReportAxisResults(BasePlateAxis.Major);
        }
        private void ReportAxisMinorResults()
        {
            mDesigner.ReportTitle(LanguageStrings.LanguageReport.Description(BasePlateDesignAxisOption.Minor));
            ReportAxisResults(BasePlateAxis.Minor);
        }
        /// <summary>
        /// The title follows the configured option, but the results are taken from the major axis.
        /// </summary>
        private void ReportAxisBiaxialResults()
        {
            mDesigner.ReportTitle(LanguageStrings.LanguageReport.Description(mDesignAxis));
            ReportAxisResults(BasePlateAxis.Major);
        }
        private void ReportAxisResults(BasePlateAxis Axis)
        {
            int MaxCompressLoadIndex;
            int MinTensionLoadIndex;

            if (mLoads.Count == 0)
            {
                return;
            }
            MaxCompressLoadIndex = GetMaxCompressionLoadIndex(Axis);
            MinTensionLoadIndex = GetMinTensionLoadIndex(Axis);
            // When one load governs both cases, it gets a single combined section.
            if (MaxCompressLoadIndex == MinTensionLoadIndex)
            {
                ReportAxisResultsReportAnalysisResults(new TOnGetTitle(TitleMaximumCompressionAndTension), Axis, MaxCompressLoadIndex);
            }
            else
            {
                ReportAxisResultsReportAnalysisResults(new TOnGetTitle(TitleMaximumCompression), Axis, MaxCompressLoadIndex);
                ReportAxisResultsReportAnalysisResults(new TOnGetTitle(TitleMaximumTension), Axis, MinTensionLoadIndex);
            }
        }
        /// <summary>
        /// Writes the title, the drawings, the result table and, when anchors exist, the anchor
        /// table, in that order.
        /// </summary>
        private void ReportAxisResultsReportAnalysisResults(TOnGetTitle OnGetTitle, BasePlateAxis Axis, int LoadIndex)
        {
            mDesigner.ReportTitle(OnGetTitle(mLoads.Description(LoadIndex)));
            ReportAnalysisGraph(Axis, LoadIndex);
            mDesigner.ReportDataTable(string.Empty, GetAnalysisResultDatatable(Axis, LoadIndex));
            if (mLoads.AnchorCount > 0)
            {
                mDesigner.ReportDataTable(LanguageStrings.LanguageReport.AnchorTensionsTable, GetAnchorageDatatable(Axis, LoadIndex));
            }
        }

        private void ReportAnalysisGraph(BasePlateAxis Axis, int LoadIndex)
        {
            string ConcreteFilePath;
            string TensionFilePath;
            string ConcreteFileName;
            string TensionFileName;

            if (!IsReporting())
            {
                return;
            }
            // The names carry the axis and load index, so each axis and load gets its own pair of
            // files in the report images folder.
            ConcreteFileName = string.Format("ConcreteResults_{0}_{1}.bmp", Axis, LoadIndex);
            TensionFileName = string.Format("TensionResults_{0}_{1}.bmp", Axis, LoadIndex);
            ConcreteFilePath = Path.Combine(GlobalConfiguration.ReportImagesFolderPath, ConcreteFileName);
            TensionFilePath = Path.Combine(GlobalConfiguration.ReportImagesFolderPath, TensionFileName);
            // Each bitmap uses a fresh renderer that is disposed after saving. As the file names
            // show, Draw(true) draws the concrete stresses and Draw(false) the tensions.
            using (IGraphicsRenderer Renderer = mDesigner.CreateGraphicsRenderer())
            {
                TBasePlateStressDrawer Drawer = new TBasePlateStressDrawer(Renderer.DxfGraphicsDrawer);
                Drawer.UpdateAnalysisData(GettAnalysisGraphValues(Axis, LoadIndex));
                Drawer.Draw(true);
                Renderer.SaveBitmapToFile(BITMAP_WIDTH, BITMAP_HEIGTH, ConcreteFilePath);
            }

            using (IGraphicsRenderer Renderer = mDesigner.CreateGraphicsRenderer())
            {
                TBasePlateStressDrawer Drawer = new TBasePlateStressDrawer(Renderer.DxfGraphicsDrawer);
                Drawer.UpdateAnalysisData(GettAnalysisGraphValues(Axis, LoadIndex));
                Drawer.Draw(false);
                Renderer.SaveBitmapToFile(BITMAP_WIDTH, BITMAP_HEIGTH, TensionFilePath);
            }
            // Both file names are passed as one comma-separated string.
            mDesigner.ReportBitmap(string.Format("{0},{1}", ConcreteFileName, TensionFileName));
        }
        private bool IsReporting()
        {
            return mDesigner.IsReporting();
        }

        public TBasePlateAnalysisReporter(ConnectionDesigner Designer, BasePlateDesignAxisOption DesignAxis, xyz[][] ColumnBorder, SectionShapes ColumnShape, double ColumnLongitudinal, double ColumnTransversal)
        {
            mDesigner = Designer;
            mDesignAxis = DesignAxis;
            mColumnBorder = ColumnBorder;
            mColumnShape = ColumnShape;
            mColumnLongitudinal = ColumnLongitudinal;
            mColumnTransversal = ColumnTransversal;
        }

        public void AssignLeftStiffener(xyz[] LefGusset)
        {
            this.FLeftStiffener = LefGusset;
        }
        public void AssignRightStiffener(xyz[] RightGusset)
        {
            this.FRightStiffener = RightGusset;
        }
        /// <summary>
        /// The Both option reports the major axis and then the minor axis. Any other option value
        /// writes nothing.
        /// </summary>
        public void Report()
        {
            switch (mDesignAxis)
            {
                case BasePlateDesignAxisOption.Both:
                    ReportAxisMajorResults();
                    ReportAxisMinorResults();
                    break;
                case BasePlateDesignAxisOption.Major:
                    ReportAxisMajorResults();
                    break;
                case BasePlateDesignAxisOption.Minor:
                    ReportAxisMinorResults();
                    break;
                case BasePlateDesignAxisOption.Biaxial:
                    ReportAxisBiaxialResults();
                    break;
            }
        }
        public void AssignAnalysisLoads(BasePlateLoadsBase analysisLoads)
        {
            mLoads = analysisLoads;
        }
    }
}
