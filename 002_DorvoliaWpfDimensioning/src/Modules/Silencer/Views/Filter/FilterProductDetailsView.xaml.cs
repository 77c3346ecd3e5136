/*
 * WPF user control with no code beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.Views.Filter;

/// <summary>
/// Interaktionslogik für FilterProductDetailsView.xaml
/// </summary>
public partial class FilterProductDetailsView : UserControl
{
    public FilterProductDetailsView()
    {
        // Creates the controls declared in the XAML.
        InitializeComponent();
    }
}
