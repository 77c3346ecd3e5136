/*
 * WPF user control code-behind with no logic of its own; all content lives in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views.Filter
{
    /// <summary>
    /// Interaction logic for FilterDistancesView.xaml
    /// </summary>
    public partial class FilterDistancesView : UserControl
    {
        public FilterDistancesView()
        {
            // Loads the markup into this instance; without it nothing would be shown.
            InitializeComponent();
        }
    }
}
