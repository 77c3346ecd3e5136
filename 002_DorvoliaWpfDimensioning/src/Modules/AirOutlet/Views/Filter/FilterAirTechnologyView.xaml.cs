/*
 * A plain WPF user control; its content is declared in XAML, and this class only triggers the
 * loading.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views.Filter
{
    /// <summary>
    /// Interaction logic for FilterAirTechnologyView.xaml
    /// </summary>
    public partial class FilterAirTechnologyView : UserControl
    {
        public FilterAirTechnologyView()
        {
            // Parses and connects the XAML markup; removing this leaves an empty control.
            InitializeComponent();
        }
    }
}
