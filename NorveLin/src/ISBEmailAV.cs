/*
 * Declares a COM interface for a native component that scans message bodies and raw attachment
 * bytes and returns an action enum, replacement text or sizes. It also gets and sets configuration
 * as BSTR XML and reads fixed strings, flags and a size limit through getters. Every member is
 * dispatched by its vtable position after the IUnknown slots, so the declaration order has to
 * match the native interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace NorveLin
{
	/// <summary>
	/// The Guid must equal the native interface ID; if it does not, casting the COM object to this
	/// type fails.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("C2582700-05E6-4FD2-9EF9-80B13128624C")]
	public interface ISBEmailAV
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConfig([MarshalAs(UnmanagedType.BStr)][Out] out string ConfigXml);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfig([MarshalAs(UnmanagedType.BStr)][In] string ConfigXml);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetEmailAVState([Out] out SBEmailAV_StateEnum EmailAVState);

		/// <summary>
		/// MessageAttachment sends only the address of one byte, so callers pass the first element
		/// of an array, as ref buffer[0], and that array must hold at least OriginalBufferSize
		/// bytes. Byte is blittable, so the runtime pins that memory and the callee reads and
		/// writes it in place for the length of the call. An empty array has no element to
		/// reference, so a zero-length attachment cannot be passed this way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ScanAttachmentBuffer([In][Out] ref byte MessageAttachment, [In] uint OriginalBufferSize, [MarshalAs(UnmanagedType.BStr)][In] string AttachmentName, [MarshalAs(UnmanagedType.BStr)][In] string DateTime, [MarshalAs(UnmanagedType.BStr)][In] string Subject, out uint pReplacementBufferSize, [Out] out SBEmailAV_ActionEnum pActionEnum, [MarshalAs(UnmanagedType.BStr)][Out] out string pNotificationText);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAppendedInboundText([Out] out sbyte IsAppendedTextEnabled, [MarshalAs(UnmanagedType.BStr)][Out] out string AppendedText);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAppendedOutboundText([Out] out sbyte IsAppendedTextEnabled, [MarshalAs(UnmanagedType.BStr)][Out] out string AppendedText);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetUndeliveredSubjectPrefix([MarshalAs(UnmanagedType.BStr)][Out] out string UndeliveredSubjectPrefix);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetUndeliveredBodyText([MarshalAs(UnmanagedType.BStr)][Out] out string UndeliveredBodyText);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCloseEmailWindowMsgText([MarshalAs(UnmanagedType.BStr)][Out] out string CloseEmailWindowMsgText);

		/// <summary>
		/// ModifiedBody comes back as a BSTR allocated on the native side; the marshaler copies it
		/// into a managed string and frees the native copy. Both outputs are set only when no
		/// exception is thrown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ScanBodyBuffer([In] SBEmailAV_TextEnum BodyType, [MarshalAs(UnmanagedType.BStr)][In] string OriginalBody, [MarshalAs(UnmanagedType.BStr)][In] string DateTime, [MarshalAs(UnmanagedType.BStr)][In] string Subject, [Out] out SBEmailAV_ActionEnum pActionEnum, [MarshalAs(UnmanagedType.BStr)][Out] out string ModifiedBody);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsBadUrlCheckingEnabled([Out] out sbyte Enabled);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void BadUrlAction([Out] out SBEmailAV_BadUrlActionEnum Action);

		/// <summary>
		/// Buffer is also the address of the caller's first byte, and BufferSize tells the callee
		/// how many bytes to read from it. Because it is marked [In] only, nothing written there is
		/// expected back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QuarantineMessage([MarshalAs(UnmanagedType.BStr)][In] string Subject, [MarshalAs(UnmanagedType.BStr)][In] string Extension, [In] ref byte Buffer, [In] uint BufferSize, [MarshalAs(UnmanagedType.BStr)][Out] out string quarantineId, [Out] out SBQuarantine_CleanerEnum CleanerResult);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetMaxAttachmentSizeMB([Out] out uint nSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ScanTextForBadUrls([In] SBEmailAV_TextEnum TextType, [MarshalAs(UnmanagedType.BStr)][In] string Text, [MarshalAs(UnmanagedType.BStr)][Out] out string BadUrlsXml);
	}
}
