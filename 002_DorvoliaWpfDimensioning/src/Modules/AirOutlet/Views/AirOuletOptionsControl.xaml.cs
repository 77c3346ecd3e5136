/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views;

/// <summary>
/// Interaktionslogik für AirOuletOptionsControl.xaml
/// </summary>
public partial class AirOuletOptionsControl : UserControl
{
    public AirOuletOptionsControl() => InitializeComponent();
}
