/*
 * Code-behind of a user control whose layout comes from its XAML through InitializeComponent; it
 * adds a bindable IsReadOnly dependency property.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Controls
{
	/// <summary>
	/// Interaction logic for GeneralPositionInfoControl.xaml
	/// </summary>
	public partial class GeneralPositionInfoControl : UserControl
	{
		/// <summary>
		/// Registered as a dependency property so it can be bound and styled; it is false unless
		/// set.
		/// </summary>
		public static readonly DependencyProperty IsReadOnlyProperty =
				   DependencyProperty.Register("IsReadOnly", typeof(bool),
					typeof(GeneralPositionInfoControl), new PropertyMetadata(false));

		public GeneralPositionInfoControl()
		{
			this.InitializeComponent();
		}

		public bool IsReadOnly
		{
			get { return (bool)GetValue(IsReadOnlyProperty); }
			set { SetValue(IsReadOnlyProperty, value); }
		}

	}
}
