using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views;

/// <summary>
/// Interaction logic for AirOutletResultItemControl.xaml
/// </summary>
public partial class AirOutletResultItemControl : UserControl
{
	/// <summary>
	/// Initializes a new instance of the <see cref="AirOutletResultItemControl"/> class.
	/// </summary>
	public AirOutletResultItemControl()
	{
		// Shows one air outlet result; everything it displays is bound in the XAML, with nothing
		// set here.
		InitializeComponent();
	}
}
