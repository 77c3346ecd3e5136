/*
 * Code-behind that only loads the export configuration control's XAML content on construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.Views;

/// <summary>
/// Interaction logic for ExportConfigurationControl.xaml
/// </summary>
public partial class ExportConfigurationControl
{
    public ExportConfigurationControl()
    {
        InitializeComponent();
    }
}
