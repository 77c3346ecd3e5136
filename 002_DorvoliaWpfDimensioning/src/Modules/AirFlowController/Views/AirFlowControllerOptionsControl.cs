/*
 * Code-behind for an options user control; the constructor only loads its XAML content.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.Views
{
    public partial class AirFlowControllerOptionsControl : UserControl
    {
        public AirFlowControllerOptionsControl()
        {
            InitializeComponent();
        }
    }
}
