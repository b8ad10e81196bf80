/*
 * Passes each call and its argument unchanged to the static Chronometer in Core.Testing and
 * returns that class's results as they are, so worksheet code reaches it through one internal
 * class.
 */
namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    internal class ChronometerWrapper
    {
        public static void Start(int N)
        {
            Bentley.SXPlatform.Core.Testing.Chronometer.Start(N);
        }
        public static void Stop(int N)
        {
            Bentley.SXPlatform.Core.Testing.Chronometer.Stop(N);
        }
        public static void Clear()
        {
            Bentley.SXPlatform.Core.Testing.Chronometer.Clear();
        }
        public static int Counter(int N)
        {
            return Bentley.SXPlatform.Core.Testing.Chronometer.Counter(N);
        }
        public static int Time(int N)
        {
            return Bentley.SXPlatform.Core.Testing.Chronometer.Time(N);
        }
    }
}
