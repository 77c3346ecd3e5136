/*
 * Code-behind for a WPF user control with no logic besides loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.Views;

/// <summary>
/// Interaction logic for SilencerOptionsControl.xaml
/// </summary>
public partial class SilencerOptionsControl : UserControl
{
    public SilencerOptionsControl()
    {
        // Applies the declared layout to this control.
        InitializeComponent();
    }
}
