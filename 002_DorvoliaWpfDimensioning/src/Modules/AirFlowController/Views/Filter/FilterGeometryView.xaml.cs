/*
 * Code-behind for the geometry filter view; construction just loads its XAML.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.Views.Filter
{
    public partial class FilterGeometryView : UserControl
    {
        public FilterGeometryView()
        {
            InitializeComponent();
        }
    }
}
