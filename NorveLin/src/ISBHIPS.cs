/*
 * Declares a short COM interface with XML configuration get and set, a state query, enable and
 * disable calls, a reset that takes the firewall's default-state enum, and an event call that
 * takes XML. Calls dispatch by vtable position, so the member order must match the native
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace NorveLin
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("8C01622E-EBAD-409A-A748-A68F3CB9C538")]
	public interface ISBHIPS
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConfig([MarshalAs(UnmanagedType.BStr)][Out] out string ConfigXml);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfig([MarshalAs(UnmanagedType.BStr)][In] string ConfigXml);

		/// <summary>
		/// Shares SBFirewall_DefaultStateEnum with ISBFirewall.FWResetToDefaults, so a change to
		/// that enum touches both calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HIPSResetToDefaults([In] SBFirewall_DefaultStateEnum fwMode, [In] sbyte DeleteUserDefinedRules);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetHIPSState([Out] out SBHIPS_StateEnum HIPSState);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableHIPS();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableHIPS();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void HIPSSimulatePublishingEvent([MarshalAs(UnmanagedType.BStr)][In] string HIPSEventXML);
	}
}
