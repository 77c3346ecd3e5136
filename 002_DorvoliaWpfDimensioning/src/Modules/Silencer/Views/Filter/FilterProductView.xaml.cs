/*
 * Code-behind for a WPF user control whose content is declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.Views.Filter;

/// <summary>
/// Interaktionslogik für FilterProductView.xaml
/// </summary>
public partial class FilterProductView : UserControl
{
    public FilterProductView()
    {
        // Loads that markup into this instance.
        InitializeComponent();
    }
}
