using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.Views;

/// <summary>
/// Interaction logic for SilencerResultItemControl.xaml
/// </summary>
public partial class SilencerResultItemControl : UserControl
{
    public SilencerResultItemControl()
    {
        // Loads the XAML markup; this control declares only an empty grid so far.
        InitializeComponent();
    }
}
