namespace Infrastructure.UserInterface.Utils
{
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Reflection;
	using System.Threading;
	using System.Windows;
	using System.Windows.Threading;
	using log4net;

	/// <summary>
	/// Represents any load completed callback method
	/// </summary>
	/// <param name="sender">The sender who fires the event</param>
	/// <param name="uri">Contains the url which has been loaded last.</param>
	/// <returns>True, if the load was complete, otherwise false.</returns>
	public delegate bool LoadCompleted(object sender, Uri uri);

	/// <summary>
	/// Represents any callback method before the web lightbox dialog should be shown to the user
	/// </summary>
	public delegate void BeforeShowDialog();

	/// <summary>
	/// Common to work with web dialogs
	/// </summary>
	public static partial class WebUtils
	{
		#region Private static variables

		[Obfuscation(Exclude = false)]
		private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
		
		/// <summary>
		/// The handlers below read these static fields, so they can track only one dialog at a
		/// time.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private static LoadCompleted callback;

		[Obfuscation(Exclude = false)]
		private static WebLightBox currentDialog;

		[Obfuscation(Exclude = false)]
		private static Uri currentUri;

		#endregion

		#region Public method

		/// <summary>
		/// Shows a web dialog
		/// </summary>
		/// <param name="title">The dialog title</param>
		/// <param name="url">The url to display</param>
		/// <param name="callback">The <see cref="LoadCompleted"/> callback</param>
		/// <param name="beforeShowCallback">A callback method which will be called before the web dialog is show to the user</param>
		/// <returns>A <see cref="System.Boolean"/> value if the dialog result is true or false, otherwise null is returned</returns>
		public static System.Boolean? ShowWebDialog(String title, Uri url, LoadCompleted callback, BeforeShowDialog beforeShowCallback)
		{
			return WebUtils.ShowDialog<WebLightBox>(title, url, callback, beforeShowCallback);
		}

		/// <summary>
		/// Shows a web dialog
		/// </summary>
		/// <typeparam name="T">The <see cref="WebLightBox"/> which should be shown</typeparam>
		/// <param name="title">The dialog title</param>
		/// <param name="url">The url to display</param>
		/// <param name="callback">The <see cref="LoadCompleted"/> callback</param>
		/// <param name="beforeShowCallback">A callback method which will be called before the web dialog is show to the user</param>
		/// <returns>A <see cref="System.Boolean"/> value if the dialog result is true or false, otherwise null is returned</returns>
		public static System.Boolean? ShowDialog<T>(String title, Uri url, LoadCompleted callback, BeforeShowDialog beforeShowCallback) where T : WebLightBox, new()
		{
			// This stays null when no dialog is shown, for example when a window with the same
			// title is already open.
			Boolean? ret = null;

			// Because the currentApplication can be null, 
			// we must use an own thread if this is the case
			if (null == Application.Current)
			{
				// No WPF application exists, so a dedicated thread hosts the dialog. The closure
				// writes ret, which is read only after Join.
				Thread t = new Thread(arg =>
				{
					ret = WebUtils.ShowDialog<T>(null, title, url, callback, beforeShowCallback);
				});
			
				// WPF windows and the hosted ActiveX browser need a single-threaded apartment, and
				// this must be set before Start.
				t.SetApartmentState(ApartmentState.STA);
				// This is a foreground thread, so the process stays alive while the dialog is
				// open.
				t.IsBackground = false;
				t.Start();
				// This blocks the caller until the dialog closes, which makes the call
				// synchronous.
				t.Join();
				t = null;
			}
			else
			{
				// tricky trick to show the lightbox av synchroniously,
				// how ever without blocking the parent window
				Dispatcher dispatcher = Application.Current.Dispatcher;

				// Invoke blocks until ShowDialog returns. Send priority puts the delegate ahead of
				// queued work, and on the UI thread it runs inline.
				dispatcher.Invoke(DispatcherPriority.Send, () => 
				{
					ret = WebUtils.ShowDialog<T>(Application.Current.MainWindow, title, url, callback, beforeShowCallback);
				});	
			}

			return ret;
		}

