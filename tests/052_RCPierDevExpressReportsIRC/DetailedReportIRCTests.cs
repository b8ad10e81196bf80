/*
 * Runs the start console's 052 command on rcpier_irc.txt through PierReport.Run and checks the
 * text of the detailed IRC pier report it exports. Each choice has the form "prompt=value" and
 * answers one of the report's selection prompts. An empty value leaves that group out of the
 * report. The class belongs to the "Start console" collection, so xUnit never runs it in parallel
 * with other facts in that collection that share the console.
 */
using Tests.RCPierDevExpressReportsTests;
using Xunit;

namespace Tests.RCPierDevExpressReportsIRCTests
{
    [Collection("Start console")]
    public class DetailedReportIRCTests
    {
        /// <summary>
        /// Passes the 052 command, its input file, no extra arguments and the choices, and returns
        /// the exported report text.
        /// </summary>
        static string Run(params string[] choices) => PierReport.Run(Start.Commands.Part052.Run, "rcpier_irc.txt", new string[0], choices);

        [Fact]
        public void CommandFillsTheResultsAndExportsTheDesignDetailsOfEveryPart()
        {
            // With no choices the defaults apply, and the report holds cap, strut and column
            // two-way shear details together.
            string text = Run();
            Assert.Contains("RC Pier\t10.0", text);
            Assert.Contains("Cap Design Details\nFlexural Design\nPOI at location 0.8m\nFlexural design details for Maximum Moment\n", text);
            Assert.Contains("\t3120.8\tkN-m\tAnnexure A-2, A2.9\n\t2150.5\tkN-m\t\n", text);
            Assert.Contains("Strut Design Details\nS1\nFlexural Design\nPOI at location 0m\n", text);
            Assert.Contains("POI at location 2m\nFlexural design in z direction( Top )\n", text);
            Assert.Contains("Two Way Shear\nColumn C1\nTwo Way Shear Checking details\n", text);
        }

        [Fact]
        public void FootingPoiOfTheOneWayShearAloneIsReported()
        {
            // The echoed prompt is read from the console text, not from the report.
            string text = Run("Footing POI Selection=2.9");
            Assert.Contains("Footing POI Selection : 2.9", PierReport.ConsoleText);
            Assert.Contains("Footing Design Details\nF1\nFlexural Design\nOne Way Shear\nPOI at location 2.9m Outside of Footing\nTwo Way Shear\n", text);
            Assert.DoesNotContain("POI at location 1.2m", text);
        }

        [Fact]
        public void ChecksFollowTheResults()
        {
            // The cap is limited to shear/torsion and cracking control, and the strut and footing
            // selections are empty, so no flexural design remains anywhere.
            string text = Run("Cap Design Details=Shear/Torsion,Cracking Control Checking", "Strut Selection=", "Footing Selection=");
            Assert.DoesNotContain("Flexural Design", text);
            // concrete alone (780.4 kN) does not carry Ved (1450.2 kN); with the reinforcement (2650.8 kN) it does
            Assert.Contains("\t780.4\tkN\tArt. 10.3.2\n\tNG\t\t\n", text);
            Assert.Contains("\t2650.8\tkN\t\n\tOK\t\t\n", text);
            // a negative required spacing prints as *** and fails the check
            Assert.Contains("\t***\tmm\t12.3.6\n\t150\tmm\t\n\tNG\t\t\n", text);
            // A required spacing of 200 mm against 150 mm provided passes.
            Assert.Contains("\t200\tmm\t12.3.6\n\t150\tmm\t\n\tOK\t\t\n", text);
        }

        [Fact]
        public void StrutCrackControlTakesTheStrutSection()
        {
            // Only the strut's cracking control is selected, and the depth it prints must be the
            // strut's 835 mm.
            string text = Run("Cap Design Details=", "Strut Design Details=Cracking Control Checking", "Footing Selection=");
            Assert.Contains("Cracking control checking details for Top\n", text);
            Assert.Contains("centroid of tension reinforcement, d\t835\tmm", text);
            Assert.DoesNotContain("\t1130\t", text);
        }
    }
}
