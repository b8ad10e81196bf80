/*
 * Defines a small connection plug-in: a bolted splice whose bolts, each with a shear capacity,
 * carry the shear of each load. SpliceComponent registers the types, and the framework creates a
 * BoltedSplice by class name. AssingData copies its bolts and bolt shear into a SpliceJoint, and a
 * SpliceDesign is built on that joint and the loads; AcquireData copies the joint's bolt count
 * back to the connection. For assignment, each SpliceModelJoint becomes one load, joints are
 * grouped by depth, and FirstGoodAssigner keeps the first template whose design is OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.DataRepository;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using MathExtensions.XYZ;
using SteelConnectionElements.Optimization;

namespace Tests.ConnectionFrameworkTests
{
    /// <summary>
    /// A design plug-in of the framework, as 001 and 058 are in the program: a bolted shear splice (bolts in one row,
    /// each with a shear capacity, against the shear of each load), its joint, loads, design, texts and model joint.
    /// </summary>
    public class SpliceComponent : IConnectionDesignComponent
    {
        public string Name => "Splices";

        public void RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // The generic arguments tie the connection to its loads, joint and parameters. The
            // factory ignores the parameters because SpliceDesign needs only the configuration,
            // the loads and the joint.
            Registry.RegisterConnection<BoltedSplice, SpliceLoads, SpliceJoint, SpliceParameters>((c, l, j, p) => new SpliceDesign(c, l, j));
            // Each model joint adds one load named "joint" plus its ID, carrying the joint's
            // shear. A group designed together therefore has one load per joint, and its largest
            // shear governs.
            Registry.RegisterModelJointDataConversor<SpliceModelJoint, SpliceParameters, SpliceLoads>((m, p, l) => l.Add("joint " + m.ID, m.Shear));
            Registry.RegisterTextProvider(new SpliceTexts());
            Registry.RegisterConnectionViewModel<BoltedSplice, SpliceViewModel, SpliceDataReport>();
        }
    }

    /// <summary>The connection pad's model: the connection and the catalog, handed in by the framework.</summary>
    public class SpliceViewModel
    {
        public readonly BoltedSplice Splice;
        public readonly ConnectionDesignFramework.Database.IConnectionDatabase Catalog;

        public SpliceViewModel(BoltedSplice Splice, ConnectionDesignFramework.Database.IConnectionDatabase Catalog)
        {
            this.Splice = Splice;
            this.Catalog = Catalog;
        }
    }

    /// <summary>The data report: the joint's bolts and the table of loads.</summary>
    public class SpliceDataReport : IConnectionDataReport
    {
        /// <summary>
        /// A row of the loads table. The column indexes, not the declaration order, put Description
        /// first and Shear second, and the Force type gives the shear a unit.
        /// </summary>
        private struct LoadRow
        {
            public string mDescription;
            public double mShear;

            [DataTableColumn(1, "Shear", DataType.Force)]
            public double Shear => mShear;

            [DataTableColumn(0)]
            public string Description => mDescription;
        }

        private readonly BoltedSplice mSplice;
        private readonly SpliceJoint mJoint;

        public SpliceDataReport(BoltedSplice Splice, SpliceJoint Joint)
        {
            mSplice = Splice;
            mJoint = Joint;
        }

        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(mSplice.Name);
            // The count is read from the joint, so the report shows the bolts being designed.
            Reporter.Value("Bolts", mJoint.Bolts.ToString());
            // Each row pairs the description and the shear at the same index.
            Reporter.DataTable("Loads", new StructArrayDataTable<LoadRow>(Enumerable.Range(0, mSplice.Loads.Count)
                .Select(i => new LoadRow { mDescription = mSplice.Loads.Descriptions[i], mShear = mSplice.Loads.Shears[i] }).ToArray()));
            Reporter.TitleEnd();
        }
    }

    /// <summary>
    /// Gives the selector its structural type and characteristics. Fastener is criterion 0, with
    /// "Bolted" as its single value.
    /// </summary>
    [StructuralTypeAttribute("Splice")]
    public class SpliceClassAttribute : ConnectionClassAttribute
    {
        [ConnectionCharacteristic(0, null, null)]
        public string Fastener => "Bolted";
    }

    /// <summary>
    /// The short name MS is the one that prefixes assignment errors.
    /// </summary>
    [ModelJoint("Member splice", "MS")]
    public interface ISpliceModelJoint : IModelJoint
    {
    }

    public class SpliceParameters
    {
    }

    /// <summary>The shears of the loads, a row each.</summary>
    public class SpliceLoads : ISpreadSheetData
    {
        /// <summary>
        /// Parallel lists: Add and Clear always change both together, so one index names the same
        /// load in each. Count reads Shears.
        /// </summary>
        public readonly List<string> Descriptions = new List<string>();
        public readonly List<double> Shears = new List<double>();

        public int Count => Shears.Count;

        public void Clear()
        {
            Descriptions.Clear();
            Shears.Clear();
        }

        public void Add(string description, double shear)
        {
            Descriptions.Add(description);
            Shears.Add(shear);
        }
    }

    /// <summary>
    /// Gives the class name, the short name BS that prefixes assignment errors, and the help page.
    /// Design and Model name the joint and the model joint interface, with the shared parameters
    /// type.
    /// </summary>
    [Connection("BoltedSplice", "BS", "splice.html", "")]
    [Design(typeof(SpliceJoint), typeof(SpliceParameters))]
    [Model(typeof(ISpliceModelJoint), typeof(SpliceParameters))]
    [SpliceClass]
    public class BoltedSplice : CDFConnection, IConnection
    {
        public BoltedSplice(Guid ID) : base(ID)
        {
        }

        [Descriptor]
        public int Bolts { get; set; }

        [Descriptor]
        public double BoltShear { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity Gap { get; set; } = Bentley.Structural.Units.Quantity.ParsePersistenceString(string.Empty);

        public SpliceLoads Loads { get; } = new SpliceLoads();

        /// <summary>
        /// Two variables are validated: 0 is Bolts and 1 is BoltShear.
        /// </summary>
        protected override int GetDataCount() => 2;

        protected override string VariableName(int ID) => ID == 0 ? "Bolts" : "BoltShear";

        /// <summary>
        /// A positive value has no error. Otherwise the error number is the ID plus one, which
        /// SpliceTexts maps to text: Bolts = 0 gives 1, "no bolts".
        /// </summary>
        protected override int? HasError(int ID) => (ID == 0 ? Bolts : BoltShear) > 0 ? null : ID + 1;

        /// <summary>
        /// Base data is written first, then the splice's own values by name. Gap is stored as its
        /// persistence string.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Data.Write("Bolts", Bolts);
            Data.Write("BoltShear", BoltShear);
            Data.Write("Gap", Gap.ToPersistenceString());
        }

        /// <summary>
        /// A missing Bolts or BoltShear reads as 0 and so fails validation.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Bolts = Data.Read("Bolts", 0);
            BoltShear = Data.Read("BoltShear", 0.0);
            Gap = Bentley.Structural.Units.Quantity.ParsePersistenceString(Data.Read("Gap", string.Empty));
        }

        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            var target = (BoltedSplice)Target;
            target.Bolts = Bolts;
            target.BoltShear = BoltShear;
            // The target's loads are cleared first, so it ends with exactly the source's loads.
            target.Loads.Clear();
            for (int i = 0; i < Loads.Count; i++)
                target.Loads.Add(Loads.Descriptions[i], Loads.Shears[i]);
        }

        public override bool EqualData(CDFConnection Other)
        {
            var other = (BoltedSplice)Other;
            // Loads are not part of the compared data.
            return other.Name == Name && other.Bolts == Bolts && other.BoltShear == BoltShear && other.Gap.ToPersistenceString() == Gap.ToPersistenceString();
        }

        /// <summary>
        /// Copies the connection's values into the joint the design works on.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            ((SpliceJoint)Joint).Bolts = Bolts;
            ((SpliceJoint)Joint).BoltShear = BoltShear;
        }

        /// <summary>
        /// Only Bolts comes back, since it is the only joint value that SpliceDesign and
        /// AdjustGeometry change.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParmeters)
        {
            Bolts = ((SpliceJoint)Joint).Bolts;
        }
    }

    /// <summary>The splice plate with its row of bolts at 3 in spacing.</summary>
    public class SpliceJoint : Joint
    {
        public int Bolts;
        public double BoltShear;

        /// <summary>
        /// The tag the design results show, for example "4 bolts".
        /// </summary>
        public override string DesignTag => Bolts + " bolts";

        public override void AdjustGeometry()
        {
            // A count below two is raised to two, the least the spacing check accepts; larger
            // counts are kept.
            Bolts = Math.Max(Bolts, 2);
        }

        [Rendering3DMethod]
        public void Render3D(IDrawing3DCallback Drawer, bool DrawMembers)
        {
            // The matrix is pushed and popped around the rotation and the per-bolt moves, leaving
            // the drawer's transform as it was.
            Drawer.PushMatrix();
            Drawer.RotateAboutZ(90);
            for (int i = 0; i < Bolts; i++)
                Drawer.Translate(new xyz(3, 0, 0));
            Drawer.PopMatrix();
        }

        [RenderingDxfMethod]
        public void RenderDxf(IDXFDrawer Drawer, int Diagram)
        {
            // A closed outline 3 in long per bolt and 6 in high, for example 12 by 6 for four
            // bolts.
            Drawer.Begin(Element.LineLoop);
            Drawer.Vertex(0, 0);
            Drawer.Vertex(3 * Bolts, 0);
            Drawer.Vertex(3 * Bolts, 6);
            Drawer.Vertex(0, 6);
            Drawer.End();
            // Raised only when the event has a handler.
            OnDxfVariable?.Invoke(Diagram, 0, "n = ", " bolts");
        }

        [DiagramNamesDxfMethod]
        public string[] DiagramNames() => new[] { "Elevation" };
    }

    /// <summary>The design of the bolts' shear capacity against each load's shear; optimized by the number of bolts.</summary>
    public class SpliceDesign : IDesign
    {
        /// <summary>
        /// A reporting designer when the configuration carries a design reporter, and a plain one
        /// otherwise. Both work from the same collector and calculator.
        /// </summary>
        private readonly ConnectionDesigner mDesigner;
        private readonly LoadsCursor mCursor = new LoadsCursor();
        private readonly SpliceLoads mLoads;
        private readonly SpliceJoint mJoint;

        public SpliceDesign(DesignConfiguration Configuration, SpliceLoads Loads, SpliceJoint Joint)
        {
            mLoads = Loads;
            mJoint = Joint;
            // The cursor numbers loads from 1, so the second load is critical load 2.
            for (int i = 0; i < Loads.Count; i++)
                mCursor.Add(i + 1, Loads.Descriptions[i]);
            var calculator = new CapacitySolicitationCalculator(mCursor);
            mDesigner = Configuration.DesignReporter == null
                ? new ConnectionDesigner(Configuration.ResultsCollector, calculator)
                : new ConnectionDesignerReporter(Configuration.ResultsCollector, calculator, Configuration.DesignReporter);
        }

        private double? Capacity()
        {
            // Logs the equation with the current values, for example Rn = 4 * 17.9, before
            // returning 71.6.
            EqEquation.AddEquationToLog("Rn = {0} * {1}", new[] { mJoint.Bolts.ToString(), mJoint.BoltShear.ToString() }, "J3.6", EQuationPriority.High);
            return mJoint.Bolts * mJoint.BoltShear;
        }

        /// <summary>
        /// The shear of whichever load the cursor is on. Magnitudes are compared, so -80 against
        /// 71.6 gives a ratio of 80 / 71.6.
        /// </summary>
        private double Shear() => mLoads.Shears[mCursor.Current];

        public void Report()
        {
            // Every ReportBegin is matched by a ReportEnd, which the reporting designer enforces
            // by throwing.
            mDesigner.ReportBegin(EParagraphType.DesignCapacity, "Bolts");
            mDesigner.ReportCapacity(Capacity, Shear, 0, 0);
            mDesigner.ReportEnd();
            mDesigner.ReportBegin(EParagraphType.GeometryCheck, "Spacing");
            // Passes when the bolt count lies between 2 and 8, inclusive.
            mDesigner.ReportCheck("Number of bolts", () => new IntegerCheckConstrains(mJoint.Bolts, 2, 8), IntDataType.None);
            mDesigner.ReportEnd();
        }

        public void Optimize()
        {
            // The allowed ratio is the user's maximum.
            var optimizer = new SteelConnectionOptimizer(DesignCalculator.UserMaxRatio);
            var info = new CapacityInfo();
            // The critical result over one capacity per load, each using the current bolt count.
            info.AddCapacity(() => DesignCalculator.Critical(Enumerable.Range(0, mLoads.Count)
                .Select(i => new RCapacity(mJoint.Bolts * mJoint.BoltShear, mLoads.Shears[i], i + 1, mLoads.Descriptions[i], 0, 0)).ToArray()));
            // Reads and sets the joint's bolt count and allows at most 8. For example, loads of 50
            // and 80 kip settle on 5 bolts, which carry 89.5 kip.
            optimizer.OptimizeNRowBolts(null, () => mJoint.Bolts, n => mJoint.Bolts = n, () => mJoint.Bolts <= 8, info);
            optimizer.Run();
        }
    }

    public class SpliceTexts : ITextProvider
    {
        /// <summary>
        /// Location and capacity name join into the result key "Splice BoltShear".
        /// </summary>
        public string Location(int Location) => "Splice ";
        public string CapacityName(int Capacity) => "BoltShear";
        public DataType CapacityDataType(int Capacity) => DataType.Force;
        public string CapacityDescription(int Capacity) => "Shear of the bolts";
        public string WarningMessage(int Warning) => "warning " + Warning;
        /// <summary>
        /// Error 1 is the bolts; any other number is taken as the bolt shear.
        /// </summary>
        public string ErrorMessage(int Error) => Error == 1 ? "no bolts" : "no bolt shear";
    }

    /// <summary>A member splice of the structural model: its shear, and the first good design of any template.</summary>
    public class SpliceModelJoint : ModelJoint, ISpliceModelJoint
    {
        /// <summary>
        /// Shear becomes the joint's load, and Depth decides which joints are grouped.
        /// </summary>
        public readonly double Shear;
        public readonly double Depth;

        public SpliceModelJoint(int ID, double Depth, double Shear) : base(ID)
        {
            this.Depth = Depth;
            this.Shear = Shear;
            DesignParameters = new SpliceParameters();
        }

        /// <summary>Tolerant: depths within an inch; strict: the same depth.</summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            // Casts the other joint, so both must be SpliceModelJoints. Depths of 20 and 20.5
            // differ by 0.5, so they match tolerantly but not strictly.
            double delta = Math.Abs(((SpliceModelJoint)Joint).Depth - Depth);
            return ComparisonMethod == JointComparisonMethod.Tolerant ? delta <= 1 : delta == 0;
        }

        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates) => new FirstGoodAssigner(ConnectionClassTemplates);

        public override AssignerAction CheckConnections(IAssigner Assigner, IConnectionClassDesignData ConnectionClassDesignData) => Assigner.TryAssign(ConnectionClassDesignData);

        /// <summary>
        /// Keeps the first template whose design is OK: a failing design continues to the next
        /// template, and an OK one stops the search. If none passes, ConnectionTemplates stays
        /// null.
        /// </summary>
        private class FirstGoodAssigner : IAssigner
        {
            private IConnectionTemplateData[] mChosen;

            public FirstGoodAssigner(ConnectionClassTemplate[] Templates)
            {
                ValidTemplates = Templates;
            }

            public ConnectionClassTemplate[] ValidTemplates { get; }

            public AssignerAction TryAssign(IConnectionClassDesignData Data)
            {
                if (Data.ConnectionDesignData.Status != StatusType.OK)
                    return AssignerAction.Continue;
                mChosen = new IConnectionTemplateData[] { new ConnectionTemplateData(Data.ConnectionDesignData.Connection, Data.ConnectionDesignData.Template) };
                return AssignerAction.Stop;
            }

            public IConnectionTemplateData[] ConnectionTemplates => mChosen;
        }
    }
}
