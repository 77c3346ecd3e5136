/*
 * WPF user control code-behind whose constructor just loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.Views.Filter;

/// <summary>
/// Interaction logic for FilterSearchOptionsView.xaml
/// </summary>
public partial class FilterSearchOptionsView : UserControl
{
    public FilterSearchOptionsView()
    {
        // Other code may touch named elements only after this call.
        InitializeComponent();
    }
}
