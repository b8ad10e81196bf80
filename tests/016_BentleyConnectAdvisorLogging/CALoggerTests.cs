/*
 * Checks CALogger output by reading back the file of the first log4net appender. Each test tags
 * its lines with a fresh GUID, so a match cannot come from another test or an earlier run.
 */
using System;
using System.IO;
using Bentley.Connect.Advisor.Logging;
using Xunit;

namespace Tests.AdvisorLoggingTests
{
    public class CALoggerTests
    {
        private static string LogText()
        {
            return File.ReadAllText(((log4net.Appender.FileAppender)log4net.LogManager.GetRepository().GetAppenders()[0]).File);
        }

        [Fact]
        public void LinesAndScopesGoToTheLogFile()
        {
            string id = Guid.NewGuid().ToString("N");
            using (new CAScopedLogger("scope " + id, true))
                CALogger.Instance.WarnFormat("warning {0}", id);
            string log = LogText();
            Assert.Contains("INFO  CA_CLIENT - ENTER : scope " + id, log);
            Assert.Contains("WARN  CA_CLIENT - warning " + id, log);
            // The exit line carries the scope's elapsed time in seconds, with two decimals.
            Assert.Matches(@"EXIT : scope " + id + @" \(\d+\.\d\ds\)", log);
        }

        [Fact]
        public void EnterMethodNamesItsCaller()
        {
            string id = Guid.NewGuid().ToString("N");
            CALogger.Instance.EnterMethod(id);
            CALogger.Instance.EnterMethod();
            string log = LogText();
            Assert.Contains("DEBUG CA_CLIENT - ENTER METHOD: CALoggerTests.EnterMethodNamesItsCaller (" + id + ")", log);
            // Without an argument the line ends right after the caller's name.
            Assert.Contains("ENTER METHOD: CALoggerTests.EnterMethodNamesItsCaller" + Environment.NewLine, log);
        }
    }
}
