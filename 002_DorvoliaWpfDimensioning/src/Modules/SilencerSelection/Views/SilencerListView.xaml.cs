using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.SilencerSelection.Views;

/// <summary>
/// Interaction logic for SilencerListView.xaml
/// </summary>
public partial class SilencerListView : UserControl
{
    public SilencerListView()
    {
        // Loads the grid layout from XAML; named columns and bands stay null until this runs.
        InitializeComponent();
    }
}
