/*
 * Code-behind for a WPF user control that defines nothing beyond loading its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views.Filter
{
    /// <summary>
    /// Interaction logic for FilterAirFlowView.xaml
    /// </summary>
    public partial class FilterAirFlowView : UserControl
    {
        public FilterAirFlowView()
        {
            // Must run in the constructor so the named elements and layout exist before the
            // control is displayed.
            InitializeComponent();
        }
    }
}
