/*
 * Reports design-time mode by checking whether the current process name equals an entry of
 * processList.
 */
namespace SL_Tools
{
    using System.Diagnostics;
    public class DesignProcess
    {
        /// <summary>
        /// Names compare by exact, case-sensitive string equality, without a file extension.
        /// </summary>
        private static string[] processList = { "devenv" };
        public static bool isDesignTime
        {
            get
            {
                bool result = false;
                var currentProcess = Process.GetCurrentProcess().ProcessName;
                foreach (var process in processList)
                {
                    if (process == currentProcess)
                        result = true;
                }
                return result;

            }
        }

    }
}
