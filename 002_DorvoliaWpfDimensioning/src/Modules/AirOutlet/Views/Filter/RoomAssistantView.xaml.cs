/*
 * Code-behind for a WPF user control; all of its content is declared in XAML rather than in code.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views.Filter
{
    /// <summary>
    /// Interaction logic for RoomAssistantView.xaml
    /// </summary>
    public partial class RoomAssistantView : UserControl
    {
        public RoomAssistantView()
        {
            // Without this call the markup is never loaded and the control stays empty.
            InitializeComponent();
        }
    }
}
