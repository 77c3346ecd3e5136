/*
 * Code-behind for the air flow controller filter view, which loads its XAML layout and adjusts the
 * accordion's keyboard handling.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Accordion;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.Views
{
    /// <summary>
    /// Interaction logic for AirFlowControllerFilterView.xaml
    /// </summary>
    public partial class AirFlowControllerFilterView : UserControl
    {
        public AirFlowControllerFilterView()
        {
            InitializeComponent();

            // Removes the Subtract key from the accordion's hot keys, so that key no longer
            // triggers an accordion command inside this view.
            AccordionControl.Commands.ClearHotKeys(new KeyGesture(Key.Subtract));
        }
    }
}
