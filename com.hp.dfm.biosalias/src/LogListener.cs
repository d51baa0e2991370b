using System;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

namespace com.hp.dfm.biosalias
{
    #region Base Log Listener
    public abstract class LogListener
    {
        public Level level = Level.Information;

        public abstract void WriteLine(Level severity, DateTime timeStamp, int threadId, string caller, string value);

        /// <summary>
        /// Reads a case-insensitive Level name from HKLM policy; any error, missing value or
        /// non-string value leaves the current level unchanged.
        /// </summary>
        protected void UpdateLogLevelFromRegistry(string sPolicySubkeyName, string sLogLevelPolicyName)
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Policies\HP\" + sPolicySubkeyName);
                if (rk != null)
                {
                    object oValue = null;
                    oValue = rk.GetValue(sLogLevelPolicyName);

                    if (oValue != null && oValue.GetType() == typeof(string))
                        level = (Level)Enum.Parse(typeof(Level), (string)oValue, true);
                }
            }
            catch
            {
            }
        }

    }
    #endregion

    #region Trace Listener
    public class LogListenerTrace : LogListener
    {
        public LogListenerTrace(Level logLevel)
        {
            level = logLevel;
            Trace.AutoFlush = true;
        }

        public override void WriteLine(Level severity, DateTime timeStamp, int threadId, string caller, string value)
        {
            // Same pipe-separated layout as the file and event listeners: timestamp, thread id as
            // 8 hex digits, severity padded to 11, caller, text.
            Trace.WriteLine(timeStamp.ToString("yyyy/MM/dd HH:mm:ss.fff") + "|" + threadId.ToString("X8") + "|" + severity.ToString().PadRight(11) + "|" + caller + "|" + value);
        }
    }
    #endregion

    #region File Listener
    public class LogListenerFile : LogListener
    {
        #region MaxFileSize

        /// <summary>
        /// Maximum size of log file.  When the log file exceeds this size, the current 
        /// log file is renamed and a new log file is created with the original log file name.
        /// </summary>
        private int MaxFileSize
        {
            // m_iMaxFileSize of -1 means the value is not loaded yet; the registry is read once
            // and then cached.
            get
            {
                int iMaxFileSize = 0;
                if (m_iMaxFileSize == -1)
                {
                    GetMaxFileSize(ref iMaxFileSize);
                    m_iMaxFileSize = iMaxFileSize;
                }
                else
                    iMaxFileSize = m_iMaxFileSize;
                return iMaxFileSize;
            }
        }

        #endregion


        #region Constructors

        /// <summary>
        /// Instantiate file log listener object
        /// </summary>
        /// <param name="logLevel"></param>
        /// <param name="sPolicySubkeyName"></param>
        /// <param name="sLogLevelPolicyName"></param>
        /// <param name="sLogFileName"></param>
        public LogListenerFile(Level logLevel, string sPolicySubkeyName, string sLogLevelPolicyName, string sLogFileName) :
            this(logLevel, sPolicySubkeyName, sLogLevelPolicyName, sLogFileName, "MaxLogSize")
        { }

        /// <summary>
        /// Instantiate file log listener object
        /// </summary>
        /// <param name="logLevel"></param>
        /// <param name="sPolicySubkeyName"></param>
        /// <param name="sLogLevelPolicyName"></param>
        /// <param name="sLogFileName"></param>
        public LogListenerFile(Level logLevel, string sPolicySubkeyName, string sLogLevelPolicyName, string sLogFileName, string sLogFileSizePolicyName)
        {
            // Update the class variables
            level = logLevel;
            m_sPolicySubkeyName = sPolicySubkeyName;
            m_sLogLevelPolicyName = sLogLevelPolicyName;
            m_sFileSizePolicyName = sLogFileSizePolicyName;

            // Update the registry settings
            UpdateLogLevelFromRegistry(sPolicySubkeyName, sLogLevelPolicyName);

            //
            // Using default location for windows log files.  
            // No access checking is performed
            try
            {
                // A name with no directory part is placed under %appdata%\hpqlog, so the default
                // is a per-user location.
                m_sLogFilePath = Environment.ExpandEnvironmentVariables(sLogFileName);

                string sDirectory = Path.GetDirectoryName(m_sLogFilePath);
                if (string.IsNullOrEmpty(sDirectory))
                {
                    sDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "hpqlog");
                    m_sLogFilePath = Path.Combine(sDirectory, sLogFileName);
                }

                // Errors from path expansion or directory creation are ignored; writes later fail
                // silently inside WriteLine.
                Directory.CreateDirectory(sDirectory);
            }
            catch
            {
            }

            // Trim the log files if we are already over the limit
            HandleMaxFileSize();
        }

        #endregion

        /// <summary>
        /// Write to file. If the log file size limit was reached, start new log
        /// </summary>
        /// <param name="severity"></param>
        /// <param name="value"></param>
        public override void WriteLine(Level severity, DateTime timeStamp, int threadId, string caller, string value)
        {
            // The size check runs only every MaxFileSize*10 lines to avoid a file stat on each
            // write; with the 1024 KB default that is about every 10240 lines. If no rotation
            // happened, halving the counter means the next check comes sooner.
            if (m_iLogCounter++ > (MaxFileSize * 10))
            {
                //
                // Only update the counter if we create a new log file
                if (HandleMaxFileSize() == true)
                    m_iLogCounter = 0;
                else
                    m_iLogCounter = m_iLogCounter / 2;
            }

            string sTextToWrite;
            sTextToWrite = timeStamp.ToString("yyyy/MM/dd HH:mm:ss.fff") + "|" +
                                threadId.ToString("X8") + "|" +
                                severity.ToString().PadRight(11) + "|" +
                                caller + "|" + value;
            try
            {
                // The file is opened and closed on each line, so another process can rotate or
                // read it between writes; write errors are dropped.
                using (StreamWriter sw = File.AppendText(m_sLogFilePath))
                {
                    sw.WriteLine(sTextToWrite);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Get the index from the last log file name
        ///     name_xxxx.log
        /// </summary>
        public static int GetIndexFromFileName(string sFile)
        {
            // Get the filename without the ending
            var sFilename = Path.GetFileNameWithoutExtension(sFile);
            // Get the last underscore
            var iIndex = sFilename.LastIndexOf("_");
            // If the underscore is a valid number, return it
            if (iIndex == -1)
                return -1;
            else
                return Convert.ToInt16(sFilename.Substring(iIndex + 1));
        }

        /// <summary>
        /// Check if the log file is bigger than the max size
        /// </summary>
        private bool HandleMaxFileSize()
        {
            bool bCreatedNewLog = false;
            try
            {
                //
                // Check if the log file exeeds the limit
                if (File.Exists(m_sLogFilePath))
                {
                    string sFilename = String.Empty;
                    var cFileInfo = new FileInfo(m_sLogFilePath);

                    //
                    // Only when a max size is specified
                    if (MaxFileSize > 0)
                    {
                        //
                        // Check if we have too big of a file size
                        if (cFileInfo.Length > (MaxFileSize * 1024))
                        {
                            //
                            // Get the directory containing all the pass files
                            var sLogDirectory = cFileInfo.DirectoryName;
                            var cFilenames = Directory.GetFiles(sLogDirectory,
                                Path.GetFileNameWithoutExtension(m_sLogFilePath) + "_*.log");

                            // Index to use for this file
                            int iFileIndex = 0;
                            string sIndex = null;
                            foreach (var sInputFile in cFilenames)
                            {
                                try
                                {
                                    var iLastFileIndex = GetIndexFromFileName(sInputFile);
                                    if (iLastFileIndex > iFileIndex)
                                        iFileIndex = iLastFileIndex;
                                }
                                catch (Exception)
                                {
                                }
                            }
                            // The new index is one past the highest found; with no rotated files
                            // the first is _0001.
                            iFileIndex++;

                            //
                            // Check for the highest index we are allowed
                            // if we don't have it, create the new profile
                            if (iFileIndex < 10)
                            {
                                sIndex = "000" + iFileIndex.ToString();
                                // Get output name
                                sFilename = cFileInfo.DirectoryName + "\\" + Path.GetFileNameWithoutExtension(m_sLogFilePath) + "_" + sIndex + ".log";

                            }
                            else // replace a existing file
                            {
                                // Find the earliest written profile
                                // and replace it
                                var oOldestTime = File.GetLastWriteTime(cFilenames[0]);
                                var sOldestLogPath = cFilenames[0];

                                foreach (var sInputFile in cFilenames)
                                {
                                    var cTime = File.GetLastWriteTime(sInputFile);
                                    if (cTime.CompareTo(oOldestTime) < 0)
                                    {
                                        oOldestTime = cTime;
                                        sOldestLogPath = sInputFile;
                                    }
                                }
                                sFilename = sOldestLogPath;
                            }

                            //
                            // Move the file
                            File.Copy(m_sLogFilePath, sFilename, true);
                            File.Delete(m_sLogFilePath);
                            bCreatedNewLog = true;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }

            return bCreatedNewLog;
        }

        /// <summary>
        /// Get the max file size from the registry
        /// </summary>
        /// <param name="iMaxFileSize"></param>
        /// <returns></returns>
        private void GetMaxFileSize(ref int iMaxFileSize)
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Policies\HP\" + m_sPolicySubkeyName);
                if (rk != null)
                {
                    object oValue = null;
                    oValue = rk.GetValue(m_sFileSizePolicyName);

                    // Use the max if the registry cant be read
                    if (oValue != null && oValue.GetType() == typeof(int))
                        iMaxFileSize = (int)oValue;
                    else iMaxFileSize = 1024;
                }
                else
                    iMaxFileSize = 1024;
            }
            catch (System.Exception ex)
            {
                string sError = ex.Message;
                // Some random default
                iMaxFileSize = 1024;
            }
        }

        string m_sPolicySubkeyName = null;
        string m_sLogLevelPolicyName = null;
        string m_sLogFilePath = null;
        string m_sFileSizePolicyName = null;
        int m_iLogCounter = 0;
        int m_iMaxFileSize = -1;

    }
    #endregion

    #region Event Listener
    public class LogListenerEvent : LogListener
    {
        string m_sSourceName = null;
        public LogListenerEvent(Level eLogLevel, string sSourceName, string sPolicySubkeyName, string sLogLevelPolicyName) :
            this(eLogLevel, sSourceName, sPolicySubkeyName, sLogLevelPolicyName, "MaxLogSize")
        { }

        public LogListenerEvent(Level logLevel, string sSourceName, string sPolicySubkeyName, string sLogLevelPolicyName, string sLogSizePolicyName)
        {
            // Update the class variables
            level = logLevel;

            // Update the registry settings
            UpdateLogLevelFromRegistry(sPolicySubkeyName, sLogLevelPolicyName);
            UpdateLogSizeFromRegistry(sSourceName, sPolicySubkeyName, sLogSizePolicyName);

            m_sSourceName = sSourceName;
        }

        public override void WriteLine(Level severity, DateTime timeStamp, int threadId, string caller, string value)
        {
            try
            {
                string sTextToWrite = timeStamp.ToString("yyyy/MM/dd HH:mm:ss.fff") + "|" +
                                    threadId.ToString("X8") + "|" +
                                    severity.ToString().PadRight(11) + "|" +
                                    caller + "|" + value;

                // The severity's integer value is used as the event ID.
                EventLog.WriteEntry(m_sSourceName, sTextToWrite, EventTypeFromLevel(severity), (int)severity);
            }
            catch
            {
            }
        }

        EventLogEntryType EventTypeFromLevel(Level level)
        {
            EventLogEntryType eEventType = EventLogEntryType.Information;
            switch (level)
            {
                case Level.Critical:
                case Level.Error:
                    eEventType = EventLogEntryType.Error;
                    break;

                case Level.Warning:
                    eEventType = EventLogEntryType.Warning;
                    break;

                case Level.Information:
                case Level.Verbose:
                default:
                    eEventType = EventLogEntryType.Information;
                    break;
            }

            return eEventType;
        }

        /// <summary>
        /// The value is in KB: 4194240 KB is 4 GB minus 64 KB.
        /// </summary>
        const int MAX_MAX_EVENT_LOG_SIZE = 4194240;  // 4GB - 64KB
        protected void UpdateLogSizeFromRegistry(string sSourceName, string sPolicySubkeyName, string sLogSizePolicyName)
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Policies\HP\" + sPolicySubkeyName);
                if (rk != null)
                {
                    object oValue = null;
                    oValue = rk.GetValue(sLogSizePolicyName);

                    // When the value is missing, GetType is called on null and throws; the outer
                    // catch swallows this, leaving the log size unchanged.
                    Type p_ValueType = oValue.GetType();
                    if (oValue != null && p_ValueType == typeof(int))
                    {
                        int iLogSize = (int)oValue;

                        // Zero asks for the largest allowed size; other values are rounded down to
                        // a multiple of 64, e.g. 100 becomes 64 and 63 becomes 0, which the range
                        // check below rejects.
                        if (iLogSize == 0)
                            iLogSize = MAX_MAX_EVENT_LOG_SIZE;  // Override to max value
                        else
                            iLogSize = (iLogSize / 64) * 64;    // Round down to nearest 64KB

                        //
                        // According to MSDN ...
                        // The maximum value of maximumKilobytes is 4194240 KB or 4GB-64KB
                        // This value is also required to be evenly divisible by 64 KB
                        // Therefore the minimum value is 64
                        //
                        // Note that the number of entries written to the log is dependent on
                        // the size of data written.  It is not a predictable number.
                        if (iLogSize >= 64 && iLogSize <= MAX_MAX_EVENT_LOG_SIZE)
                        {
                            // Resolves which event log the source is registered to on the local
                            // machine; an unregistered source gives no name and nothing is
                            // changed.
                            string sLogName = System.Diagnostics.EventLog.LogNameFromSourceName(sSourceName, ".");

                            // If log name is not effectively null, update log size registry value
                            if (!string.IsNullOrEmpty(sLogName))
                            {
                                EventLog cEventLog = null;
                                try
                                {
                                    // Use Event Log class instead of Registry to update log size since
                                    // it will handle all value type conversions for us
                                    cEventLog = new System.Diagnostics.EventLog(sLogName);
                                    if (cEventLog != null)
                                        cEventLog.MaximumKilobytes = iLogSize;
                                }
                                finally
                                {
                                    if (cEventLog != null)
                                        cEventLog.Dispose();
                                    cEventLog = null;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

    }
    #endregion
}
