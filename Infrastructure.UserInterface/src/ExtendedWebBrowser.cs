namespace Infrastructure.UserInterface
{
	using System;
	using System.Reflection;
	using System.Security.Permissions;
	using System.Windows.Forms;

	/// <summary>
	/// A extended version of the object framework web browser, which extends the default 
	/// web browser with private message handling
	/// </summary>
	public sealed class ExtendedWebBrowser : WebBrowser
	{
		/// <summary>
		/// The following message could not be mapped by the .NET framework interop messaging mechanism.
		/// Therefore the messaging interpreter has to be updated to handle them.
		/// - 2 == Destroying
		/// </summary>
		[Obfuscation(Exclude = false)]
		const int parentNotiy = 0x0210;

		/// <summary>
		/// WEB_BROWSER Destroying message
		/// </summary>
		[Obfuscation(Exclude = false)]
		const int destroy = 2;

		/// <summary>
		/// Processes Windows messages.
		/// </summary>
		/// <param name="m">The Windows <see cref="T:System.Windows.Forms.Message"/> to process.</param>
		/// <PermissionSet>
		/// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1"/>
		/// 	<IPermission class="System.Security.Permissions.UIPermission, mscorlib, Version=2.0.3600.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Window="AllWindows"/>
		/// </PermissionSet>
		[Obfuscation(Exclude = false)]
		protected sealed override void WndProc(ref Message m)
		{
			// Only the parent-notify message is handled here; every other message goes through the
			// normal WebBrowser processing.
			switch (m.Msg)
			{
				case parentNotiy:
				{
					// The destroy notification releases the handle only at run time, never inside
					// the designer.
					if (!this.DesignMode)
					{
						// WParam carries the child event code. Only the destroy code releases this
						// control's handle; all other codes go straight to DefWndProc.
						if (destroy == m.WParam.ToInt32())
						{
							// The WM_DESTROY message was sent, therefore we destroy the handle
							this.DestroyHandle();
						}
					}
					
					// following the official Microsoft documentation:
					// http://support.microsoft.com/kb/187988
					// we must handle the WM_PARENTNOTIFY message and call DefWndProc(ref m) 
					// in specific instances in order for certain ActiveX controls to work 
					// correctly. The VM currently only handles the WM_PARENTNOTIFY at this
					// specific instance.
					this.DefWndProc(ref m);
				} 
				// DefWndProc is used instead of base.WndProc, so WebBrowser's own handling never
				// sees this message.
				break;
				
				default:
					base.WndProc(ref m);
					break;
			}
		}
	}
}
