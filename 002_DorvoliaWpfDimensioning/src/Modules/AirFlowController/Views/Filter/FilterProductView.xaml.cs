/*
 * Code-behind for the product filter view; construction just loads its XAML.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.Views.Filter
{
    public partial class FilterProductView : UserControl
    {
        public FilterProductView()
        {
            InitializeComponent();
        }

    }
}
