/*
 * Declares a COM interface that a runtime-callable wrapper can be cast to, so each call goes
 * straight through the native object's vtable and no logic runs on the managed side. Calls
 * exchange enum values, BSTR strings holding XML or identifiers, 8-bit flags and 32-bit unsigned
 * values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace NorveLin
{
	/// <summary>
	/// The interface derives only from IUnknown, so each member's vtable slot follows its place in
	/// this list; inserting, removing or reordering members sends every later call to the wrong
	/// native method. The Guid is the ID the runtime queries for when casting, so it must match the
	/// native interface.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("F4198087-BE24-4537-98B7-5310A4A6FA8A")]
	public interface ISBActiveProtection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAPState([Out] out SBActiveProtection_StateEnum APState, [Out] out SBActiveProtection_StatusEnum APstatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConfig([MarshalAs(UnmanagedType.BStr)][Out] out string ConfigXml);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfig([MarshalAs(UnmanagedType.BStr)][In] string ConfigXml);

		/// <summary>
		/// PreserveSig is not set, so a failing HRESULT is raised as an exception and result is
		/// only meaningful when the call returns normally; result is a separate value on top of
		/// that HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void APPromptAnswer([MarshalAs(UnmanagedType.BStr)][In] string msgId, [In] SBActiveProtection_PromptAnswerEnum Answer, [MarshalAs(UnmanagedType.BStr)][In] string userName, out SBActiveProtection_ActionResultEnum result);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableAP();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableAP();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SnoozeAP([In] sbyte snooze);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void APSimulatePublishingEvent([MarshalAs(UnmanagedType.BStr)][In] string APEventXML);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAPLoggingState([In] sbyte enable, out uint result);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAPLoggingState([Out] out sbyte enable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddPid([In] uint Pid, out uint result);
	}
}
