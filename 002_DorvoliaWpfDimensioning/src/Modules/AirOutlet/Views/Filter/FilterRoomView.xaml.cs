/*
 * A WPF user control that carries no code logic; what it displays is declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views.Filter
{
    /// <summary>
    /// Interaction logic for FilterRoomView.xaml
    /// </summary>
    public partial class FilterRoomView : UserControl
    {
        public FilterRoomView()
        {
            // Loads the XAML content into this instance before the control is shown.
            InitializeComponent();
        }
    }
}
