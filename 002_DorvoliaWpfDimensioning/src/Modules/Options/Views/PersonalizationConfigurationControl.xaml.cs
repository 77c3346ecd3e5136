/*
 * Code-behind that only loads the personalization configuration control's XAML content when it is
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.Views;

/// <summary>
/// Interaction logic for PersonalizationConfigurationControl.xaml
/// </summary>
public partial class PersonalizationConfigurationControl
{
    public PersonalizationConfigurationControl()
    {
        InitializeComponent();
    }
}
