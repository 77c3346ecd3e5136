/*
 * WPF user control code-behind with no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.Views.Filter;

/// <summary>
/// Interaktionslogik für FilterGeometryView.xaml
/// </summary>
public partial class FilterGeometryView : UserControl
{
    public FilterGeometryView()
    {
        // Builds the element tree from the XAML.
        InitializeComponent();
    }
}
