/*
 * Two checks on the linker between the LRFD splice designer and the connection framework. The
 * first builds a catalog by hand (one material, plus rolled and built-up section dictionaries that
 * both hold "G1") and reads it back through the database callback's out parameters. The second
 * builds a designer with four limit states. It loads the framework's frame and AASHTO components
 * from their assemblies through CDF, then compares the load types on the joint loads data with
 * those the linker writes into an AASHTO joint.
 */
using System.Collections.Generic;
using AASHTOConnectionDesign;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using EvdaDex;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Xunit;
using static EvdaDex.CLRFDSpliceDesignCode;

namespace Tests.EvdaDexTests
{
    /// <summary>The splice linker's (046) rules under the splice job that the start's 057 command runs: the catalog the
    /// framework reads through the linker's database callback, and the combinations it hands to the framework's joints.</summary>
    [Collection("Start console")]
    public class EvdaDexTests
    {
        [Fact]
        public void DatabaseCallbackReadsTheDesignersCatalogRolledSectionsFirst()
        {
            ILRFDCode code = CLRFDCode.GetLRFDCode();
            ILRFDMaterial steel = code.CreateMaterial("A709-50");
            (steel.Fyc, steel.Fyt, steel.Fu) = (50, 36, 65);
            // "G1" is in both dictionaries; the asserted values come from this rolled one, so
            // rolled sections are looked up before built-up ones.
            var rolled = new Dictionary<string, IISection> { { "G1", code.CreateISection("G1", 18, 1.25, 0, 60, 0.5, 16, 1, 0, 2, 16) } };
            var builtUp = new Dictionary<string, IISection> { { "G1", code.CreateISectionBuiltupI("G1", 30, 2, 0, 80, 1, 30, 2, 0, 0, 0) }, { "G2", code.CreateISectionBuiltupI("G2", 20, 1, 0, 50, 0.5, 20, 1, 0, 0, 0) } };
            var callback = new CDFLinkerDatabaseCallback(new Dictionary<string, ILRFDMaterial> { { "A709-50", steel } }, new Dictionary<string, ILRFDMaterial>(), rolled, builtUp, new Dictionary<string, IBolt>());

            callback.GetSectionI(0, "G1", out double d, out double tw, out double bfTop, out double tfTop, out double bfBot, out double tfBot, out _, out _, out _, out _);
            // The depth is built from the rolled arguments: 1.25 + 60 + 1 = 62.25, with the 18 x
            // 1.25 plate reported as the bottom flange and 16 x 1 as the top.
            Assert.Equal((62.25, 0.5, 16.0, 1.0, 18.0, 1.25), (d, tw, bfTop, tfTop, bfBot, tfBot));
            // "G2" exists only as a built-up section, so the lookup falls through to that
            // dictionary.
            callback.GetSectionProperties(0, "G2", out double area, out _, out _, out _, out _, out _, out _, out _);
            // Area of the G2 plates: 20 x 1 + 50 x 0.5 + 20 x 1 = 65.
            Assert.Equal(65, area);
            callback.GetMaterialSteel(0, "A709-50", out double fy, out double fu, out _, out _, out _, out _);
            // Fy comes from Fyc (50), not Fyt (36).
            Assert.Equal((50.0, 65.0), (fy, fu));
            // The bolt dictionary is empty, yet the callback still answers for "7/8-A325": A325,
            // threads not excluded, slip class A, diameter 0.
            callback.GetBolt(0, "7/8-A325", out BoltGrade grade, out BoltThreads threads, out _, out BoltSlipClass slip, out double diameter, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _);
            Assert.Equal((BoltGrade.A325, BoltThreads.NotExcluded, BoltSlipClass.ClassA, 0.0), (grade, threads, slip, diameter));
        }

        [Fact]
        public void EachLimitStateReachesTheJointsAsTheSameDesignLoadType()
        {
            ILRFDCode code = CLRFDCode.GetLRFDCode();
            ILRFDForce forces = code.CreateForces();
            var states = new[] { ELimitState.Strength_3, ELimitState.Service_2, ELimitState.Fatigue_1, ELimitState.Construction };
            forces.LoadType = states;
            // Eta gets one entry per limit state, matching the length of LoadType.
            forces.Eta = new double[states.Length];
            // The cast to the concrete designer is needed because the linker's constructor takes
            // that type.
            var designer = (CLRFDAASHTOSpliceDesigner)code.CreateSpliceMembers("G1", "G1", "S", "S", "S", "S", "S", "S", "S", "S", "C", 100, 100, forces,
                new Dictionary<string, ILRFDMaterial>(), new Dictionary<string, ILRFDMaterial>(), new Dictionary<string, IISection>(), new Dictionary<string, IISection>(), new Dictionary<string, IBolt>());
            var linker = new CLbsCDFLinker(designer);

            var cdf = new CDF();
            var frame = (ISteelFrameConnectionElements)cdf.LoadStructuralType(typeof(SteelFrameConnectionElements.SteelFrameConnectionElements).Assembly.Location, typeof(SteelFrameConnectionElements.SteelFrameConnectionElements).FullName);
            var aashto = (IAASHTOConnectionDesign)cdf.LoadComponent(typeof(AASHTOConnectionDesign.AASHTOConnectionDesign).Assembly.Location, typeof(AASHTOConnectionDesign.AASHTOConnectionDesign).FullName);
            IModelJointDesignLoadsInformation loads = linker.CreateModelJointLoadsData(frame.ModelJointFactory);
            IModelJointDesignSupportBeam joint = aashto.ModelJointFactory.CreateModelJointDesignSupportBeamMomentAASHTO();
            // Writes the design code and forces for index 0 into the joint's beam.
            linker.FillDesignCodeAndForcesAASHTO(0, joint);

            // Each numbered state maps to its family: Strength_3 to strength, Service_2 to
            // service, Fatigue_1 to fatigue, Construction to construction or shipping.
            Assert.Equal(new[] { DesignLoadType.dltStrength, DesignLoadType.dltService, DesignLoadType.dltFatigue, DesignLoadType.dltConstructionOrShipping },
                new[] { loads.LoadType(0), loads.LoadType(1), loads.LoadType(2), loads.LoadType(3) });
            for (int i = 0; i < states.Length; i++)
                Assert.Equal(loads.LoadType(i), (DesignLoadType)joint.Beam.Forces.LoadType[i]);
        }
    }
}
