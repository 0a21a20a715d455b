/*
 * Declares a COM interface with XML configuration get and set, version and path queries returned
 * as BSTR pairs or triples, and calls that start or stop operations named by a profile or path
 * string. It also has a combined state and reboot flag query, five counts returned at once, and a
 * matching getter and setter for update settings. All calls pass through the native vtable in
 * declaration order, and a failing HRESULT is raised as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace NorveLin
{
	/// <summary>
	/// The Guid identifies the native interface when casting, and member order fixes the vtable
	/// slots, so neither can change on this side alone.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("BF68F090-4866-4B78-A67E-41FA18C93090")]
	public interface ISBLanGuard
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConfig([MarshalAs(UnmanagedType.BStr)][Out] out string ConfigXml);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfig([MarshalAs(UnmanagedType.BStr)][In] string ConfigXml);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLanGuardVersion([MarshalAs(UnmanagedType.BStr)][Out] out string version, [MarshalAs(UnmanagedType.BStr)][Out] out string build);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLastScanResultsPath([MarshalAs(UnmanagedType.BStr)][Out] out string LastScanResultsPath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateAgent();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LaunchScan([MarshalAs(UnmanagedType.BStr)][In] string profile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LaunchScanPostRemediation([MarshalAs(UnmanagedType.BStr)][In] string profile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemediatePatches([MarshalAs(UnmanagedType.BStr)][In] string patchesToDeploy);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemediateScanResults([MarshalAs(UnmanagedType.BStr)][In] string pathToScanResults);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopAllScans();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopAllRemediationOperations();

		/// <summary>
		/// RebootRequired is returned as a raw 8-bit value, not a bool, so callers test it against
		/// zero themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetScanState([Out] out SBLanGuard_StateEnum ScanState, [Out] out sbyte RebootRequired);

		/// <summary>
		/// The five counts are separate out values filled in one native call; none of them is
		/// computed from the others on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetUpdateCounts(out uint UpdateCount, out uint HiddenUpdateCount, out uint CriticalUpdateCount, out uint TotalUpdateCount, out uint RebootUpdateCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLanGuardDefinitionsVersion([MarshalAs(UnmanagedType.BStr)][Out] out string version, [MarshalAs(UnmanagedType.BStr)][Out] out string date, [MarshalAs(UnmanagedType.BStr)][Out] out string data_dir);

		/// <summary>
		/// The sbyte outputs are raw 8-bit values with no boolean marshaling, and InstallTime is a
		/// signed 32-bit value passed through unchanged. ComAliasName only records the alias name
		/// and does not change how the enums are marshaled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetWindowsUpdateSettings([Out] out sbyte Enabled, [ComAliasName("NorveLin.AutomaticUpdatesNotificationLevel")][Out] out AutomaticUpdatesNotificationLevel NotificationLevel, [Out] out sbyte ReadOnly, [Out] out sbyte Required, [ComAliasName("NorveLin.AutomaticUpdatesScheduledInstallationDay")][Out] out AutomaticUpdatesScheduledInstallationDay InstallDay, [Out] out int InstallTime);

		/// <summary>
		/// Takes the same enum types as the getter but has no ReadOnly or Required values, so those
		/// two can be read but not set through this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetWindowsUpdateSettings([In] sbyte enable, [ComAliasName("NorveLin.AutomaticUpdatesNotificationLevel")][In] AutomaticUpdatesNotificationLevel NotificationLevel, [ComAliasName("NorveLin.AutomaticUpdatesScheduledInstallationDay")][In] AutomaticUpdatesScheduledInstallationDay InstallDay, [In] int InstallTime);
	}
}
