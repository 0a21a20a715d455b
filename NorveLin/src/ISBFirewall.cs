/*
 * Declares the COM calls for a native component: XML configuration get and set, parameterless
 * switch calls, a logging flag, rule entries created or updated as BSTR text and deleted by
 * numeric ID, event replies as XML, and resets. Each call goes to the native object by vtable
 * slot. A failing HRESULT from any of them is raised as an exception rather than returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace NorveLin
{
	/// <summary>
	/// The runtime matches these members to native methods by position, not by name, so their order
	/// must stay exactly that of the native interface.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("F60343A9-2C06-49DB-8853-97234E477918")]
	public interface ISBFirewall
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConfig([MarshalAs(UnmanagedType.BStr)][Out] out string ConfigXml);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfig([MarshalAs(UnmanagedType.BStr)][In] string ConfigXml);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFWStatus([Out] out SBFirewall_StatusEnum FWStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFWIDSStatus([Out] out SBFirewall_IDSStatusEnum IDSStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableFW();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableFW();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableAllFW();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableAllFW();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopAllTraffic();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResumeAllTraffic();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFWLoggingState([In] sbyte enable, out uint result);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFWLoggingState([Out] out sbyte enable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateUserIDSRule([MarshalAs(UnmanagedType.BStr)][In] string IdsInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateUserIDSRule([MarshalAs(UnmanagedType.BStr)][In] string IdsInfo);

		/// <summary>
		/// RuleId is a 32-bit unsigned value, so an ID held in an int needs a cast, and a negative
		/// int would wrap to a large value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteUserIDSRule([In] uint RuleId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadIDSRules();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetIDSRules([MarshalAs(UnmanagedType.BStr)][Out] out string IdsInfoPtr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWPromptAnswer([MarshalAs(UnmanagedType.BStr)][In] string FWEventXML);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWEventRequest([MarshalAs(UnmanagedType.BStr)][In] string FWEventXML, [In] SBFirewall_EventRequestEnum request);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWResetToPolicyDefaults();

		/// <summary>
		/// fwMode uses the same enum type as ISBHIPS.HIPSResetToDefaults, so changing that enum
		/// affects both calls. DeleteUserDefinedRules is an 8-bit value passed as is, with no bool
		/// conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWResetToDefaults([In] SBFirewall_DefaultStateEnum fwMode, [In] sbyte DeleteUserDefinedRules);

		/// <summary>
		/// OldConfigXml goes in and NewConfigXml comes back as a separate BSTR, so the caller's
		/// string is left unchanged and the result arrives only through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWResetRules([MarshalAs(UnmanagedType.BStr)][In] string OldConfigXml, [In] SBFirewall_DefaultStateEnum fwMode, [MarshalAs(UnmanagedType.BStr)][Out] out string NewConfigXml);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWResetStatistics();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWSimulatePublishingEvent([MarshalAs(UnmanagedType.BStr)][In] string FWEventXML);
	}
}