		/// <summary>
		/// Shows a web dialog
		/// </summary>
		/// <typeparam name="T">The <see cref="WebLightBox"/> dialog which should be shown</typeparam>
		/// <param name="d">The dependency object from which the dialog should be showed</param>
		/// <param name="title">The dialog title</param>
		/// <param name="url">The url to display</param>
		/// <param name="callback">The <see cref="LoadCompleted"/> callback</param>
		/// <param name="beforeShowCallback">A callback method which will be called before the web dialog is show to the user</param>
		/// <returns>A <see cref="System.Boolean"/> value if the dialog result is true or false, otherwise null is returned</returns>
		public static System.Boolean? ShowDialog<T>(DependencyObject d, String title, Uri url, LoadCompleted callback, BeforeShowDialog beforeShowCallback) where T : WebLightBox, new()
		{
			Boolean? result = null; 
			// The title is the dialog's identity. Any top-level window with exactly this caption
			// counts as already open, whichever process owns it.
			IntPtr windowHandle  = NativeMethods.FindWindowByCaption(IntPtr.Zero, title);
			
			if (IntPtr.Zero == windowHandle)
			{
				// Only this branch shows a dialog; the flash branch leaves result null.
				result = WebUtils.InternalShowDialog<T>(d, title, url, callback, beforeShowCallback);
			}
			else
			{
				// let's blink, telling the user, we have already opened a dialog
				NativeMethods.SetForegroundWindow(windowHandle);
				
				// make the title bar blink, telling the user - hey there is something here
				NativeMethods.FlashWindow(windowHandle, true);

				// returne the WS_POPUPWINDOW window back behind any foreground windows
				NativeMethods.SetForegroundWindow(System.IntPtr.Zero);
			}

			return result;
		}

		#endregion

		#region Private static methods

		/// <summary>
		/// When the lightbox dialog window has fully loaded the dialog content (html/css), 
		/// then we bring the dialog back window back in focus.
		/// </summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The routed event arguments</param>
		[Obfuscation(Exclude = false)]
		private static void dialogLoaded(Object sender, RoutedEventArgs e)
		{
			WebUtils.Activate();
		}

		/// <summary>
		/// When called, then it knows, that the web browser no longer exists, therefore 
		/// this case closes the light box dialog.
		/// </summary>
		/// <param name="sender">An object</param>
		/// <param name="e">Any <see cref="System.EventArgs"/></param>
		[Obfuscation(Exclude = false)]
		private static void BrowserHandleDestroyed(Object sender, EventArgs e)
		{
			// The browser can be torn down when no dialog is tracked, and then there is nothing to
			// close.
			if (null != WebUtils.currentDialog)
			{
				// Close the web dialog, if it exists
				WebUtils.currentDialog.Close();
			}
		}
		
		/// <summary>
		/// Event handler, when the web browser did load the URL of interest.
		/// </summary>
		/// <param name="sender">An object</param>
		/// <param name="e">Any <see cref="System.Windows.Forms.WebBrowserNavigatedEventArgs"/></param>
		[Obfuscation(Exclude = false)]
		private static void BrowserLoadCompleted(Object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
		{
			// Without a callback, navigations never close the dialog by themselves.
			if (null != WebUtils.callback)
			{
				// make the callback from another thread
				Action callbackDelegate = () => 
				{ 
					// A true result marks the target page as reached, and the dialog closes right
					// after this navigation.
					if (WebUtils.callback(sender, e.Url)) 
					{
						// Close the web dialog, if you reached a 'break point'
						WebUtils.currentDialog.Close();
					}
				};

				// With no WPF application, the callback runs on the current thread, which raised
				// the Navigated event.
				if (null == System.Windows.Application.Current)
				{
					callbackDelegate.Invoke();
				}
				else
				{
					// If it is possible, make the callback from the calling diaptcher,
					// else make the callback from the current main window.
					System.Windows.Application.Current.Dispatcher.Invoke(DispatcherPriority.Send, callbackDelegate);
				}
			}
		}
		
		/// <summary>
		/// Activates the dialog
		/// </summary>
		[Obfuscation(Exclude = false)]
		private static void Activate()
		{
			// Nothing is activated when no dialog is tracked.
			if (null != WebUtils.currentDialog)
			{
				// show the dialog window again
				WebUtils.currentDialog.WindowState = WindowState.Normal;
				WebUtils.currentDialog.Activate();
				// Topmost is set and then cleared around the navigation, so the window is raised
				// once without staying on top.
				WebUtils.currentDialog.Topmost = true;
				
				// reload the dialog URL, ready for further work with the web content
				WebUtils.currentDialog.Browser.Navigate(WebUtils.currentUri);

				// Ballanced with Activate()
				WebUtils.currentDialog.Topmost = false;	
			}
		}

		#region Logging

		/// <summary>
		/// Set log4net global contexts, needed for logging.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private static void ConfigureLogging()
		{
			// log4net global properties apply to every logger in the process, and layouts can
			// reference them as pid and system.
			GlobalContext.Properties["pid"] = Process.GetCurrentProcess().Id;
			// This is the assembly file name without its extension; for example, Foo.dll gives
			// Foo.
			GlobalContext.Properties["system"] = Path.GetFileNameWithoutExtension(typeof(WebUtils).Assembly.Location);
		}

		#endregion

		#endregion
	}
}
