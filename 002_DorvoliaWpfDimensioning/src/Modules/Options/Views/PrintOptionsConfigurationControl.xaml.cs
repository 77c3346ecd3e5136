/*
 * Code-behind that only loads the print options control's XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.Views;

public partial class PrintOptionsConfigurationControl 
{
    public PrintOptionsConfigurationControl()
    {
        InitializeComponent();
    }
}
