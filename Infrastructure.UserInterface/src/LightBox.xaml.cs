namespace Infrastructure.UserInterface
{
	using System.Windows;

	/// <summary>
	/// A LightBox window.
	/// </summary>
	public sealed partial class LightBox : Window
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LightBox"/> class.
		/// </summary>
		public LightBox()
		{
			// Initialize the XAML markup file.
			this.InitializeComponent();
		}
	}
}
