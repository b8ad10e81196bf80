// Stand-in for WixInstallBA, the installer's own bootstrapper application library, which is not in this code base:
// the members that its extensions (003, 040) and pages (038) call, written from those callers over the WiX
// BootstrapperCore library. Burn finds the application class through the attribute below.
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

[assembly: BootstrapperApplication(typeof(WixInstallBA.WixInstallBA))]

namespace WixInstallBA
{
    /// <summary>An extension of the bootstrapper application: it hooks the engine's events when registered.</summary>
    public interface IBeBootstrapperApplication
    {
        void Register(BootstrapperApplication baApplication);
    }

    /// <summary>The bootstrapper application. Its model and view model are reached statically by extensions and pages.</summary>
    public class WixInstallBA : BootstrapperApplication
    {
        public static SetupModel SetupModel { get; private set; }
        public static SetupViewModel SetupViewModel { get; private set; }

        public WixInstallBA()
        {
            SetupModel = new SetupModel(this);
            SetupViewModel = new SetupViewModel();
        }

        /// <summary>No window here, so the application runs on the engine's thread.</summary>
        public override bool AsyncExecution { get { return false; } }

        /// <summary>Loads an extension assembly and registers every IBeBootstrapperApplication class in it.</summary>
        public void LoadExtension(string assemblyFile)
        {
            foreach (Type type in Assembly.LoadFrom(assemblyFile).GetTypes().Where(t => typeof(IBeBootstrapperApplication).IsAssignableFrom(t) && !t.IsAbstract))
                ((IBeBootstrapperApplication)Activator.CreateInstance(type, true)).Register(this);
        }

        /// <summary>The run of a bundle without pages: detect, plan the command line's action, apply, quit.</summary>
        protected override void Run()
        {
            Engine.Detect();
            SetupModel.PlannedAction = Command.Action;
            Engine.Plan(Command.Action);
            Engine.Apply(IntPtr.Zero);
            Engine.Quit(0);
        }

        /// <summary>True for a full folder path (drive letter, ':' and '\') whose names hold none of \ / : * ? " &lt; &gt; |.</summary>
        public static bool CheckIfPathIsValid(string path)
        {
            if (string.IsNullOrEmpty(path) || path.Length < 3 || !char.IsLetter(path[0]) || path[1] != ':' || path[2] != '\\')
                return false;
            return path.Substring(3).Split('\\').All(name => name.Trim().Length > 0 && name.IndexOfAny("/:*?\"<>|".ToCharArray()) < 0);
        }
    }

    /// <summary>The installer's model over the engine: its variables, the command line and the planned action.</summary>
    public class SetupModel
    {
        private readonly BootstrapperApplication m_application;

        public SetupModel(BootstrapperApplication application)
        {
            m_application = application;
        }

        public Command Command { get { return m_application.Command; } }

        public LaunchAction PlannedAction { get; set; }

        public void SetStringVariable(string name, string value)
        {
            m_application.Engine.StringVariables[name] = value;
        }

        /// <summary>The variable's value, or "" where the bundle has no such variable.</summary>
        public string SafeStringVariable(string name)
        {
            return m_application.Engine.StringVariables.Contains(name) ? m_application.Engine.StringVariables[name] : string.Empty;
        }

        /// <summary>The text with each [Variable] replaced by its value.</summary>
        public string ExpandStringVariables(string text)
        {
            return m_application.Engine.FormatString(text);
        }
    }
}
