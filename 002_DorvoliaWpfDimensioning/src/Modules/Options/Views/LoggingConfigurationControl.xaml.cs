/*
 * Code-behind that only loads the logging configuration control's XAML-defined content when the
 * control is constructed.
 */
using System.Windows;
using System.Windows.Controls;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.Views;

/// <summary>
/// Interaction logic for LoggingConfigurationControl.xaml
/// </summary>
public partial class LoggingConfigurationControl
{
    public LoggingConfigurationControl()
    {
        InitializeComponent();
    }
}
