/*
 * Loads the steel frame connection plug-in into the framework and runs job lines from one input
 * file against it, all in kips and inches. Catalog lines fill the framework database first, and
 * the remaining lines are dispatched by their first word. Each job works on its own: joint jobs
 * build a joint from database sections, materials, bolts and welds, adjust it and print its
 * derived sizes, parts and drawing output. Calculator jobs feed numbers straight from the line
 * into one engine each. The 3D drawings go to a proxy that counts callback calls instead of
 * drawing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.DesktopControls.Drawing;
using Bentley.SXPlatform.DesktopControls.Dxf;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Analysis;
using Elements = SteelFrameConnectionElements.SteelFrameConnectionElements;

namespace Start.Commands
{
    /// <summary>
    /// 058 Steel frame connections, the framework's structural-type plug-in: loaded into the framework (032) over a
    /// catalog, it makes the model joints and their template assigners, sets up a beam-to-support joint, adjusts it,
    /// lists its parts, writes its DXF detail through 030 and its 3D drawing through the host's drawing callback, and
    /// runs its calculators (bolt group, Whitmore section, base plate, end plate, optimizer) and labels.
    /// </summary>
    public static class Part058
    {
        public const string Usage = "FILE [OUT.dxf]   (FILE: the catalog lines of 032, then job lines: `modeljoints LOADS BEAM GIRDER MATERIAL`,"
            + " `singleplate BEAM SUPPORT MATERIAL BOLT WELD ROWS SPACING EDGE PLATE_TP`, `standardtee BEAM SUPPORT TEE MATERIAL BOLT ROWS PITCH EDGE`, `boltgroup COLS ROWS GAGE PITCH LOAD ECC`,"
            + " `whitmore COL_LENGTH BEAM_LENGTH`, `baseplate B N ANCHOR_X ANCHOR_Y ANCHOR_AREA n fp P Mxx Myy`,"
            + " `endplate BEAM BOLT OUTER INNER DIST_TO_FLANGE`, `optimize BOLT SHEAR`, `labels`; kip, inch)"
            + "   e.g. 058 000_Start/examples/steel_frame.txt frame.dxf";

        public static int Run(string[] args)
        {
            // Set before anything is loaded or parsed, so every length below is in inches and
            // every force in kips.
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Inch, Angle = AngleUnit.Degree, Time = TimeUnit.Second });
            // Lines are trimmed, and empty lines and lines starting with '#' are dropped before
            // either catalog or job parsing.
            string[] lines = File.ReadAllLines(args[0]).Select(l => l.Trim()).Where(l => l.Length > 0 && l[0] != '#').ToArray();
            var cdf = new CDF();
            // Only lines whose first word is a catalog word fill the database, and they do so
            // before the plug-in loads, so its jobs can look up sections, materials, bolts and
            // welds by name.
            new Part032.Catalog(lines.Where(l => Part001.CatalogWords.Contains(Part001.Words(l)[0])).ToArray()).Fill(cdf.Database);
            // The plug-in is loaded from the assembly file and type name of the referenced
            // elements class, and the result is cast to the plug-in's interface.
            var elements = (ISteelFrameConnectionElements)cdf.LoadStructuralType(typeof(Elements).Assembly.Location, typeof(Elements).FullName);
            Console.WriteLine("loaded {0}: {1} connection classes", ((IStructuralTypeComponent)elements).Name, cdf.Classes.Count);
            var database = (IConnectionDatabase)cdf.Database;
            // Job lines are split on any whitespace with empty entries removed; catalog lines are
            // skipped here. A line with an unknown first word is still echoed but does nothing.
            foreach (string[] w in lines.Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)).Where(w => !Part001.CatalogWords.Contains(w[0])))
            {
                Console.WriteLine("> " + string.Join(" ", w));
                switch (w[0])
                {
                    case "modeljoints": ModelJoints(elements.ModelJointFactory, w, cdf); break;
                    // Only the single plate job receives the optional DXF output path.
                    case "singleplate": SinglePlate(database, w, args.Length > 1 ? args[1] : null); break;
                    case "standardtee": StandardTee(database, w); break;
                    case "boltgroup": BoltGroup(w); break;
                    case "whitmore": Whitmore(w); break;
                    case "baseplate": BasePlate(w); break;
                    case "endplate": EndPlate(database, w); break;
                    case "optimize": Optimize(database, w); break;
                    case "labels": Labels(); break;
                }
            }
            return 0;
        }

        /// <summary>
        /// Invariant culture, so "1.5" parses the same under any locale.
        /// </summary>
        static double D(string s)
        {
            return double.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Up to three decimals, with trailing zeros dropped: 2.5000 prints as "2.5" and 0.33333 as
        /// "0.333".
        /// </summary>
        static string F(double v)
        {
            return v.ToString("0.###", CultureInfo.InvariantCulture);
        }

        /// <summary>The model's joints, one of each kind, and the assigner each makes for the loaded classes' templates.</summary>
        static void ModelJoints(ISteelFrameModelJointFactory factory, string[] w, CDF cdf)
        {
            // Every joint gets its own loads-information object built from the same count.
            int loads = int.Parse(w[1]);
            var joints = new IModelJoint[]
            {
                factory.CreateModelJointBeamSplice(1, factory.CreateDesignLoadsInformation(loads)),
                factory.CreateModelJointColumnBase(2, factory.CreateDesignLoadsInformation(loads), Braces._1),
                factory.CreateModelJointBeamColumnFlange(3, factory.CreateDesignLoadsInformation(loads), true),
                factory.CreateModelJointColumnBeamBrace(4, factory.CreateDesignLoadsInformation(loads), true, false, Braces._1),
                factory.CreateModelJointColumnSplice(5, factory.CreateDesignLoadsInformation(loads)),
                factory.CreateModelJointCVR(6, factory.CreateDesignLoadsInformation(loads), Braces._1 | Braces._2),
                factory.CreateModelJointGirderBeam(7, factory.CreateDesignLoadsInformation(loads), false),
                factory.CreateModelJointVXB(8, factory.CreateDesignLoadsInformation(loads)),
                factory.CreateModelJointColumnCap(9, factory.CreateDesignLoadsInformation(loads)),
                factory.CreateModelJointBeamColumnWeb(10, factory.CreateDesignLoadsInformation(loads), false),
                factory.CreateModelJointHCBB(11, factory.CreateDesignLoadsInformation(loads)),
                factory.CreateModelJointHBBB(12, factory.CreateDesignLoadsInformation(loads)),
                factory.CreateModelJointHXB(13, factory.CreateDesignLoadsInformation(loads)),
            };
            // Only the loaded classes carrying the plug-in's steel frame class attribute become
            // templates; the same array is offered to every joint.
            var templates = Enumerable.Range(0, cdf.Classes.Count).Select(i => cdf.Classes[i])
                .Where(c => c.ConnectionClass is SteelFrameConnectionClassAttribute)
                .Select(c => new ConnectionClassTemplate(c, c.ClassName, null)).ToArray();
            // A joint whose connector types match no template throws; the catch turns that into a
            // message so the remaining joints are still listed.
            foreach (IModelJoint joint in joints)
            {
                string assigner;
                try
                {
                    IAssigner created = joint.CreateAssigner(templates);
                    assigner = created == null ? "none" : created.GetType().Name + " over " + created.ValidTemplates.Length + " templates";
                }
                catch (NoTemplateMatchesRequiredModelJointConnectorTypes)
                {
                    assigner = "no template of the joint's connector types among " + templates.Length;
                }
                Console.WriteLine("  {0} {1}: {2}; assigner: {3}", joint.ID, joint.GetType().Name, ((ISteelFrameModelJoint)joint).JointType, assigner);
            }
            // Compares one girder-beam joint under the strict method with an identical one, and
            // with one whose beam section is the girder's section.
            var first = GirderBeam(factory, loads, w[2], w[3], w[4]);
            Console.WriteLine("  beam {0} on girder {1}: the same joint as another like it {2}, as one whose beam is {3} {4}", w[2], w[3],
                first.Equals(GirderBeam(factory, loads, w[2], w[3], w[4]), JointComparisonMethod.Strict), w[3],
                first.Equals(GirderBeam(factory, loads, w[3], w[3], w[4]), JointComparisonMethod.Strict));
        }

        /// <summary>
        /// Every joint built here gets ID 20 and one material for beam and girder, so the
        /// comparisons above differ only in the sections.
        /// </summary>
        static IModelJointGirderBeam GirderBeam(ISteelFrameModelJointFactory factory, int loads, string beam, string girder, string material)
        {
            var joint = factory.CreateModelJointGirderBeam(20, factory.CreateDesignLoadsInformation(loads), false);
            joint.Beam.Section = beam;
            joint.Beam.Material = material;
            joint.Girder.Section = girder;
            joint.Girder.Material = material;
            return joint;
        }

        /// <summary>A single plate shear connection: set up, adjusted, checked, listed, drawn in 3D and as a DXF detail.</summary>
        static void SinglePlate(IConnectionDatabase database, string[] w, string dxfFile)
        {
            // Beam, support and plate share one material, plate and beam share one bolt, there is
            // a single bolt column, and both edge distances come from the same word.
            var joint = new SinglePlateJoint
            {
                SupportPositionType = JointType.BeamToColumnFlange,
                BeamSection = database.Sections[w[1]],
                SupportSection = database.Sections[w[2]],
                BeamMaterial = database.Materials[w[3]],
                SupportMaterial = database.Materials[w[3]],
                Material = database.Materials[w[3]],
                BoltsPlate = database.Bolts[w[4]],
                BoltsBeam = database.Bolts[w[4]],
                SinglePlateWeld = database.Welds[w[5]],
                SinglePlateWeldSize = 0.25,
                BeamConnectionType = ConnectionTypes.Bolted,
                SupportConnectionType = ConnectionTypes.Welded,
                SinglePlateNrow = int.Parse(w[6]),
                SinglePlateNcol = 1,
                SinglePlateSpaV = D(w[7]),
                SinglePlateLeV = D(w[8]),
                SinglePlateLeH = D(w[8]),
                SinglePlateTp = D(w[9]),
                Setback = 0.5,
                PosOfConnection = ConnectionPosition.CenterLocated,
            };
            // The lengths, widths and checks printed below are read only after both of these
            // calls.
            joint.AdjustGeometry();
            joint.UpdateData();
            double x0, y0, z0, x1, y1, z1;
            joint.Drawing3DLimits(out x0, out y0, out z0, out x1, out y1, out z1);
            Console.WriteLine("  plate {0}: length {1}, width {2}, bolt line to weld line {3}, top edge to plate {4}",
                joint.Description, F(joint.ShearPlateBeamLength), F(joint.ShearPlateBeamWidth), F(joint.DistanceBoltLineWeldLine), F(joint.DistTopEdge));
            Console.WriteLine("  3D limits ({0}, {1}, {2}) to ({3}, {4}, {5})", F(x0), F(y0), F(z0), F(x1), F(y1), F(z1));
            Console.WriteLine("  members compatible {0}, plate fits in the beam {1}", joint.CheckMembersCompatibility(), joint.CheckConnectorFitInBeam());
            var parts = joint.GetConnectionElementList();
            // A part list may be null; `?? 0` treats it as empty.
            for (int i = 0; i < (parts.Sections?.Count ?? 0); i++)
                Console.WriteLine("  part: section {0} {1}, length {2}", parts.Sections[i].Name, parts.Sections[i].Material, F(parts.Sections[i].Length));
            for (int i = 0; i < (parts.Plates?.Count ?? 0); i++)
                Console.WriteLine("  part: plate {0} {1}, {2} x {3} x {4}", parts.Plates[i].Name, parts.Plates[i].Material, F(parts.Plates[i].Length), F(parts.Plates[i].Width), F(parts.Plates[i].Thickness));
            for (int i = 0; i < (parts.Bolts?.Count ?? 0); i++)
                Console.WriteLine("  part: bolts {0}, {1} x {2}, length {3}", parts.Bolts[i].Name, parts.Bolts[i].RowCount, parts.Bolts[i].ColumnCount, F(parts.Bolts[i].Length));
            for (int i = 0; i < (parts.Welds?.Count ?? 0); i++)
                Console.WriteLine("  part: weld {0}, length {1}, size {2}", parts.Welds[i].Name, F(parts.Welds[i].Length), F(parts.Welds[i].Size));

            var recorder = new DrawingRecorder();
            // The recorder's transparent proxy stands in for the host's 3D callback, so every call
            // is counted and nothing is drawn.
            joint.Render3D(new d3d((IDrawing3DCallback)recorder.GetTransparentProxy()), true);
            // Listed by method name with the number of calls to each.
            Console.WriteLine("  3D drawing calls: " + string.Join(", ", recorder.Calls.OrderBy(c => c.Key).Select(c => c.Key + " " + c.Value)));

            var drawer = new DXFDrawer();
            joint.RenderDxf(new SteelFrameConnectionElements.Drawing.Dxf.Dxf(drawer), 0);
            var commands = drawer.Commands;
            Console.WriteLine("  DXF detail: {0} commands on {1} layers, {2} dimensions", commands.Length, drawer.LayersToString.Length,
                commands.Count(c => c.Mode == Bentley.SXPlatform.Core.Drawing.Element.Dimension));
            if (dxfFile != null)
            {
                // 030 places dimension texts by measuring them with WPF, which Mono lacks: the layers that hold
                // dimensions are written as inactive layers, the host's way of leaving layers out.
                var dimensionLayers = commands.Where(c => c.Mode == Bentley.SXPlatform.Core.Drawing.Element.Dimension)
                    .Select(c => new Bentley.SXPlatform.Core.Drawing.Layer(c.LayerGroup, c.Layer)).GroupBy(l => l.ID).Select(g => g.First()).ToArray();
                new DXFRendering(drawer, dimensionLayers, false, false).ExportToDXF(dxfFile);
                // Reads the written file back and counts its entity lines with Part001.Count; the
                // two polyline kinds are added together.
                string[] dxf = File.ReadAllLines(dxfFile);
                Console.WriteLine("  {0}: {1} lines, {2} texts, {3} polylines (layers left out: {4})", dxfFile,
                    Part001.Count(dxf, "LINE"), Part001.Count(dxf, "TEXT"), Part001.Count(dxf, "POLYLINE") + Part001.Count(dxf, "LWPOLYLINE"), string.Join(", ", dimensionLayers.Select(l => l.ID)));
            }
        }

        /// <summary>A single tee shear connection through the joint's connector: its tee, bolts, parts, 3D and DXF views.</summary>
        static void StandardTee(IConnectionDatabase database, string[] w)
        {
            // The stem and flange sides of the tee get the same row count, spacing and edge
            // distances from the same words, and one bolt size.
            var joint = new StandardTeeJoint
            {
                SupportPositionType = JointType.BeamToColumnFlange,
                BeamSection = database.Sections[w[1]],
                SupportSection = database.Sections[w[2]],
                Section = database.Sections[w[3]],
                BeamMaterial = database.Materials[w[4]],
                SupportMaterial = database.Materials[w[4]],
                Material = database.Materials[w[4]],
                BeamConnectionType = ConnectionTypes.Bolted,
                SupportConnectionType = ConnectionTypes.Bolted,
                BoltsBeam = database.Bolts[w[5]],
                BoltsSupport = database.Bolts[w[5]],
                TeeBeamNrow = int.Parse(w[6]), TeeBeamNcol = 1, TeeBeamSpaV = D(w[7]), TeeBeamLeV = D(w[8]), TeeBeamLeH = D(w[8]),
                TeeSupportNrow = int.Parse(w[6]), TeeSupportNcol = 1, TeeSupportSpaV = D(w[7]), TeeSupportLeV = D(w[8]), TeeSupportLeH = D(w[8]),
                Setback = 0.5,
            };
            joint.AdjustGeometry();
            joint.UpdateData();
            var tee = joint.Connector;
            Console.WriteLine("  tee {0}: length {1}, setback {2}, stem bolt grip {3}, flange bolt grip {4}, top edge to tee {5}",
                tee.Section.Name, F(tee.TeeLength), F(joint.Setback), F(tee.TeeBeam.BoltLength), F(tee.TeeSupport.BoltLength), F(tee.DistTopEdge));
            var parts = joint.GetConnectionElementList();
            for (int i = 0; i < (parts.Sections?.Count ?? 0); i++)
                Console.WriteLine("  part: section {0} {1}, length {2}", parts.Sections[i].Name, parts.Sections[i].Material, F(parts.Sections[i].Length));
            for (int i = 0; i < (parts.Bolts?.Count ?? 0); i++)
                Console.WriteLine("  part: bolts {0}, {1} x {2}, length {3}", parts.Bolts[i].Name, parts.Bolts[i].RowCount, parts.Bolts[i].ColumnCount, F(parts.Bolts[i].Length));
            var recorder = new DrawingRecorder();
            joint.Render3D(new d3d((IDrawing3DCallback)recorder.GetTransparentProxy()), true);
            // Only methods whose names start with "Draw" are listed, in the dictionary's sorted
            // order.
            Console.WriteLine("  3D drawing calls: " + string.Join(", ", recorder.Calls.Where(c => c.Key.StartsWith("Draw")).Select(c => c.Key + " " + c.Value)));
            var drawer = new DXFDrawer();
            joint.RenderDxf(new SteelFrameConnectionElements.Drawing.Dxf.Dxf(drawer), 0);
            Console.WriteLine("  DXF detail: {0} commands, {1} dimensions", drawer.Commands.Length, drawer.Commands.Count(c => c.Mode == Bentley.SXPlatform.Core.Drawing.Element.Dimension));
        }

        /// <summary>The host's 3D drawing callback, recording which primitives the plug-in draws.</summary>
        class DrawingRecorder : RealProxy
        {
            /// <summary>
            /// Call counts keyed by method name; the sorted dictionary keeps the printout in name
            /// order.
            /// </summary>
            public readonly SortedDictionary<string, int> Calls = new SortedDictionary<string, int>();

            public DrawingRecorder() : base(typeof(IDrawing3DCallback))
            {
            }

            /// <summary>
            /// Every call made through the proxy lands here and raises its method's count by one.
            /// The reply carries a null return value and no out arguments, so the plug-in gets
            /// nothing back from the callback.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                int n;
                Calls.TryGetValue(call.MethodName, out n);
                Calls[call.MethodName] = n + 1;
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>Instantaneous centre of rotation (AISC) and elastic method for a bolt grid under an eccentric vertical load.</summary>
        static void BoltGroup(string[] w)
        {
            // Bolt (c, r) sits at (c * gage, r * pitch): 2 columns and 3 rows at 3 and 3 give x 0,
            // 3 and y 0, 3, 6.
            int cols = int.Parse(w[1]), rows = int.Parse(w[2]);
            double gage = D(w[3]), pitch = D(w[4]), load = D(w[5]), ecc = D(w[6]);
            var engine = new TBoltGroupEngine();
            var bolts = new List<RBolt>();
            for (int c = 0; c < cols; c++)
                for (int r = 0; r < rows; r++)
                {
                    engine.AddBolt(c * gage, r * pitch);
                    bolts.Add(new RBolt(c * gage, r * pitch));
                }
            var centre = engine.GetBoltGroupCentre();
            // The load acts at the group centre shifted by ecc along x, at -90 degrees. The
            // elastic method below gets the same force, with its angle in radians (-π/2).
            engine.AddForce(centre.x + ecc, centre.y, load, -90);
            Console.WriteLine("  instantaneous centre: C = {0} (bolt group capacity in single bolt strengths)", F(engine.GetBoltGroupShearCapacity()));
            var elastic = new BoltGroupEngineElasticMethod(bolts.ToArray(), new[] { new Force(centre.x + ecc, centre.y, load, -Math.PI / 2) });
            Console.WriteLine("  elastic: polar inertia {0}, largest bolt force {1}", F(elastic.InertiaPolar), F(elastic.MaxBoltForce));
        }

        /// <summary>Whitmore section width: 30 degree spread from the first bolt row over the fastened lengths.</summary>
        static void Whitmore(string[] w)
        {
            // Every vertex and the final point are placed at (1000, 1000), the remaining points at
            // the origin, and the angle is 45.
            var far = new MathExtensions.XYZ.xyz(1000, 1000);
            var vertexes = new[] { far, far, far, far, far };
            var whitmore = new WhitmoreSectionLengths(D(w[1]), D(w[2]), 45, vertexes, MathExtensions.XYZ.xyz.ZERO, MathExtensions.XYZ.xyz.ZERO,
                MathExtensions.XYZ.xyz.ZERO, MathExtensions.XYZ.xyz.ZERO, far, BracePosition.UpperRight, true, true);
            double gusset, column, beam;
            whitmore.Calculate(out gusset, out column, out beam);
            Console.WriteLine("  Whitmore width {0} (column side {1}, beam side {2} past the gusset edges)", F(gusset), F(column), F(beam));
        }

        /// <summary>A rectangular base plate with four anchors under axial load and moments (linear concrete bearing).</summary>
        static void BasePlate(string[] w)
        {
            // The plate is B by N centred on the origin, with the outline added counter-clockwise
            // and anchors at (±ANCHOR_X, ±ANCHOR_Y).
            double b = D(w[1]), n = D(w[2]), ax = D(w[3]), ay = D(w[4]);
            // Words 5 and 6 are the anchor area and n; n also goes to the calculator, with fp from
            // word 7 and the load P, Mxx, Myy from words 8 to 10.
            var geometry = new TBasePlateGeometry(new TBiaxialPressureDistributionLinear(), D(w[5]), D(w[6]));
            var outline = geometry.AppendCurve();
            outline.Add(-b / 2, -n / 2); outline.Add(b / 2, -n / 2); outline.Add(b / 2, n / 2); outline.Add(-b / 2, n / 2);
            geometry.AddAnchor(-ax, -ay); geometry.AddAnchor(ax, -ay); geometry.AddAnchor(ax, ay); geometry.AddAnchor(-ax, ay);
            var results = new TBasePlateCalculator(geometry, D(w[7]), D(w[6]), true, new RBiaxialLoad(D(w[8]), D(w[9]), D(w[10]))).CreateAnalysisResults();
            // The concrete stress is read from the geometry after the calculator has run.
            Console.WriteLine("  solved {0}: bearing length {1}, concrete stress {2}, neutral axis at {3} degrees, anchor forces {4}",
                results.Solved, F(results.BearingLength), F(geometry.MaxConcreteStress), F(results.NeutralAxisAngle),
                string.Join(", ", results.AnchorTensions.Select(F)));
        }

        /// <summary>An extended moment end plate: its height over the beam and its width from the bolt gage.</summary>
        static void EndPlate(IConnectionDatabase database, string[] w)
        {
            Section beam = database.Sections[w[1]];
            // Top and bottom take the same words; outer rows are 3 apart, the plate edge distances
            // are 1.5, the bolt columns are 5.5 apart and there are two of them.
            var plate = new TMomentEndPlateJointData
            {
                Bolts = database.Bolts[w[2]],
                BEPlateType = ExtendedPlateConfiguration.ExtendedBoth,
                OuterTopBoltNrow = int.Parse(w[3]),
                OuterBottomBoltNrow = int.Parse(w[3]),
                OuterTopBoltSpaV = 3,
                OuterBottomBoltSpaV = 3,
                InnerTopBoltNrow = int.Parse(w[4]),
                InnerBottomBoltNrow = int.Parse(w[4]),
                OuterTopBoltsDistToFlange = D(w[5]),
                OuterBottomBoltsDistToFlange = D(w[5]),
                InnerTopBoltsDistToFlange = D(w[5]),
                InnerBottomBoltsDistToFlange = D(w[5]),
                PlateLeV = 1.5,
                PlateLeH = 1.5,
                HorizontalSpacing = 5.5,
                Ncol = 2,
            };
            // The height is derived from the database beam's depth.
            Console.WriteLine("  plate height {0}, width {1}", F(plate.GetPlateHeight(beam.Depth, 0, 0, MemberSectionType.Prismatic)), F(plate.GetPlateWidth()));
        }

        /// <summary>The plug-in's optimizer: the fewest bolt rows of a bolted plate that carry a shear.</summary>
        static void Optimize(IConnectionDatabase database, string[] w)
        {
            Bolt bolt = database.Bolts[w[1]];
            double shear = D(w[2]);
            // The optimizer starts from two rows in one column.
            var plate = new SteelFrameConnectionElements.Plates.TGenericPlate { PlateType = ConnectionTypes.Bolted, Bolt = bolt, nrow = 2, ncol = 1, SpaV = 3, LeV = 1.5 };
            // phi Rn of one bolt in single shear, AISC J3.6: 0.75 Fnv Ab, Fnv 54 ksi (threads included)
            double boltShear = 0.75 * 54 * bolt.Area;
            var info = new ConnectionDesignFramework.Design.CapacityInfo();
            // The capacity is a lambda that reads plate.nrow each time it is evaluated, so it
            // follows whatever row count the optimizer tries.
            info.AddCapacity(() => new ConnectionDesignFramework.Design.RCapacity(plate.nrow * boltShear, shear, 1, "shear", 0, 0, default(ConnectionDesignFramework.Design.RDesignLog)));
            var optimizer = new SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer(1.0);
            optimizer.OptimizeBoltedPlate(null, plate, null, info);
            optimizer.Run();
            // Printed after Run, so the row count is the one the optimizer left. With 3 rows of
            // 17.9 under a shear of 50, the ratio is 50 / 53.7 = 0.931.
            Console.WriteLine("  {0} rows of {1} (phi Rn {2} each) for {3}: ratio {4}", plate.nrow, bolt.Name, F(boltShear), F(shear), F(shear / (plate.nrow * boltShear)));
        }

        /// <summary>The plug-in's report labels and bitmap names.</summary>
        static void Labels()
        {
            // Descriptions for four joint types, then one for every ConnectorType value.
            foreach (JointType type in new[] { JointType.BeamToColumnFlange, JointType.BeamToColumnWeb, JointType.BeamToGirder, JointType.BeamSplice })
                Console.WriteLine("  {0}: {1}", type, SteelFrameConnectionElements.LanguageStrings.LanguageReport.Description(type));
            foreach (ConnectorType type in Enum.GetValues(typeof(ConnectorType)))
                Console.WriteLine("  {0}: {1}", type, SteelFrameConnectionElements.LanguageStrings.LanguageReport.Description(type));
            Console.WriteLine("  base plate bitmap: {0}", ConnectionDesignFramework.Reports.BitmapNames.BasePlateSectionShapeHSSCirc());
        }
    }
}
