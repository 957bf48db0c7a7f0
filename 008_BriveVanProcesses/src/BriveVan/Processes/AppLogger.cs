using System;
using System.Reflection;

using SL_Tools.Connection;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    /// <summary>
    /// Journalisation des exceptions levées par les traitements.
    /// </summary>
    public static class AppLogger
    {
        #region Methods

        /// <summary>
        /// Writes the exception to the log, with the class and the method where it was caught.
        /// </summary>
        /// <param name="appConn">The connection the method was working on.</param>
        /// <param name="ex">The exception caught.</param>
        /// <param name="method">The method that caught it.</param>
        public static void LogError(AppConnectionString appConn, Exception ex, MethodBase method)
        {
            // Same text as the processes write with LogsTool.New, the class and method named by
            // the catching method, and no message box.
            LogsTool.New(method.DeclaringType.FullName + "\n" + method.Name + "() " + ex.Message + " " + ex.StackTrace, true);
        }

        #endregion
    }
}
