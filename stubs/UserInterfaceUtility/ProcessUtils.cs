// Stand-in for UserInterfaceUtility.Framework.Processes.ProcessUtils, the maker's own library,
// which cannot be had here: starts a program over System.Diagnostics.Process.
using System.ComponentModel;
using System.Diagnostics;

namespace UserInterfaceUtility.Framework.Processes
{
    public static class ProcessUtils
    {
        /// <summary>Starts the program; null when it cannot start.</summary>
        public static Process ProcessStart(string fileName, string arguments, bool hideWindow, bool createNoWindow)
        {
            ProcessStartInfo info = new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = createNoWindow,
                WindowStyle = hideWindow ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal
            };
            try
            {
                return Process.Start(info);
            }
            catch (Win32Exception)
            {
                return null;
            }
        }
    }
}
