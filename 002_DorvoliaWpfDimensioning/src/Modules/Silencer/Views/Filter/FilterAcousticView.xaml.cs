/*
 * WPF user control code-behind that only loads its paired XAML markup on construction.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.Views.Filter;

/// <summary>
/// Interaktionslogik für FilterAcousticView.xaml
/// </summary>
public partial class FilterAcousticView : UserControl
{
    public FilterAcousticView()
    {
        InitializeComponent();
    }
}
