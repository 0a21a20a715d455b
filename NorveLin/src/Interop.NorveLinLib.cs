namespace NorveLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Used when calling the Log & LogWithError methods. 
    /// Determines what customers these log messages are meant for & how important it might be.
    /// </summary>
    public enum SBLogger_LogLevelEnum {
        
        /// <summary>
        /// Zero is the default value of this enum, so an uninitialized field or a failed out
        /// parameter reads as None rather than as Error.
        /// </summary>
        SBLogger_LogLevelNone = 0,
        
        /// <summary>
        /// Values rise with detail, so a maintainer adding a level should keep the numeric order if
        /// the agent compares levels as numbers.
        /// </summary>
        SBLogger_LogLevelError = 1,
        
        SBLogger_LogLevelTrace = 2,
        
        SBLogger_LogLevelVerbose = 3,
    }
    
    /// <summary>
    /// Represents the runtime class implementing the interface ISBLogger that is marked with <see cref="ClassInterfaceType.None"/>.
    /// This class supports the NorveLin.ISBLogger interface and is the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("24CEBDF0-E1CC-4933-893E-F1D1A4078D97")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SBLoggerClass : ISBLogger, SBLogger {
        
        /// <summary>
        /// Every method on this class is an extern with InternalCall, so the runtime forwards each
        /// call to the registered COM object and the shown code has no managed body to step
        /// through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Log([System.Runtime.InteropServices.In()] SBLogger_LogLevelEnum logLevel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage);
        
        /// <summary>
        /// The error code is an unsigned 32-bit value, so a negative int HRESULT passed from
        /// managed code needs an unchecked cast to uint first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LogWithError([System.Runtime.InteropServices.In()] uint errorCode, [System.Runtime.InteropServices.In()] SBLogger_LogLevelEnum logLevel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage);
        
        /// <summary>
        /// The level passes as a plain enum integer, so a value outside 0 to 3 still crosses the
        /// boundary and the agent decides what to do with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoggerLevel([System.Runtime.InteropServices.In()] SBLogger_LogLevelEnum logLevel);
        
        /// <summary>
        /// The out parameter is assigned by the COM call; if the call throws, the caller must not
        /// read the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLoggerLevel(out SBLogger_LogLevelEnum logLevel);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllLogFiles();
        
        /// <summary>
        /// The size is in whole megabytes as a uint, so 0 is a legal argument here and its meaning
        /// is left to the agent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLogRolloverSizeMB([System.Runtime.InteropServices.In()] uint logSize);
        
        /// <summary>
        /// Together with the size, this bounds disk use; for example 10 files of 5 MB each cap the
        /// logs at about 50 MB.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLogRolloverFileCount([System.Runtime.InteropServices.In()] uint fileCount);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogRolloverSizeMB(out uint logSize);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogRolloverFileCount(out uint fileCount);
        
        /// <summary>
        /// The path comes back as a BSTR that the marshaler turns into a managed string and frees
        /// for the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogFilePath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string logFilePath);
    }

    /// <summary>
    /// Support for dispatch-only clients, like Visual Basic, that cannot make use of the CoClasses directly.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D0B4F034-04AD-4A20-9556-B2F9EB285954")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface SBLogger {
        
        /// <summary>
        /// Write a message to the log file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        void Log([System.Runtime.InteropServices.In()] SBLogger_LogLevelEnum logLevel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage);
        
        /// <summary>
        /// Write a message to the log file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        void LogWithError([System.Runtime.InteropServices.In()] uint errorCode, [System.Runtime.InteropServices.In()] SBLogger_LogLevelEnum logLevel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage);
        
        /// <summary>
        /// Set the logging level of the agent.
        /// This level filters what criteria of log messages should be logged & saved to file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        void SetLoggerLevel([System.Runtime.InteropServices.In()] SBLogger_LogLevelEnum logLevel);
        
        /// <summary>
        /// Retrieve the current logging level.
        /// The logging level indicates which criteria of log messages the agent is saving to file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        void GetLoggerLevel(out SBLogger_LogLevelEnum logLevel);
        
        /// <summary>
        /// Delete all log files saved on the system.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        void DeleteAllLogFiles();
        
        /// <summary>
        /// Set the maximum log file size in megabytes.
        /// When the current log file is this size, a new log file is created and the older files are deleted after file count is exceeded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        void SetLogRolloverSizeMB([System.Runtime.InteropServices.In()] uint logSize);
        
        /// <summary>
        /// Set the maximum amount of log files to save on the system.
        /// When the log file count is exceeded the oldest file will be deleted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        void SetLogRolloverFileCount([System.Runtime.InteropServices.In()] uint fileCount);
        
        /// <summary>
        /// Get the maximum log file size in megabytes.
        /// When the current log file is this size, a new log file is created and the older files are deleted after file count is exceeded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        void GetLogRolloverSizeMB(out uint logSize);
        
        /// <summary>
        /// Get the maximum amount of log files that are allowed to be saved on the system.
        /// When the log file count is exceeded the oldest file will be deleted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        void GetLogRolloverFileCount(out uint fileCount);
        
        /// <summary>
        /// Get the path/file name of the current log file that is being written to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        void GetLogFilePath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string logFilePath);
    }
}
