/*
 * Code-behind for the silencer context view; its constructor only loads the layout defined in
 * XAML.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.SilencerSelection.Views;

/// <summary>
/// Interaktionslogik für SilencerContextView.xaml
/// </summary>
public partial class SilencerContextView : UserControl
{
    public SilencerContextView()
    {
        InitializeComponent();
    }
}
