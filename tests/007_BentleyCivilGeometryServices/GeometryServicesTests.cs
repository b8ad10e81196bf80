/*
 * Exercises the geometry-services layer over three repository formats. The Part007 command runs on
 * a GEOPAK job, an InRoads project and an MX model text, each written to disk by a helper from its
 * provider's test namespace, and its printed chains and profiles are checked. A private service
 * holding only the GEOPAK provider is used to check routing by plug-in name, policies and the
 * open-connection list. Connection options are round-tripped through connection info and extended
 * data.
 */
using System;
using System.IO;
using System.Linq;
using Bentley.Civil.Geometry.Services;
using Bentley.Civil.Geometry.Services.GEOPAK;
using Bentley.Collections;
using Bentley.ECSystem;
using Tests.BentleyCivilGeometryServicesGEOPTests;
using Xunit;

namespace Tests.BentleyCivilGeometryServicesTests
{
    [Collection("Start console")]
    public class GeometryServicesTests
    {
        /// <summary>
        /// Plug-in name under which the service finds the GEOPAK provider.
        /// </summary>
        const string Geopak = "Bentley.Civil.Geometry.Services.GEOPAK";

        /// <summary>
        /// Hands the format name and file path to the Part007 command and returns what it printed.
        /// </summary>
        static string Run(params string[] args) => StartConsole.Run(Start.Commands.Part007.Run, args);

        [Fact]
        public void CommandOpensAGeopakJobAndPrintsItsChain()
        {
            string text = Run("GEOPAK", GeopakJob.Write());
            Assert.Contains("policy: creatable False, openable True", text);
            Assert.Contains("  HorizontalAlignment CL1", text);
            Assert.Contains("alignment CL1: 5 elements, length 480.000", text);
            Assert.Contains("  CircularArc station  10180.000  length   90.000  (1154.611, 5092.033) to (1215.444, 5157.701)  radius 250.000", text);
        }

        [Fact]
        public void CommandOpensAnInRoadsProjectAndPrintsItsAlignmentWithTheProfile()
        {
            string text = Run("InRoads", Tests.BentleyCivilGeometryServicesInRoTests.InRoadsProject.Write());
            Assert.Contains("model Bypass: 4 entities", text);
            Assert.Contains("  Clothoid    station  10270.000  length   60.000  (1215.444, 5157.701) to (1243.515, 5210.686)  radius -250.000 to 0.000", text);
            Assert.Contains("profile CL1-P: elevation 120.000 at the start, 121.000 at the end", text);
        }

        [Fact]
        public void CommandPrintsAnInRoadsAlignmentWithoutProfile()
        {
            string path = Tests.BentleyCivilGeometryServicesInRoTests.InRoadsProject.Write();
            // Every line starting with "vertical" or "pvi" is removed from the written project, so
            // the alignment has no profile and the output must end with "no profile".
            File.WriteAllLines(path, File.ReadAllLines(path).Where(line => !line.StartsWith("vertical") && !line.StartsWith("pvi")));
            string text = Run("InRoads", path);
            Assert.Contains("alignment CL1: 5 elements, length 480.000", text);
            Assert.EndsWith("no profile" + Environment.NewLine, text);
        }

        [Fact]
        public void CommandOpensAnMXModelFileAndPrintsItsGeometryString()
        {
            string text = Run("MX", Tests.BentleyCivilGeometryServicesMXTests.MXModelText.Write());
            Assert.Contains("  CompoundAlignment GC00", text);
            Assert.Contains("  CircularArc station  10180.000  length   90.000  (1154.611, 5092.033) to (1215.444, 5157.701)  radius 250.000", text);
            Assert.Contains("profile GC00: elevation 120.000 at the start, 121.000 at the end", text);
        }

        [Fact]
        public void ServiceRoutesByPluginAndFillsPoliciesFromTheDefault()
        {
            // Only the GEOPAK provider is registered, so any other plug-in name has no provider:
            // its policy reports not openable, and Open throws ProviderNotFoundException.
            GeometryRepositoryConnectionService service = GeometryRepositoryConnectionServiceFactory.GetPrivateService(
                new GeometryRepositoryConnectionProvider[] { GEOPAKGeometryRepositoryConnectionProvider.GetInstance() });
            Assert.Equal("True", service.GetGeometryPolicy(new GeometryRepositoryIdentifier(Geopak, "a.gpk"), null).Openable.ToString());
            Assert.Equal("False", service.GetGeometryPolicy(new GeometryRepositoryIdentifier("Other", "a.gpk"), null).Openable.ToString());
            Assert.Throws<ProviderNotFoundException>(() => service.Open("Other", "a.gpk", null));

            // Open adds the connection to the service's list for its plug-in, and Close removes it
            // again.
            GeometryRepositoryConnection connection = service.Open(Geopak, GeopakJob.Write(), null);
            Assert.Contains(connection, service.GetOpenConnections(Geopak, null));
            service.Close(connection, null);
            Assert.DoesNotContain(connection, service.GetOpenConnections(Geopak, null));
        }

        [Fact]
        public void ConnectionOptionsRoundTripThroughConnectionInfoAndExtendedData()
        {
            // AllowEditing travels in ConnectionInfoObject. Options rebuilt from it read true,
            // while default options compare as different from it.
            var options = new GeometryConnectionOptions { AllowEditing = true };
            Assert.True(new GeometryConnectionOptions(options.ConnectionInfoObject).AllowEditing);
            Assert.False(new GeometryConnectionOptions().IsConnectionInfoHasSameValues(options.ConnectionInfoObject));
            Assert.Equal(new[] { "No", "Yes" }, GeometryConnectionOptions.GetConnectionFormat().Fields[0].DisplayValues);
            Assert.Equal("Allow editing", GeometryConnectionOptions.GetConnectionFormat().Fields[0].DisplayName);

            // A fresh identifier carries no options, so GetOptions gives the default with editing
            // off. After SetOptions, the same extended data reports editing on.
            IExtendable identifier = new GeometryRepositoryIdentifier(Geopak, "a.gpk");
            Assert.False(GeometryConnectionOptions.GetOptions(identifier.ExtendedData).AllowEditing);
            GeometryConnectionOptions.SetOptions(identifier.ExtendedDataValueSetter, options);
            Assert.True(GeometryConnectionOptions.GetOptions(identifier.ExtendedData).AllowEditing);
        }
    }
}
