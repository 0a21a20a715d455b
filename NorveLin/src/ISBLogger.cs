/*
 * Declares a COM interface for a native logger: two write calls that take a level enum and three
 * BSTR strings, one with an extra error code, plus getters and setters for the level and for
 * rollover size and file count. There are also calls that delete log files and return the log file
 * path. All members dispatch by vtable order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace NorveLin
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("E0E5ADF1-2D68-4A49-A67E-02D1156A1A42")]
	public interface ISBLogger
	{
		/// <summary>
		/// logMessage has no [In], but a string passed by value is already marshaled one way in, so
		/// it behaves like the other parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Log([In] SBLogger_LogLevelEnum logLevel, [MarshalAs(UnmanagedType.BStr)][In] string systemContext, [MarshalAs(UnmanagedType.BStr)][In] string logContext, [MarshalAs(UnmanagedType.BStr)] string logMessage);

		/// <summary>
		/// errorCode is unsigned, so an HRESULT held in an int must be cast with unchecked to pass
		/// values of 0x80000000 and above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LogWithError([In] uint errorCode, [In] SBLogger_LogLevelEnum logLevel, [MarshalAs(UnmanagedType.BStr)][In] string systemContext, [MarshalAs(UnmanagedType.BStr)][In] string logContext, [MarshalAs(UnmanagedType.BStr)][In] string logMessage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLoggerLevel([In] SBLogger_LogLevelEnum logLevel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLoggerLevel([Out] out SBLogger_LogLevelEnum logLevel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteAllLogFiles();

		/// <summary>
		/// Size and count are set by separate calls and read back through matching out getters,
		/// each as a 32-bit unsigned value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLogRolloverSizeMB([In] uint logSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLogRolloverFileCount([In] uint fileCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLogRolloverSizeMB(out uint logSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLogRolloverFileCount(out uint fileCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLogFilePath([MarshalAs(UnmanagedType.BStr)][Out] out string logFilePath);
	}
}
