/*
 * A WPF user control whose code-behind adds no behaviour; everything it shows comes from its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.Views.Filter
{
    /// <summary>
    /// Interaction logic for FilterAcousticView.xaml
    /// </summary>
    public partial class FilterAcousticView : UserControl
    {
        public FilterAcousticView()
        {
            // Builds the control from that markup; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
