namespace Infrastructure.UserInterface
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Common native methods
	/// </summary>
	internal static class NativeMethods
	{
		/// <summary>
		/// External available importet methods for windows.
		/// </summary>
		/// <PermissionSet>
		/// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
		/// </PermissionSet>
		[DllImport("user32.dll", SetLastError = true), Obfuscation(Exclude = false)]
		internal static extern Boolean EnableWindow(IntPtr hWnd, Boolean bEnable);

		/// <summary>
		/// External available importet function, try to find a window by its caption help.
		/// </summary>
		/// <param name="zeroOnly">zero only</param>
		/// <param name="windowName">The name of the window you want to find.</param>
		/// <returns>The windowhandle itself, zero if it could not not be found.</returns>
		/// <PermissionSet>
		/// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
		/// </PermissionSet>
		[DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
		internal static extern IntPtr FindWindowByCaption(IntPtr zeroOnly, String windowName);

		/// <summary>
		/// External available importet function, used to tell the dialog caption 
		/// bar to start flashing, to inform the user.
		/// </summary>
		/// <param name="hwnd">The handle to the window.</param>
		/// <param name="bInvert">as-is</param>
		/// <returns>False if not succeeded, otherwise true.</returns>
		/// <PermissionSet>
		/// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
		/// </PermissionSet>
		[DllImport("user32.dll", SetLastError = true), Obfuscation(Exclude = false)]
		internal static extern Boolean FlashWindow(System.IntPtr hwnd, Boolean bInvert);

		/// <summary>
		/// External available importet methods for windows.
		/// </summary>
		/// <param name="hWnd">The handle to the window</param>
		/// <returns>The previous active window handle if such exists, otherwiser the return value is zero.</returns>
		/// <PermissionSet>
		/// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true"/>
		/// 	<IPermission class="System.Security.Permissions.UIPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true"/>
		/// </PermissionSet>
		[DllImport("user32.dll"), Obfuscation(Exclude = false)]
		internal static extern System.IntPtr SetActiveWindow(System.IntPtr hWnd);

		/// <summary>
		/// External available importet function, used to set a specific window foreground, 
		/// meaning, that it will be shown in the foreground.
		/// </summary>
		/// <param name="hWnd">The handle of the window without a border.</param>
		/// <returns>Ignore the return value, used for calling underlying Windows methods. The method returns also false only.</returns>
		/// <PermissionSet>
		/// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true"/>
		/// 	<IPermission class="System.Security.Permissions.UIPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Unrestricted="true"/>
		/// </PermissionSet>
		[DllImport("user32.dll"), Obfuscation(Exclude = false)]
		internal static extern long SetForegroundWindow(System.IntPtr hWnd);
	}
}
