// Stand-in for Burn, the WiX installer engine (a native Windows program, not here): it holds the bundle's variables,
// keeps the log, hands the bootstrapper application its engine and command line as Burn's host does, and calls the
// application's callbacks in Burn's order when the application detects, plans, applies and quits.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace WixInstallBA
{
    public class BurnEngine : IBootstrapperEngine
    {
        private const int E_NOTFOUND = unchecked((int)0x80070490);
        private const int E_MOREDATA = unchecked((int)0x800700EA);

        private IBootstrapperApplication m_application;

        /// <summary>The bundle's string variables.</summary>
        public readonly Dictionary<string, string> Variables = new Dictionary<string, string>();
        public readonly List<string> LogLines = new List<string>();
        /// <summary>Whether this bundle is installed on the machine, as detection finds it.</summary>
        public bool Installed;
        public int PackageCount;
        /// <summary>The other bundles that detection finds, with their relation to this one.</summary>
        public readonly List<Tuple<string, RelationType, RelatedOperation>> RelatedBundles = new List<Tuple<string, RelationType, RelatedOperation>>();

        /// <summary>Creates the bootstrapper application and hands it this engine and the command line's action and display.</summary>
        public T Load<T>(LaunchAction action, Display display) where T : BootstrapperApplication, new()
        {
            object command = new Command();
            typeof(Command).GetField("action", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(command, action);
            typeof(Command).GetField("display", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(command, display);
            var application = new T();
            object engine = Activator.CreateInstance(typeof(Engine), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { this }, null);
            typeof(BootstrapperApplication).GetProperty("Engine").GetSetMethod(true).Invoke(application, new[] { engine });
            typeof(BootstrapperApplication).GetProperty("Command").GetSetMethod(true).Invoke(application, new[] { command });
            m_application = application;
            return application;
        }

        /// <summary>Starts the application, which then drives the engine.</summary>
        public void Start()
        {
            m_application.OnStartup();
        }

        public void Log(LogLevel level, string wzMessage)
        {
            LogLines.Add(level + ": " + wzMessage);
        }

        public void GetPackageCount(out int pcPackages)
        {
            pcPackages = PackageCount;
        }

        public int GetVariableString(string wzVariable, IntPtr wzValue, ref int pcchValue)
        {
            string value;
            if (!Variables.TryGetValue(wzVariable, out value))
                return E_NOTFOUND;
            if (pcchValue < value.Length + 1)
            {
                pcchValue = value.Length + 1;
                return E_MOREDATA;
            }
            Marshal.Copy((value + "\0").ToCharArray(), 0, wzValue, value.Length + 1);
            return 0;
        }

        public void SetVariableString(string wzVariable, IntPtr wzValue)
        {
            if (wzValue == IntPtr.Zero)
                Variables.Remove(wzVariable);
            else
                Variables[wzVariable] = Marshal.PtrToStringUni(wzValue);
        }

        /// <summary>Replaces each [Name] by the variable's value ("" for an unknown one).</summary>
        public int FormatString(string wzIn, StringBuilder wzOut, ref int pcchOut)
        {
            string value;
            string result = Regex.Replace(wzIn, @"\[([^\[\]]+)\]", m => Variables.TryGetValue(m.Groups[1].Value, out value) ? value : string.Empty);
            if (pcchOut < result.Length + 1)
            {
                pcchOut = result.Length + 1;
                return E_MOREDATA;
            }
            wzOut.Clear().Append(result);
            pcchOut = result.Length;
            return 0;
        }

        public void Detect(IntPtr hwndParent)
        {
            // This runs on the caller's thread and returns only after OnDetectComplete, with no
            // per-package callbacks. In Burn, Detect returns at once, and the callbacks, including
            // those for each package, come later from the engine.
            m_application.OnDetectBegin(Installed, PackageCount);
            foreach (var bundle in RelatedBundles)
                m_application.OnDetectRelatedBundle(bundle.Item1, bundle.Item2, string.Empty, true, 0, bundle.Item3);
            m_application.OnDetectComplete(0);
        }

        public void Plan(LaunchAction action)
        {
            // The action is ignored and no package is planned, whereas Burn plans each package for
            // the action before OnPlanComplete.
            m_application.OnPlanBegin(PackageCount);
            m_application.OnPlanComplete(0);
        }

        public void Apply(IntPtr hwndParent)
        {
            // Nothing is cached or run, and the result is always success with no restart. Burn
            // reports progress and package results between these two callbacks.
            m_application.OnApplyBegin();
            m_application.OnApplyComplete(0, ApplyRestart.None);
        }

        public void Quit(int dwExitCode)
        {
            // The exit code is ignored, whereas Burn ends with it as the bundle's exit code.
            m_application.OnShutdown();
        }

        // Not used by the installer's code.
        public int GetVariableNumeric(string wzVariable, out long pllValue) { throw new NotSupportedException(); }
        public int GetVariableVersion(string wzVariable, out long pqwValue) { throw new NotSupportedException(); }
        public int EscapeString(string wzIn, StringBuilder wzOut, ref int pcchOut) { throw new NotSupportedException(); }
        public void EvaluateCondition(string wzCondition, out bool pf) { throw new NotSupportedException(); }
        public void SendEmbeddedError(int dwErrorCode, string wzMessage, int dwUIHint, out int pnResult) { throw new NotSupportedException(); }
        public void SendEmbeddedProgress(int dwProgressPercentage, int dwOverallProgressPercentage, out int pnResult) { throw new NotSupportedException(); }
        public void SetUpdate(string wzLocalSource, string wzDownloadSource, long qwValue, UpdateHashType hashType, byte[] rgbHash, int cbHash) { throw new NotSupportedException(); }
        public void SetLocalSource(string wzPackageOrContainerId, string wzPayloadId, string wzPath) { throw new NotSupportedException(); }
        public void SetDownloadSource(string wzPackageOrContainerId, string wzPayloadId, string wzUrl, string wzUser, string wzPassword) { throw new NotSupportedException(); }
        public void SetVariableNumeric(string wzVariable, long llValue) { throw new NotSupportedException(); }
        public void SetVariableVersion(string wzVariable, long qwValue) { throw new NotSupportedException(); }
        public void CloseSplashScreen() { throw new NotSupportedException(); }
        public int Elevate(IntPtr hwndParent) { throw new NotSupportedException(); }
        public void LaunchApprovedExe(IntPtr hwndParent, string wzApprovedExeForElevationId, string wzArguments, int dwWaitForInputIdleTimeout) { throw new NotSupportedException(); }
    }
}
