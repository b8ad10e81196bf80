/*
 * Exercises the static settings of CAApiFactory, which every test here shares. It covers typed
 * properties stored as string settings, the parsing of ProductId, and creating an API object whose
 * service start-up and failed calls are then found in the log file.
 */
using System.IO;
using Bentley.Connect.Advisor.Api;
using Bentley.Connect.Advisor.Logging;
using Xunit;

namespace Tests.AdvisorApiTests
{
    public class CAApiFactoryTests
    {
        [Fact]
        public void SettingsAreStoredAndReadBack()
        {
            CAApiFactory.ProductId = 1234;
            CAApiFactory.ReleaseLabel = "RELEASE 5";
            Assert.Equal(1234, CAApiFactory.ProductId);
            // ProductId is kept as its string form in the settings.
            Assert.Equal("1234", CAApiFactory.GetApiSettingValue(CAApiSettings.ProductId));
            Assert.Equal("RELEASE 5", CAApiFactory.ReleaseLabel);
            CAApiFactory.ReleaseLabel = "";
            // An empty label reads back as null, not as an empty string.
            Assert.Null(CAApiFactory.GetApiSettingValue(CAApiSettings.ReleaseLabel));
        }

        [Fact]
        public void ProductIdIsMinusOneWhenMissingOrNotAnInteger()
        {
            // Surrounding spaces are trimmed before parsing. Text that is not a whole integer, or
            // no value at all, yields -1.
            CAApiFactory.SetApiSettingValue(CAApiSettings.ProductId, " -7 ");
            Assert.Equal(-7, CAApiFactory.ProductId);
            CAApiFactory.SetApiSettingValue(CAApiSettings.ProductId, "12a");
            Assert.Equal(-1, CAApiFactory.ProductId);
            CAApiFactory.SetApiSettingValue(CAApiSettings.ProductId, null);
            Assert.Equal(-1, CAApiFactory.ProductId);
        }

        [Fact]
        public void CreateApiStartsTheServiceThroughTheFactory()
        {
            // The 5000 ms wait bounds how long BeginInitialize blocks. The setting is cleared
            // after the using block so the other tests see no timeout.
            CAApiFactory.SetApiSettingValue(CAApiSettings.ServiceReadyTimeoutMs, "5000");
            using (ICAApi api = CAApiFactory.CreateApi())
            {
                Assert.Equal("Bentley.Connect.Advisor.ApiFactory.CAApi", api.GetType().FullName);
                // Under Mono the service starts and logs, but the ready event its parent made is not shared
                // between processes, so it stops there and BeginInitialize times out.
                Assert.Equal((int)ECAApiReturnCodes.UnspecifiedError, api.BeginInitialize());
                Assert.Equal((int)ECAApiReturnCodes.UnspecifiedError, api.Show("girder"));
            }
            CAApiFactory.SetApiSettingValue(CAApiSettings.ServiceReadyTimeoutMs, null);
            // The log is read from the file of the first log4net appender, the same file the
            // logger tests read.
            string log = File.ReadAllText(((log4net.Appender.FileAppender)log4net.LogManager.GetRepository().GetAppenders()[0]).File);
            Assert.Contains("CA_SERVICE - __CA_SERVICE_PIPE_NAME : CAService_", log);
            Assert.Contains("__CA_SERVICE_READY_EVENT event does not exist!", log);
            Assert.Contains("CA_CLIENT - Exception in Show", log);
        }
    }
}
