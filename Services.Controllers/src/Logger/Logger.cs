/*
 * Wraps an engine logger: properties read and write its log path, level and rollover limits, and
 * the methods forward log entries or delete log files, each through one ControllerInstance call.
 * LogLevel values are cast to and from the engine enum by underlying value, so both enums must
 * keep matching numbers.
 */
using System;

using NorveLin;
using DataModel.Controllers.ScanControl;
using Interfaces;
using DataModel.Controllers.Logger;

namespace Services.Controllers.Logger
{
    public sealed class Logger : ControllerWrapper<Logger, NorveLin.SBLoggerClass, NorveLin.SBLogger>, ILogger
    {
        private Logger()
            : base()
        {
            log.Info("Logger Controller.");
        }

        #region Properties

        public String LogFilePath
        {
            get
            {
                string logFilePath;
                ControllerInstance.GetLogFilePath(out logFilePath);
                return logFilePath;
            }
        }

        public LogLevel LogLevel
        {
            get
            {
                SBLogger_LogLevelEnum logLevel;
                ControllerInstance.GetLoggerLevel(out logLevel);
                return (LogLevel)logLevel;
            }
            set
            {
                ControllerInstance.SetLoggerLevel((SBLogger_LogLevelEnum)value);
            }
        }

        /// <summary>
        /// Read and written through the engine's rollover file count calls, with no range check on
        /// this side.
        /// </summary>
        public UInt32 RolloverFileCount
        {
            get
            {
                uint logRolloverFileCount;
                ControllerInstance.GetLogRolloverFileCount(out logRolloverFileCount);
                return logRolloverFileCount;
            }
            set
            {
                ControllerInstance.SetLogRolloverFileCount(value);
            }
        }

        /// <summary>
        /// The value is in megabytes, as the engine calls GetLogRolloverSizeMB and
        /// SetLogRolloverSizeMB show; for example, 10 means 10 MB.
        /// </summary>
        public UInt32 RolloverSize
        {
            get
            {
                uint logRolloverSizeMB;
                ControllerInstance.GetLogRolloverSizeMB(out logRolloverSizeMB);
                return logRolloverSizeMB;
            }
            set
            {
                ControllerInstance.SetLogRolloverSizeMB(value);
            }
        }

        #endregion

        #region Methods

        public void DeleteAllLogFiles()
        {
            ControllerInstance.DeleteAllLogFiles();
        }

        public void Log(LogLevel logLevel, String systemContext, String logContext, String logMessage)
        {
            // The level is cast to the engine enum. The three strings are forwarded unchanged in
            // the same order.
            ControllerInstance.Log((SBLogger_LogLevelEnum)logLevel, systemContext, logContext, logMessage);
        }

        public void LogError(UInt32 errorCode, LogLevel logLevel, String systemContext, String logContext, String logMessage)
        {
            // Same as Log, but sent through the engine's LogWithError call, with errorCode placed
            // first.
            ControllerInstance.LogWithError(errorCode, (SBLogger_LogLevelEnum)logLevel, systemContext, logContext, logMessage);
        }

        #endregion
    }
}
