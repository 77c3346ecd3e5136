/*
 * WPF user control whose constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.Views.Filter;

/// <summary>
/// Interaktionslogik für FilterAirTechnologyView.xaml
/// </summary>
public partial class FilterAirTechnologyView : UserControl
{
    public FilterAirTechnologyView()
    {
        // Named XAML elements stay null until this runs.
        InitializeComponent();
    }
}
