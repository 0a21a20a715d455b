/*
 * Declares a COM interface whose calls take a file path or a raw byte buffer and return an
 * identifier string with a cleaner enum, and then work on those identifiers to restore, delete,
 * read or query records. An age-based purge is also included. Every member is dispatched by vtable
 * position, so its order must match the native interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace NorveLin
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("245A13CA-25A4-4408-B9FD-5E5A17716023")]
	public interface ISBQuarantine
	{
		/// <summary>
		/// MoveToAlwaysAllowed is a raw 8-bit value with no bool conversion, and ClientPID is
		/// passed as an unsigned 32-bit value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UnquarantineThreat([MarshalAs(UnmanagedType.BStr)][In] string quarantineId, [MarshalAs(UnmanagedType.BStr)][In] string folder, [In] sbyte MoveToAlwaysAllowed, [In] uint ClientPID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteQuarantinedThreat([MarshalAs(UnmanagedType.BStr)][In] string quarantineId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PurgeQuarantine([In] uint maxQuarantineAgeDays);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void QuarantineFile([In] uint ThreatId, [MarshalAs(UnmanagedType.BStr)][In] string filePath, [MarshalAs(UnmanagedType.BStr)][Out] out string outQId, [Out] out SBQuarantine_CleanerEnum CleanerResult);

		/// <summary>
		/// Same outputs as QuarantineFile, with a leading source enum added; the two are separate
		/// vtable slots, so each must stay in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QuarantineFile2([In] SBQuarantine_SourceEnum SourceId, [In] uint ThreatId, [MarshalAs(UnmanagedType.BStr)][In] string filePath, [MarshalAs(UnmanagedType.BStr)][Out] out string outQId, [Out] out SBQuarantine_CleanerEnum CleanerResult);

		/// <summary>
		/// pBuffer passes the address of the caller's first byte, and uBufLen tells the callee how
		/// many bytes to read from there, so the array must hold at least that many. An empty array
		/// cannot supply the ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QuarantineBuffer([In] SBQuarantine_SourceEnum SourceId, [In] uint ThreatId, [MarshalAs(UnmanagedType.BStr)][In] string fileName, [In] ref byte pBuffer, [In] uint uBufLen, [MarshalAs(UnmanagedType.BStr)][Out] out string outQId, [Out] out SBQuarantine_CleanerEnum CleanerResult);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetQuarantineRecord([MarshalAs(UnmanagedType.BStr)][In] string quarantineId, [MarshalAs(UnmanagedType.BStr)][Out] out string outQuarantineContents);

		/// <summary>
		/// The string goes in as a BSTR, and whatever BSTR the callee leaves in that slot is copied
		/// back into the same variable, replacing the caller's value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryQuarantineID([In][Out][MarshalAs(UnmanagedType.BStr)] ref string outQuarantineId);
	}
}
