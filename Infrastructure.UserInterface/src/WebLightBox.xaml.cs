namespace Infrastructure.UserInterface
{
	using System.Windows;
	using System.Windows.Input;

	/// <summary>
	/// Represents a specialized html/javascript web based dialog
	/// </summary>
	public partial class WebLightBox : Window
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="WebLightBox"/> class.
		/// </summary>
		public WebLightBox()
		{
			// Initialize the XAML markup file.
			this.InitializeComponent();
		}

		/// <summary>
		/// When used, then the dialog is closed.
		/// </summary>
		/// <param name="sender">An object</param>
		/// <param name="e">A <see cref="System.Windows.Input.ExecutedRoutedEventArgs"/></param>
		[System.Reflection.Obfuscation(Exclude = false)]
		private void CloseCommandExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			// This is bound to ApplicationCommands.Close, which the X caption button raises.
			// DialogResult is never set here, so ShowDialog returns false.
			this.Close();
		}
	}
}
