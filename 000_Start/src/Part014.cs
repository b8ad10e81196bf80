/*
 * Writes any Setting=VALUE arguments into the Advisor API's stored settings, then prints each
 * factory property to show the values now read back. It then creates the API and calls
 * BeginInitialize, FinishInitialize, Show, SaveUserSettings and GetAdvisorWindowHandle in that
 * order, printing each result. The settings are written before CreateApi is called.
 */
using System;
using System.Linq;
using Bentley.Connect.Advisor.Api;

namespace Start.Commands
{
    /// <summary>014 Advisor API: settings stored and read back, then the API created through CreateApi and driven.</summary>
    public static class Part014
    {
        public const string Usage = "[Setting=VALUE ...] [SEARCH]   e.g. 014 ProductId=1234 ReleaseLabel=RELEASE ServiceReadyTimeoutMs=3000 \"steel girder\"";

        /// <summary>
        /// A setting's name must be a public static field of CAApiSettings, and that field's string
        /// value, not the typed name, is the key handed to SetApiSettingValue. GetField returns
        /// null for any other name, so the GetValue call on it throws. Splitting with a limit of 2
        /// keeps later '=' signs in the value, so A=b=c stores b=c under A.
        /// </summary>
        public static int Run(string[] args)
        {
            // Setting=VALUE: a CAApiSettings name, stored as its environment variable
            foreach (string[] pair in args.Where(a => a.Contains("=")).Select(a => a.Split(new[] { '=' }, 2)))
                CAApiFactory.SetApiSettingValue((string)typeof(CAApiSettings).GetField(pair[0]).GetValue(null), pair[1]);
            // Every public property is read with a null target, so each one is taken to be static.
            foreach (var property in typeof(CAApiFactory).GetProperties())
                Console.WriteLine("{0} = {1}", property.Name, property.GetValue(null));

            // Only the last bare argument is searched for. LastOrDefault gives null when every
            // argument is a setting, and that null is passed to Show.
            string search = args.LastOrDefault(a => !a.Contains("="));
            using (ICAApi api = CAApiFactory.CreateApi())
            {
                Console.WriteLine("CreateApi: {0}", api == null ? "null" : api.GetType().FullName);
                // A null API ends the run with exit code 1, and using skips Dispose for a null
                // reference.
                if (api == null)
                    return 1;
                Console.WriteLine("BeginInitialize: {0}", api.BeginInitialize());
                Console.WriteLine("FinishInitialize: {0}", api.FinishInitialize());
                Console.WriteLine("Show({0}): {1}", search, api.Show(search));
                Console.WriteLine("SaveUserSettings: {0}", api.SaveUserSettings());
                Console.WriteLine("GetAdvisorWindowHandle: {0}", api.GetAdvisorWindowHandle());
            }
            // Takes the first appender of log4net's default repository, and the cast throws unless
            // that appender is a FileAppender.
            Console.WriteLine("log: {0}", ((log4net.Appender.FileAppender)log4net.LogManager.GetRepository().GetAppenders()[0]).File);
            return 0;
        }
    }
}
