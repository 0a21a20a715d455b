namespace Infrastructure.UserInterface.Utils
{
	using System;
	using System.Reflection;
	using System.Windows;

	/// <summary>
	/// Creates and shows the web dialogs
	/// </summary>
	public static partial class WebUtils
	{
		/// <summary>
		/// Sets the logging context once, before the first web dialog is set up.
		/// </summary>
		static WebUtils()
		{
			WebUtils.ConfigureLogging();
		}

		/// <summary>
		/// Creates the dialog, tracks it in the static fields the handlers read and shows it modally.
		/// </summary>
		/// <typeparam name="T">The <see cref="WebLightBox"/> dialog which should be shown</typeparam>
		/// <param name="d">The dependency object from which the dialog should be showed, or null</param>
		/// <param name="title">The dialog title</param>
		/// <param name="url">The url to display</param>
		/// <param name="callback">The <see cref="LoadCompleted"/> callback</param>
		/// <param name="beforeShowCallback">A callback method which will be called before the web dialog is show to the user</param>
		/// <returns>The dialog result</returns>
		[Obfuscation(Exclude = false)]
		private static Boolean? InternalShowDialog<T>(DependencyObject d, String title, Uri url, LoadCompleted callback, BeforeShowDialog beforeShowCallback) where T : WebLightBox, new()
		{
			T dialog = new T { Title = title };

			WebUtils.callback = callback;
			WebUtils.currentDialog = dialog;
			WebUtils.currentUri = url;

			dialog.Loaded += WebUtils.dialogLoaded;
			dialog.Browser.Navigated += WebUtils.BrowserLoadCompleted;
			dialog.Browser.HandleDestroyed += WebUtils.BrowserHandleDestroyed;

			try
			{
				if (null != beforeShowCallback)
				{
					beforeShowCallback();
				}

				dialog.Browser.Navigate(url);

				// The owner is found as Utils.ShowDialog<T> finds it; without a WPF application there is none.
				if (null != Application.Current)
				{
					dialog.Owner = (null == d ? null : Utils.FindAncestor<Window>(d)) ?? Application.Current.MainWindow;
				}

				return dialog.ShowDialog();
			}
			finally
			{
				dialog.Loaded -= WebUtils.dialogLoaded;
				dialog.Browser.Navigated -= WebUtils.BrowserLoadCompleted;
				dialog.Browser.HandleDestroyed -= WebUtils.BrowserHandleDestroyed;

				WebUtils.callback = null;
				WebUtils.currentDialog = null;
				WebUtils.currentUri = null;
			}
		}
	}
}
