/*
 * Code-behind for the air technology filter view; the constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.Views.Filter
{
    public partial class FilterAirTechnologyView : UserControl
    {
        public FilterAirTechnologyView()
        {
            InitializeComponent();
        }
    }
}
