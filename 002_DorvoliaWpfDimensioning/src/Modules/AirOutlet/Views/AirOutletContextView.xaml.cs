/*
 * Code-behind for a WPF user control that only loads its XAML markup when constructed.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views;

/// <summary>
/// Interaktionslogik für AirOutletContextView.xaml
/// </summary>
public partial class AirOutletContextView : UserControl
{
    public AirOutletContextView() => InitializeComponent();
}
