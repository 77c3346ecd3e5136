/*
 * Code-behind that only loads this WPF user control's XAML when constructed.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.Views.Filter;

/// <summary>
/// Interaction logic for FilterInstallationSituationView.xaml
/// </summary>
public partial class FilterInstallationSituationView : UserControl
{
    public FilterInstallationSituationView()
    {
        // Parses the markup and wires up its named elements.
        InitializeComponent();
    }
}
