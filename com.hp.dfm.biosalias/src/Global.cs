/*
 * Sets up process-wide logging and extracts embedded resources to temp files. The static
 * constructor runs before any static member is first used. It creates Log with a trace listener
 * and a file listener, then writes a startup banner, so Log is ready whenever
 * GetTempFileFromResources writes to it.
 */
using System;
using System.IO;
using System.Reflection;

namespace com.hp.dfm.biosalias
{
    /// <summary>
    /// Meta class with logging and startup.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    class Global
    {
        #region properties
        /// <summary>
        /// The log object
        /// </summary>
        public static hpLog Log { get; private set; }

        /// <summary>
        /// Reads the named manifest resource as text and writes it to a new temp file, then returns
        /// that file's path.
        /// </summary>
        public static string GetTempFileFromResources(string sResourceName)
        {
            string sFile = string.Empty;
            try
            {
                sFile = Path.GetTempFileName();

                string data = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(sResourceName)).ReadToEnd();
                File.WriteAllText(sFile, data);
            }
            catch (Exception e)
            {
                // A missing resource makes the StreamReader constructor throw, and that lands
                // here. The caller then gets an empty temp file's path, or an empty string if
                // creating the temp file itself failed.
                Log.Error("Exception: {0}", e.Message);
            }
            return sFile;
        }

        #endregion

        #region constructors

        static Global()
        {
            // Logging has to exist before LogStartupInfo writes through Log.
            InitializeLogging();
            LogStartupInfo();
        }
        #endregion

        #region private methods

        private static void InitializeLogging()
        {
            Log = new hpLog();

            // Add Trace Listener
            string sPolicySubkeyName = Assembly.GetExecutingAssembly().GetName().Name;
            Log.Listeners.Add(new LogListenerTrace(Level.Information));
            // The file name has no directory, so the listener puts it under
            // ApplicationData\hpqlog. A MinLogLevel policy value under this assembly's name can
            // override the level.
            Log.Listeners.Add(new LogListenerFile(Level.Information, sPolicySubkeyName, "MinLogLevel", sPolicySubkeyName + ".log"));
        }

        private static void LogStartupInfo()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            Log.Information("---------------------------------------------------------------------------------------------------");
            Log.Information("Assembly Location  : {0}", assembly.Location);
            Log.Information("CommandLine:         {0}", Environment.CommandLine);
            Log.Information("Assembly Version   : {0}", assembly.GetName().Version);
            Log.Information("File Version       : {0}", System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion);

            Log.Information("Assembly Timestamp : {0}", new FileInfo(assembly.Location).LastWriteTime);
            Log.Information("---------------------------------------------------------------------------------------------------");
        }

        #endregion
    }
}
