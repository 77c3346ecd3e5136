/*
 * Code-behind for the product details filter view; the constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.Views.Filter
{
    public partial class FilterProductDetailsView : UserControl
    {
        public FilterProductDetailsView()
        {
            InitializeComponent();
        }
    }
}
