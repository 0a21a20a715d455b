namespace Infrastructure.UserInterface.Utils
{
	using System;
	using System.Reflection;
	using System.Windows;
	using System.Windows.Media;
	using System.Windows.Media.Effects;
	using System.Windows.Threading;

	/// <summary>
	/// Common extension methods for user interface utilities
	/// </summary>
	public static class Utils
	{
		/// <summary>
		/// Gets the <paramref name="dependencyObject"/>'s ancestor type of T if 
		/// such exists, otherwise null is returned, and the user must check for null.
		/// </summary>
		/// <typeparam name="T">The object tree view type which is of interest to search for.</typeparam>
		/// <param name="dependencyObject">The object in which to start the search from.</param>
		/// <returns>A object if such a object exists, otherwise return null, if such object does not exists.</returns>
		[Obfuscation(Exclude = false)]
		public static T FindAncestor<T>(DependencyObject dependencyObject) where T : class
		{
			DependencyObject target = dependencyObject;

			// The search starts at the parent, so the passed object itself never matches, even if
			// it is a T.
			do
			{
				target = VisualTreeHelper.GetParent(target);
			} while (null != target && !(target is T));

			// This is null when the root is reached without finding a T.
			return target as T;
		}

		/// <summary>
		/// This method executes the underlying ShowDialog() method using an dispatcher
		/// </summary>
		/// <typeparam name="T">The type of <see cref="System.Windows.Window"/> dialog to show.</typeparam>
		/// <param name="title">The title to be used as dialog title</param>
		/// <returns>The resulting dialog result, if such exists, otherwise null is returned.</returns>
		[Obfuscation(Exclude = false)]
		public static Boolean? ShowDialog<T>(String title = null) where T : Window, new()
		{
			Boolean? returnResult = null;

			// Invoke blocks until the dialog closes, so returnResult is assigned before it is
			// read.
			Application.Current.Dispatcher.Invoke(() =>
			{
				returnResult = Utils.ShowDialog<T>(Application.Current.MainWindow, title);
			}, DispatcherPriority.Send);

			return returnResult;
		}

		/// <summary>
		/// This method executes the underlying ShowDialog() method
		/// </summary>
		/// <typeparam name="T">The type of <see cref="System.Windows.Window"/> dialog to show.</typeparam>
		/// <param name="d">The <see cref="System.Windows.DependencyObject"/> component, marking the owner of the dialog to show.</param>
		/// <param name="title">The title to be used as dialog title</param>
		/// <returns>The resulting dialog result, if such exists, otherwise null is returned.</returns>
		[Obfuscation(Exclude = false)]
		public static Boolean? ShowDialog<T>(DependencyObject d, String title = null) where T : Window, new()
		{
			Window ancestor = Utils.FindAncestor<Window>(d);
			// The owner falls back to the main window when d has no Window ancestor. The owner
			// must not be null, because its Effect and Opacity are changed below.
			T dialog = new T { Owner = ancestor ?? Application.Current.MainWindow };
			
			if (null != title)
			{
				dialog.Title = title;
			}

			// The owner's own effect and opacity are saved here so they can be restored after the
			// dialog closes.
			Effect oEffect = dialog.Owner.Effect;
			Double windowOpacity = dialog.Owner.Opacity;

			BlurEffect blur = new BlurEffect { KernelType = KernelType.Gaussian, Radius = 6.0 };
			
			dialog.Owner.Effect = blur;
			// The owner is blurred and dimmed to 60% while the modal dialog is open.
			dialog.Owner.Opacity = 0.6;
			dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			
			// This blocks until the dialog closes; the owner keeps the blur for that whole time.
			Boolean? returnResult = dialog.ShowDialog();
			
			dialog.Owner.Effect = oEffect;
			dialog.Owner.Opacity = windowOpacity;
			
			return returnResult;
		}
	}
}
