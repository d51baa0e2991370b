/*
 * Writes one block of startup details to the log at Info level: a dashed separator, the executing
 * assembly's location, the process command line, the assembly version, the assembly file's
 * last-write time, and a closing separator.
 */
using System;
using System.IO;
using System.Reflection;
using log4net;

namespace IXVEVO.Server.MIK.UI
{
    public static class MIKUIGlobals
    {
        /// <summary>
        /// Named after this class, so whether these lines appear depends on that logger's
        /// configured level and appenders.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(MIKUIGlobals));

        /// <summary>
        /// Writes the program's location, command line and version to the log when a dialog opens.
        /// </summary>
        public static void LogStartupInfo()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            log.Info("---------------------------------------------------------------------------------------------------");
            log.Info(string.Format("Assembly Location  : {0}", assembly.Location));
            log.Info(string.Format("CommandLine        : {0}", Environment.CommandLine));
            log.Info(string.Format("Assembly Version   : {0}", assembly.GetName().Version));
            // The time is read from the file at the assembly's location on disk, not from the
            // assembly's metadata.
            log.Info(string.Format("Assembly Timestamp : {0}", new FileInfo(assembly.Location).LastWriteTime));
            log.Info("---------------------------------------------------------------------------------------------------");
        }
    }
}
