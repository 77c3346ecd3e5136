/*
 * Code-behind for a result item user control whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.Views
{
    public partial class AirFlowControllerResultItemControl : UserControl
    {
        public AirFlowControllerResultItemControl()
        {
            InitializeComponent();

        }
    }
}
