/*
 * Code-behind for the air flow controller context view; it only loads the XAML-defined layout
 * through InitializeComponent in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.Views
{
    /// <summary>
    /// Interaction logic for AirFlowControllerContextView.xaml
    /// </summary>
    public partial class AirFlowControllerContextView : UserControl
    {
        public AirFlowControllerContextView()
        {
            InitializeComponent();
        }


    }
}
