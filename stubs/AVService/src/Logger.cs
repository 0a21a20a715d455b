// Stand-in for the AV service's logger object (NorveLin.SBLoggerClass): holds the level and rollover
// settings (initially from the shipped Logger.Config.xml), appends the messages its level lets through to its log
// file, rolls that file over by size and count, and deletes its log files.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using NorveLin;

namespace AVService.Stub
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Serves(typeof(SBLoggerClass))]
    public class Logger : SBLogger, ISBLogger
    {
        private SBLogger_LogLevelEnum level;
        private uint sizeMB, fileCount;

        public Logger()
        {
            var settings = XElement.Load(Path.Combine(ServiceHost.ShippedDataFolder, "Logger.Config.xml"));
            level = (SBLogger_LogLevelEnum)(int)settings.Attribute("Level");
            sizeMB = (uint)settings.Attribute("RolloverSizeMB");
            fileCount = (uint)settings.Attribute("RolloverFileCount");
        }

        private static string Folder => Directory.CreateDirectory(Path.Combine(ServiceHost.DataFolder, "Logs")).FullName;

        public void Log(SBLogger_LogLevelEnum logLevel, string systemContext, string logContext, string logMessage) =>
            Write(logLevel, $"{systemContext} {logContext} {logMessage}");

        public void LogWithError(uint errorCode, SBLogger_LogLevelEnum logLevel, string systemContext, string logContext, string logMessage) =>
            Write(logLevel, $"0x{errorCode:X8} {systemContext} {logContext} {logMessage}");

        public void SetLoggerLevel(SBLogger_LogLevelEnum logLevel) { level = logLevel; }

        public void GetLoggerLevel(out SBLogger_LogLevelEnum logLevel) { logLevel = level; }

        public void DeleteAllLogFiles()
        {
            foreach (var file in Directory.GetFiles(Folder))
                File.Delete(file);
        }

        public void SetLogRolloverSizeMB(uint logSize) { sizeMB = logSize; }

        public void SetLogRolloverFileCount(uint fileCount) { this.fileCount = fileCount; }

        public void GetLogRolloverSizeMB(out uint logSize) { logSize = sizeMB; }

        public void GetLogRolloverFileCount(out uint fileCount) { fileCount = this.fileCount; }

        public void GetLogFilePath(out string logFilePath) { logFilePath = Path.Combine(Folder, "service.log"); }

        /// <summary>A message is written when its level is set and not above the logger's level.</summary>
        private void Write(SBLogger_LogLevelEnum logLevel, string text)
        {
            if (logLevel == SBLogger_LogLevelEnum.SBLogger_LogLevelNone || logLevel > level)
                return;
            GetLogFilePath(out var path);
            if (File.Exists(path) && new FileInfo(path).Length >= sizeMB * 1048576L)
            {
                File.Delete(path + "." + Math.Max(fileCount - 1, 1));
                for (var i = (int)fileCount - 2; i >= 1; i--)
                    if (File.Exists(path + "." + i))
                        File.Move(path + "." + i, path + "." + (i + 1));
                File.Move(path, path + ".1");
            }
            File.AppendAllText(path, $"{DateTime.UtcNow:o} {logLevel} {text}{Environment.NewLine}");
        }
    }
}
