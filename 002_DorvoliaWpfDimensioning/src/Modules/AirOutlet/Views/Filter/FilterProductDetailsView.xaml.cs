/*
 * Code-behind for a WPF user control whose only work is loading the content declared in its XAML
 * file.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views.Filter
{
    /// <summary>
    /// Interaction logic for FilterProductDetailsView.xaml
    /// </summary>
    public partial class FilterProductDetailsView : UserControl
    {
        public FilterProductDetailsView()
        {
            // Creates the elements from XAML; the control stays blank if this call is dropped.
            InitializeComponent();
        }
    }
}
