/*
 * Code-behind for the acoustic filter view; construction just loads its XAML.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.Views.Filter
{
    public partial class FilterAcousticView : UserControl
    {
        public FilterAcousticView()
        {
            InitializeComponent();
        }
    }
}
