/*
 * Gives the program one logger that writes through log4net to a size-rolled file under the local
 * application data folder. Each line is prefixed with the caller's member, file name and line
 * number. GetInstance builds the single instance under a lock. Its constructor creates the log
 * folder, configures the executing assembly's log4net repository in code and then takes the named
 * logger, so no configuration file is read. Info and Error pass the formatted text, with the
 * exception when one is given, to log4net at the matching level.
 */
using System;
using System.IO;
using System.Reflection;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace IXVEVO.Server.MIK.Logger
{
    /// <summary>
    /// The one logger of the MIK, over log4net. The first GetInstance configures log4net in code:
    /// a rolling file IXVEVO.Server.MIK.log in the folder IXVEVO/MIK/Logs under the local
    /// application data folder.
    /// </summary>
    public class LogService : ILogger
    {
        /// <summary>
        /// Lock that keeps two threads from building two instances at the same time.
        /// </summary>
        private static readonly object syncRoot = new object();
        /// <summary>
        /// Set by the first GetInstance call; every later call returns this same object.
        /// </summary>
        private static LogService instance = null;
        private readonly ILog log;

        private LogService()
        {
            string logFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IXVEVO", "MIK", "Logs");
            // CreateDirectory does nothing when the folder already exists, so a restart keeps the
            // earlier logs.
            Directory.CreateDirectory(logFolder);

            PatternLayout layout = new PatternLayout("%date [%thread] %-5level %message%newline");
            layout.ActivateOptions();
            RollingFileAppender appender = new RollingFileAppender();
            appender.File = Path.Combine(logFolder, "IXVEVO.Server.MIK.log");
            appender.AppendToFile = true;
            appender.RollingStyle = RollingFileAppender.RollingMode.Size;
            // With size rolling, a file that reaches 10MB is renamed to a numbered backup and at
            // most five backups are kept, so the logs take up to six files of 10MB each.
            appender.MaximumFileSize = "10MB";
            appender.MaxSizeRollBackups = 5;
            // MinimalLock opens the file only for the length of each write, so other processes can
            // open the log between writes.
            appender.LockingModel = new FileAppender.MinimalLock();
            appender.Layout = layout;
            // The layout and the appender take their settings only once ActivateOptions runs, so
            // both calls must come before Configure.
            appender.ActivateOptions();
            BasicConfigurator.Configure(LogManager.GetRepository(Assembly.GetExecutingAssembly()), appender);

            log = LogManager.GetLogger(Assembly.GetExecutingAssembly(), "IXVEVO.Server.MIK");
        }

        public static LogService GetInstance()
        {
            lock (syncRoot)
            {
                // The null check runs inside the lock, so only one caller ever runs the
                // constructor.
                if (instance == null)
                {
                    instance = new LogService();
                }
                return instance;
            }
        }

        private static string Format(string message, string memberName, string sourceFilePath, int sourceLineNumber)
        {
            return string.Format("{0} ({1}:{2}) {3}", memberName, Path.GetFileName(sourceFilePath), sourceLineNumber, message);
        }

        public void Info(string message, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0)
        {
            log.Info(Format(message, memberName, sourceFilePath, sourceLineNumber));
        }

        public void Info(string message, Exception exception, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0)
        {
            log.Info(Format(message, memberName, sourceFilePath, sourceLineNumber), exception);
        }

        public void Error(string message, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0)
        {
            log.Error(Format(message, memberName, sourceFilePath, sourceLineNumber));
        }

        public void Error(string message, Exception exception, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0)
        {
            log.Error(Format(message, memberName, sourceFilePath, sourceLineNumber), exception);
        }
    }
}
